/*
 * Supplies an Add RTSI Cable command for the configuration pane of system model content. The
 * command is only offered when RtsiCommandHelpers reports RTSI-capable devices in the same
 * desktop. Running it looks up the matching discovery content and the system diagram envoy, then
 * starts adding the cable through RtsiCommandHelpers without waiting for it to finish. After the
 * advanced command group is built, the refresh command is taken out of the context.
 */
using System.Linq;
using System.Threading.Tasks;
using NationalInstruments.Composition;
using NationalInstruments.Core;
using NationalInstruments.Design;
using NationalInstruments.MetaDiagram.Design;
using NationalInstruments.Shell;
using NationalInstruments.DAQmx.SystemDesigner.Plugin.Resources;
using NationalInstruments.SourceModel;
using NationalInstruments.SourceModel.Envoys;
using NationalInstruments.SystemDiagram.Design;
using NationalInstruments.SystemDiagram.SourceModel;
using NationalInstruments.SystemManagement;
using IComponentModel = NationalInstruments.SourceModel.IComponentModel;

namespace NationalInstruments.DAQmx.SystemDesign.SystemDiagram
{
    /// <summary>
    /// Creates the command content for the Add RTSI Cable command in system designer
    /// </summary>
    internal class RtsiCableCreatorCommandContentService : CommandContentService
    {
        /// <summary>
        /// Adds an RTSI cable to the ISystemModelContent's diagram editor, if there is one
        /// </summary>
        /// <param name="diagramContent">The content to add RTSI to</param>
        /// <param name="host">The composition host</param>
        /// <param name="site">The DocumentEditSite to use for reporting messages</param>
        private static void OnAddRtsiCable(ISystemModelContent diagramContent, ICompositionHost host, DocumentEditSite site)
        {
            // The command action does not wait for the returned task, and the site argument is not
            // used here.
            AsyncHelpers.IgnoreAwait(AddRtsiCableAsync(diagramContent, host), nameof(OnAddRtsiCable));
        }

        private static Task AddRtsiCableAsync(ISystemModelContent diagramContent, ICompositionHost host)
        {
            // If no matching discovery content is found, a completed task is returned and the
            // command has no effect.
            var matchingContent = diagramContent.FindMatchingDiscoveryContent();
            if (matchingContent is not null)
            {
                var envoy = diagramContent.FindSystemDiagramEnvoy();
                return RtsiCommandHelpers.AddRtsiCableAsync(matchingContent, envoy, host);
            }

            return Task.CompletedTask;
        }

        protected override void CreateConfigurationPaneCommandContentCore(ICommandPresentationContext context, ISystemModelContent content)
        {
            using (context.AddConfigurationPaneContent())
            using (context.AddGroup(AdvancedCommands.Group, WrapPanelLayoutFactory.ForConfigurationPane))
            {
                // The group is added either way; the command goes in only when at least one
                // RTSI-capable device is found, so otherwise the group stays empty.
                if (RtsiCommandHelpers.GetRtsiCapableDevicesInSameDesktop(content).Any())
                {
                    context.Add(AddRtsiCableCommand);
                }
            }
            // This runs after both using scopes are disposed, so the refresh command is removed
            // outside the pane group.
            RtsiCommandHelpers.RemoveRefreshCommand(context);
        }

        /// <summary>
        /// One shared instance is built per type; it requires the live-view keywords, has weight
        /// .75, and is disabled while an operation is in progress.
        /// </summary>
        public static readonly ICommandEx AddRtsiCableCommand =
                new ContentActionCommandBuilder()
                    .WithUniqueId("DAQmx", "AddRtsiCable")
                    .WithLabelTitle(LocalizedStrings.AddRtsiCable)
                    .WithLargeImageSource(ResourceHelpers.LoadImage(typeof(RtsiCableCreatorCommandContentService), "Resources/Images/RTSI_32x32.png"))
                    .WithRequiredKeywords(SystemDiagramCommandHelpers.LiveViewSpecificKeywords)
                    .WithWeight(.75)
                    .WithCommandAction(OnAddRtsiCable)
                    .AsDisabledWhenOperationInProgress()
                    .ToCommand();
    }
}
