/*
 * Fills the configuration pane for a DAQmx device with three items. A soft front panel launcher is
 * added when the first selected discovery content supports a test panel, followed by a connection
 * status button and a device routes button. The launcher finds its application through a registry
 * key. It builds its command line from the controller's hardware alias and the device's driver
 * resource name.
 */
using System.Linq;
using NationalInstruments.Controls.Shell;
using NationalInstruments.Core;
using NationalInstruments.DAQmx.NameValidation;
using NationalInstruments.DAQmx.SystemDesign.SystemModel;
using NationalInstruments.DAQmx.SystemDesigner.Plugin.Resources;
using NationalInstruments.Design;
using NationalInstruments.MetaDiagram.Design;
using NationalInstruments.SoftFrontPanel.Design;
using NationalInstruments.SourceModel;
using NationalInstruments.SystemApi;
using NationalInstruments.SystemDiagram.Design;
using NationalInstruments.SystemManagement;

namespace NationalInstruments.DAQmx.SystemDesign.SystemDiagram
{
    /// <summary>
    /// Command content service for DAQmx devices.
    /// </summary>
    internal class DaqDeviceCommandContentService : CommandContentService
    {
        /// <summary>
        /// Requires the Windows keyword. SoftFrontPanelKey is a const, so its value is available to
        /// this static initializer even though it is declared further down.
        /// </summary>
        internal static readonly ICommandEx
            SoftFrontPanel = new UtilityLauncherCommandBuilder()
                            .WithLabelTitle(LocalizedStrings.SoftFrontPanel)
                            .WithUniqueId(ContextHelpIdentifiers.DaqHelpDomainId, "LaunchSoftFrontPanel")
                            .WithNotInstalledHelpId(ContextHelpIdentifiers.DaqHelpDomainId, "SoftFrontPanelNotInstalled")
                            .WithRequiredKeywords(OSInformation.WindowsKeyword)
                            .WithWeight(0.6)
                            .WithRegistryPath(SoftFrontPanelKey)
                            .WithArgumentSelector(GetSoftFrontPanelArguments)
                            .ToCommand();

        internal const string SoftFrontPanelKey =
            @"SOFTWARE\National Instruments\UIXML\LaunchableApps\{EF6B5EDA-65A0-421b-B4B5-2F5F4BF2011F}";

        #region CommandContentService Override Methods

        protected override void CreateConfigurationPaneCommandContentCore(
            ICommandPresentationContext context,
            ISystemModelContent content)
        {
            // Added before and outside the configuration pane scope, unlike the status and routes
            // buttons.
            AddSoftFrontPanelCommand(context);

            using (context.AddConfigurationPaneContent())
            {
                SystemDocumentCommands.AddStatusButtonContent(context, content, MonitorDataTypes.IsConnected);
                SystemDocumentCommands.AddDeviceRoutesButtonContent(context, content,
                    ContextHelpIdentifiers.DeviceRoutesCommandId);
            }
        }

        #endregion

        private static void AddSoftFrontPanelCommand(ICommandPresentationContext context)
        {
            // Decides from the first selected discovery content, not from the content passed to
            // the caller.
            var selectedContent =
                context.Selection.FindSelectedDiscoveryContents().FirstOrDefault();

            if (selectedContent != null &&
                selectedContent.CheckValueIsTrue(DAQmxSymbols.IsTestPanelSupported))
            {
                context.CreateSoftFrontPanelCommandContent(SoftFrontPanel);
            }
        }

        private static string GetSoftFrontPanelArguments(ISystemModelContent content)
        {
            var args = string.Empty;

            // The single & evaluates both lookups even when the first fails, so both out values
            // are assigned. Arguments are built only if both succeed; otherwise the result stays
            // an empty string.
            if (TryGetHostname(content, out var hostname) &
                TryGetHardwareResourceName(content, out var uniqueName))
            {
                // For hostname host1 and resource name Dev1 this yields "/host:host1 /dev:Dev1".
                args = "/host:" + hostname + " /dev:" + uniqueName;
            }

            return args;
        }

        private static bool TryGetHostname(ISystemModelContent content, out string hostname)
        {
            // Finds, through the shared discovery catalog, the controller of the system that holds
            // this content.
            var controller = DiscoveredHardwareCollection.GetControllerOfSystem(
                content.Curator.Host.GetSharedExportedValue<IDiscoveryCatalog>(),
                content);

            if (controller == null)
            {
                hostname = null;
                return false;
            }

            // The hostname is the controller's hardware alias; the method returns false if the
            // controller has no such value.
            return controller.TryGetValue(DiscoverySymbols.HardwareAlias, out hostname);
        }

        private static bool TryGetHardwareResourceName(ISystemModelContent content, out string uniqueName)
        {
            var data = content.Curator.Host.GetSharedExportedValue<IDiscoveryManager>()
                .ResolveContentToResourceData<IReadOnlyPropertyBag>(content);

            // The unique name is the DriverItemName0 entry of the resolved resource data; if that
            // property is missing, the result is false with a null name.
            if (data.ContainsProperty(AttributeTag.DriverItemName0))
            {
                uniqueName = (string)data[AttributeTag.DriverItemName0];
                return true;
            }

            uniqueName = null;
            return false;
        }
    }
}
