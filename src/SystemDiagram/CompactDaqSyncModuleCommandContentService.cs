/*
 * Adds one command to a module's configuration pane that starts an external application through
 * NiMaxLauncherUtilities for the module's discovery content. Pane content is built only when the
 * content is not in a remote system, and the command also requires discovery content and the
 * Windows keyword. Running the command starts an asynchronous launch without waiting for it. The
 * launch first asks for a content-specific argument and falls back to a fixed page identifier when
 * that comes back null.
 */
using NationalInstruments.Composition;
using NationalInstruments.Controls.Shell;
using NationalInstruments.Core;
using NationalInstruments.DAQmx.SystemDesigner.Plugin.Resources;
using NationalInstruments.DAQmx.SystemDesign.SystemModel;
using NationalInstruments.Design;
using NationalInstruments.MetaDiagram.Design;
using NationalInstruments.Shell;
using NationalInstruments.SourceModel;
using NationalInstruments.SystemDiagram.Design;
using NationalInstruments.SystemDiagram.Design.Activity;
using NationalInstruments.SystemDiagram.SourceModel;
using NationalInstruments.SystemManagement;
using System;
using System.Threading.Tasks;

namespace NationalInstruments.DAQmx.SystemDesign.SystemDiagram
{
    /// <summary>
    /// Command content service for TSync and R Series modules.
    /// </summary>
    internal class CompactDaqSyncModuleCommandContentService : CommandContentService
    {
        /// <summary>
        /// Combined with the command name in WithUniqueId to form the command's unique id.
        /// </summary>
        private const string DomainId = "CompactDaqSyncModuleCommandContentService";
        private const double ConfigureSynchronizationWeight = .5;

        /// <summary>
        /// Creates the configuration pane command content.
        /// </summary>
        /// <param name="context">The command content context.</param>
        /// <param name="content">The content.</param>
        protected override void CreateConfigurationPaneCommandContentCore(ICommandPresentationContext context, ISystemModelContent content)
        {
            // Content in a remote system gets no pane entry at all, so the command is never
            // offered there.
            if (!content.IsContentInRemoteSystem())
            {
                using (context.AddConfigurationPaneContent())
                using (context.AddGroup(ConfigurationPaneCommands.BehaviorGroupCommand))
                {
                    // The command is added while both using scopes are open; disposal then runs in
                    // reverse order, closing the group before the pane content.
                    context.Add(ConfigureSynchronization);
                }
            }
        }

        private static void OnConfigureSynchronization(ISystemModelContent discoveryContent, ICompositionHost host, DocumentEditSite site)
        {
            // Null discovery content makes the command a no-op.
            if (!(discoveryContent is null))
            {
                // The launch is started and not awaited, so the command action returns before the
                // application opens.
                LaunchMaxAsync(host, discoveryContent).IgnoreAwait();
            }
        }

        private static async Task LaunchMaxAsync(ICompositionHost host, ISystemModelContent content)
        {
            //GUID of the R Series sync configuration page in max
            var maxArgument = await NiMaxLauncherUtilities.FormatMaxArgumentAsync(host, content) ?? "{445BED7A-A46D-419A-83AF-EB9A5F6E63ED}";
            // The argument here is either the content-specific one or the fixed fallback, so it is
            // never null at this point.
            await NiMaxLauncherUtilities.LaunchApplicationAsync(maxArgument, 5000);
        }

        /// <summary>
        /// Command to configure sync of the module.
        /// </summary>
        public static readonly ICommandEx ConfigureSynchronization = new ContentActionCommandBuilder()
               .WithUniqueId(DomainId, "ConfigureSynchronization")
               .WithLabelTitle(LocalizedStrings.ConfigureSynchronization)
               .WithRequiredKeywords(OSInformation.WindowsKeyword)
               .WithDiscoveryContentRequired()
               .WithWeight(ConfigureSynchronizationWeight)
               .WithCommandAction(OnConfigureSynchronization)
               .ToCommand();
    }
}
