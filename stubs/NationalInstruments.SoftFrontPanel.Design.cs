// Stand-in for the host application: launching utilities (test panels) from the configuration pane.
// The real host is not here; there is no registry or process start here, so a launch is recorded
// (the registry key of the utility and its arguments) for the host to act on.
using System;
using System.Collections.Generic;
using System.Linq;
using NationalInstruments.Composition;
using NationalInstruments.Controls.Shell;
using NationalInstruments.Core;
using NationalInstruments.Shell;
using NationalInstruments.SourceModel;
using NationalInstruments.SystemDiagram.Design;

namespace NationalInstruments.SoftFrontPanel.Design
{
    /// <summary>Builds a command that launches the utility registered under a registry key, with arguments for the selected content.</summary>
    public class UtilityLauncherCommandBuilder : CommandBuilder<UtilityLauncherCommandBuilder>
    {
        private string _notInstalledHelpId;
        private string _registryPath;
        private Func<ISystemModelContent, string> _argumentSelector;

        /// <summary>The help shown when the utility is not installed (id <paramref name="id"/> in the help domain <paramref name="domain"/>).</summary>
        public UtilityLauncherCommandBuilder WithNotInstalledHelpId(string domain, string id)
        {
            _notInstalledHelpId = ContextHelpHelper.CreateCommandHelpId(domain, id);
            return this;
        }

        /// <summary>The registry key under which the utility is registered.</summary>
        public UtilityLauncherCommandBuilder WithRegistryPath(string registryPath)
        {
            _registryPath = registryPath;
            return this;
        }

        /// <summary>Gives the utility's command-line arguments for the selected content.</summary>
        public UtilityLauncherCommandBuilder WithArgumentSelector(Func<ISystemModelContent, string> argumentSelector)
        {
            _argumentSelector = argumentSelector;
            return this;
        }

        public ICommandEx ToCommand() => Apply(new UtilityLauncherCommand(_registryPath, _argumentSelector, _notInstalledHelpId));
    }

    /// <summary>A command that launches a utility for the first selected content.</summary>
    public class UtilityLauncherCommand : ShellRelayCommand
    {
        private static readonly List<(string RegistryPath, string Arguments)> _launches = new List<(string, string)>();

        public UtilityLauncherCommand(string registryPath, Func<ISystemModelContent, string> argumentSelector, string notInstalledHelpId)
        {
            RegistryPath = registryPath;
            ArgumentSelector = argumentSelector;
            NotInstalledHelpId = notInstalledHelpId;
        }

        public string RegistryPath { get; }

        public Func<ISystemModelContent, string> ArgumentSelector { get; }

        public string NotInstalledHelpId { get; }

        /// <summary>The launches requested (registry key of the utility and arguments), oldest first.</summary>
        public static IReadOnlyList<(string RegistryPath, string Arguments)> Launches
        {
            get { lock (_launches) { return _launches.ToList(); } }
        }

        public override bool CanExecute(ICommandParameter parameter, IEnumerable<IViewModel> selection, ICompositionHost host, DocumentEditSite site) =>
            base.CanExecute(parameter, selection, host, site) && selection.GetFirstSelectedSystemModelContent() != null;

        public override void Execute(ICommandParameter parameter, IEnumerable<IViewModel> selection, ICompositionHost host, DocumentEditSite site)
        {
            var content = selection.GetFirstSelectedSystemModelContent();
            if (content == null)
            {
                return;
            }
            var arguments = ArgumentSelector?.Invoke(content) ?? string.Empty;
            lock (_launches)
            {
                _launches.Add((RegistryPath, arguments));
            }
        }
    }

    /// <summary>Adds test panel launchers to command content.</summary>
    public static class SoftFrontPanelCommandContentExtensions
    {
        /// <summary>Adds <paramref name="launcherCommand"/> as the test panel launcher of the selection.</summary>
        public static void CreateSoftFrontPanelCommandContent(this ICommandPresentationContext context, ICommandEx launcherCommand)
        {
            context.Add(launcherCommand);
        }
    }
}
