/*
 * Supplies an intelliglyph for selected hardware in a system management document, showing an RTSI
 * cable icon and tooltip when a cable is attached. The static constructor builds the shared
 * command, with an update callback that runs against the current selection, and a lazily loaded
 * icon. When a document's command content is built, the command is registered inside an
 * intelliglyph scope. On each update the callback looks up the cable on the first selected item.
 * It then either clears the icon and tooltip, or sets the icon and attaches a tooltip listing the
 * cable alias and the aliases of its connected devices.
 */
using System.Linq;
using System.Windows;
using NationalInstruments.Controls.Shell;
using NationalInstruments.ContextualHelp;
using NationalInstruments.Core;
using NationalInstruments.DAQmx.Design.Shared.Resources;
using NationalInstruments.DataModel.Resources;
using NationalInstruments.Design;
using NationalInstruments.MetaDiagram.Design;
using NationalInstruments.MetaDiagram.Resources;
using NationalInstruments.PropertyGrid;
using NationalInstruments.Shell;
using NationalInstruments.SourceModel;
using NationalInstruments.SystemDiagram.Design;
using NationalInstruments.SystemManagement;

namespace NationalInstruments.DAQmx.SystemDesign.SystemDiagram
{
    [ExportPushCommandContent]
    [BindsToKeyword("SystemManagementDefinition")]
    internal class ConnectedRtsiIntelliglyphPushCommandContent : PushCommandContent
    {
        public static readonly ICommandEx ConnectedRtsiCableIntelliglyph;

        /// <summary>
        /// Lazy, so the nine-grid resource file is read on first use rather than during type
        /// initialization.
        /// </summary>
        private static readonly System.Lazy<RenderDataCollection> _rtsiCableIcon;

        public override void CreateCommandContentForDocument(
            ICommandPresentationContext context,
            Document document)
        {
            base.CreateCommandContentForDocument(context, document);

            // The command must be added inside this using block so it falls within the
            // intelliglyph scope before that scope is disposed.
            using (IntelliglyphHelpers.AddIntelliglyphContent(context))
            {
                context.Add(ConnectedRtsiCableIntelliglyph, ImageFactory.ForConfigurationPane);
            }
        }

        private static bool UpdateConnectedRtsiCableIntelliglyph(
            ICommandParameter parameter,
            System.Collections.Generic.IEnumerable<IViewModel> selection,
            Composition.ICompositionHost host,
            DocumentEditSite site)
        {
            // With a multiple selection only the first system model content is inspected; the
            // method returns false when there is none.
            var firstSelectedSystemModelContent = SystemDiagramCommandHelpers.GetFirstSelectedSystemModelContent(selection);
            if (firstSelectedSystemModelContent == null)
            {
                return false;
            }

            // The icon and tooltip are only touched when the parameter has a rendered
            // FrameworkElement; without one the method still returns true.
            if (parameter.AssociatedVisual is FrameworkElement renderedElement)
            {
                var cableContent = RtsiCommandHelpers.GetRtsiCableConnectedToDevice(firstSelectedSystemModelContent);
                // With no connected cable, both the icon data and any earlier tooltip are cleared,
                // so a glyph left from a previous selection does not remain.
                if (cableContent == null)
                {
                    NineGridCommandParameter.SetData(parameter, null);
                    InfoTipHelper.RemoveInfoTip(renderedElement);
                    return false;
                }

                NineGridCommandParameter.SetData(parameter, _rtsiCableIcon.Value);

                var cableName = DiagramDiscoveryUtilities.GetDiscoveryContentHardwareAlias(cableContent);
                var devices = RtsiCommandHelpers.GetDevicesConnectedToRtsiCable(cableContent);
                // A deferred Select; the aliases are enumerated straight away when the tooltip
                // provider's constructor builds its text.
                var connectedDevices = devices.Select(DiagramDiscoveryUtilities.GetDiscoveryContentHardwareAlias);

                InfoTipHelper.SetupInfoTip(renderedElement, new ConnectedRtsiTooltipProvider(cableName, connectedDevices));
            }

            return true;
        }

        static ConnectedRtsiIntelliglyphPushCommandContent()
        {
            // Only the update callback is supplied and the execute delegate is null; ExecuteForAny
            // sets how the command treats a multiple selection.
            ConnectedRtsiCableIntelliglyph = new ShellSelectionRelayCommand(
                null, UpdateConnectedRtsiCableIntelliglyph)
            {
                UniqueId = ContextHelpHelper.CreateCommandHelpId("ConnectedRtsiCableGroup", "ConnectedRtsiCableIntelliglyph"),
                MultipleSelectionBehavior = MultipleSelectionSupport.ExecuteForAny
            };

            _rtsiCableIcon = new System.Lazy<RenderDataCollection>(
                () => ResourceHelpers.LoadNineGridResource(typeof(ConnectedRtsiIntelliglyphPushCommandContent),
                "Resources/NineGridImages/TableView_RTSI_16x16.xml"));
        }
    }
}
