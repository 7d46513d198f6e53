using System.Reflection;
using NationalInstruments.Core;
using NationalInstruments.Hosting;
using NationalInstruments.MetaDiagram.Design;
using NationalInstruments.SourceModel;

namespace NationalInstruments.DAQmx.SystemDesign.Plugin.Tests.Diagram
{
    /// <summary>The configuration-pane commands of a document's elements, built and run as the host does.</summary>
    internal static class CommandsHost
    {
        public static IViewModel[] Selection(params ISystemModelContent[] contents) => contents.Select(c => (IViewModel)new ViewModel(c)).ToArray();

        /// <summary>The commands and groups that the element's command content service <paramref name="service"/> adds, in order.</summary>
        public static CommandPresentationContext Pane(this SystemDocument document, ISystemModelContent element, string service, CommandPresentationContext context = null)
        {
            context ??= new CommandPresentationContext(Selection(element));
            ((IProcess)element).QueryService<CommandContentService>().Single(s => s.GetType().Name == service).CreateConfigurationPaneCommandContent(context, element);
            return context;
        }

        public static CommandPresentationContext Pane(this SystemDocument document, string alias, string service) => document.Pane(document.Find(alias), service);

        /// <summary>Each command as "area/group/.../command id" (groups marked with a trailing "/").</summary>
        public static string[] Ids(this CommandPresentationContext context) => context.Commands.Select(c => c + (c.IsGroup ? "/" : string.Empty)).ToArray();

        public static PresentedCommand Command(this CommandPresentationContext context, string uniqueId) => context.Commands.Single(c => c.Command.UniqueId == uniqueId);

        /// <summary>Can-execute (which fills the parameter) then, when <paramref name="set"/> is given, the value into the parameter, execute, and the work left running.</summary>
        public static (bool Enabled, ICommandParameter Parameter) Run(this SystemDocument document, ICommandEx command, ICommandParameter parameter, IViewModel[] selection, Action<ICommandParameter> set = null)
        {
            var host = document.Management.CompositionHost;
            var enabled = command.CanExecute(parameter, selection, host, null);
            if (set != null)
            {
                set(parameter);
                command.Execute(parameter, selection, host, null);
                Settle();
            }
            return (enabled, parameter);
        }

        public static void Settle() => AsyncHelpers.WhenIgnoredTasksCompleteAsync().GetAwaiter().GetResult();

        /// <summary>A non-public static (or, with <paramref name="target"/>, instance) method of the plug-in, by name and parameter types.</summary>
        public static object Call(Type type, string name, Type[] parameterTypes, object[] args, object target = null)
        {
            var method = type.GetMethod(name, BindingFlags.NonPublic | BindingFlags.Public | BindingFlags.Static | BindingFlags.Instance, parameterTypes)
                ?? throw new MissingMethodException(type.Name, name);
            var result = method.Invoke(target, args);
            if (result is Task task)
            {
                task.GetAwaiter().GetResult();
            }
            return result;
        }

        /// <summary>The discovered hardware that matches the element (null when there is none).</summary>
        public static ISystemModelContent Discovered(this SystemDocument document, string alias) =>
            NationalInstruments.SystemManagement.DiagramDiscoveryUtilities.FindMatchingDiscoveryContent(document.Find(alias));
    }
}
