/*
 * Describes a PCI device with input lines on ports 0 to 3 and output lines on ports 4 to 7. Build
 * first creates the root node that every later call targets. It then sets the direction-specific
 * line and port lists, the digital soft front panels and diagnostics, Low power-up states for the
 * output lines, and finally a desktop slot connector.
 */
using NationalInstruments.DAQmx.SystemDesigner.Plugin.Resources;
using NationalInstruments.SourceModel;
using NationalInstruments.SystemManagement;
using NationalInstruments.SystemModel;

namespace NationalInstruments.DAQmx.SystemDesign.SystemModel
{
    [ExportItemToCatalog(typeof(NIPCI6515_7087CatalogItem))]
    [WithHardwareIdentifierMetadata(1, 4243, 28807)]
    [WithHardwareDetectionMetadata(NationalInstruments.SystemManagement.HardwareDetection.SystemScan)]
    public class NIPCI6515_7087CatalogItem
 : NationalInstruments.SourceModel.ICatalogItemExport<DigitalIOPCIModuleKind>
    {
        private const string LocalName = "NIPCI6515_7087";
        public static readonly System.Xml.Linq.XName Name = System.Xml.Linq.XName.Get("NIPCI6515_7087", "http://www.ni.com/DAQmx.SystemDesigner.Plugin/SystemModel");
        public void Build(ICatalogItemBuilder builder)
        {
            var moduleBuilderHelper = builder.GetHighLevelHelper<IModuleHighLevelHelper>();
            var device = moduleBuilderHelper.CreateRoot(DigitalIOPCIModuleKind.Name, LocalizedStrings.DigitalIODevice, LocalName, null, 1);
            // The output line array is reused as the power-up state keys, and its length sizes the
            // state array, so the two cannot drift apart.
            var digitalOutPortLineNames = CatalogItemUtilities.GetLineNames((4, 8), (5, 8), (6, 8), (7, 8));
            builder.SetValue(device, DAQmxSymbols.DILines, CatalogItemUtilities.GetLineNames((0, 8), (1, 8), (2, 8), (3, 8)));
            // The input ports are listed as port0 to port3 followed by port0_32, and the output
            // ports mirror this with port4 to port7 and port4_32.
            builder.SetValue(device, DAQmxSymbols.DIPorts, new[] { "port0", "port1", "port2", "port3", "port0_32" });
            builder.SetValue(device, DAQmxSymbols.DOLines, digitalOutPortLineNames);
            builder.SetValue(device, DAQmxSymbols.DOPorts, new[] { "port4", "port5", "port6", "port7", "port4_32" });
            var supportedSoftFrontPanels = new[]
            {
                "NationalInstruments.InstrumentFramework.DigitalInput",
                "NationalInstruments.InstrumentFramework.DigitalOutput",
            };
            builder.SetValue(device, NationalInstruments.SoftFrontPanel.SystemModel.SoftFrontPanelSymbols.SupportedSoftFrontPanels, supportedSoftFrontPanels);
            CatalogItemUtilities.AddDiagnosticSupport(builder, device, false);
            // Only the output lines receive power-up states. Each gets Low, because the array is
            // filled to digitalOutPortLineNames.Length.
            CatalogItemUtilities.SetDigitalPowerUpStates(builder, device, digitalOutPortLineNames, CatalogItemUtilities.CreateArray(DigitalPowerUpStatesEnum.Low, digitalOutPortLineNames.Length));
            moduleBuilderHelper.AddModuleConnector(device, new NationalInstruments.Desktop.SystemModel.DesktopSlotConnectorInfo());
        }
    }
}
