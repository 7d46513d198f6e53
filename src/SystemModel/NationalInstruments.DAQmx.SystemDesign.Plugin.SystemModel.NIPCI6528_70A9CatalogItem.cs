/*
 * Describes a PCI device with three input ports (0 to 2) and three output ports (3 to 5). Build
 * creates the root node and sets the input and output line and port lists separately. It then
 * lists the digital soft front panels, adds diagnostics, assigns Low power-up states to the output
 * lines and attaches a desktop slot connector.
 */
using NationalInstruments.DAQmx.SystemDesigner.Plugin.Resources;
using NationalInstruments.SourceModel;
using NationalInstruments.SystemManagement;
using NationalInstruments.SystemModel;

namespace NationalInstruments.DAQmx.SystemDesign.SystemModel
{
    [ExportItemToCatalog(typeof(NIPCI6528_70A9CatalogItem))]
    [WithHardwareIdentifierMetadata(1, 4243, 28841)]
    [WithHardwareDetectionMetadata(NationalInstruments.SystemManagement.HardwareDetection.SystemScan)]
    public class NIPCI6528_70A9CatalogItem
 : NationalInstruments.SourceModel.ICatalogItemExport<DigitalIOPCIModuleKind>
    {
        private const string LocalName = "NIPCI6528_70A9";
        public static readonly System.Xml.Linq.XName Name = System.Xml.Linq.XName.Get("NIPCI6528_70A9", "http://www.ni.com/DAQmx.SystemDesigner.Plugin/SystemModel");
        public void Build(ICatalogItemBuilder builder)
        {
            var moduleBuilderHelper = builder.GetHighLevelHelper<IModuleHighLevelHelper>();
            var device = moduleBuilderHelper.CreateRoot(DigitalIOPCIModuleKind.Name, LocalizedStrings.DigitalIODevice, LocalName, null, 1);
            // Output tuples start at port 3, matching port3 to port5 in the output port list. This
            // array is also the key list for the power-up states.
            var digitalOutPortLineNames = CatalogItemUtilities.GetLineNames((3, 8), (4, 8), (5, 8));
            builder.SetValue(device, DAQmxSymbols.DILines, CatalogItemUtilities.GetLineNames((0, 8), (1, 8), (2, 8)));
            // Each direction's port list ends with one extra name after its three single ports:
            // port0_24 here and port3_24 for output.
            builder.SetValue(device, DAQmxSymbols.DIPorts, new[] { "port0", "port1", "port2", "port0_24" });
            builder.SetValue(device, DAQmxSymbols.DOLines, digitalOutPortLineNames);
            builder.SetValue(device, DAQmxSymbols.DOPorts, new[] { "port3", "port4", "port5", "port3_24" });
            var supportedSoftFrontPanels = new[]
            {
                "NationalInstruments.InstrumentFramework.DigitalInput",
                "NationalInstruments.InstrumentFramework.DigitalOutput",
            };
            builder.SetValue(device, NationalInstruments.SoftFrontPanel.SystemModel.SoftFrontPanelSymbols.SupportedSoftFrontPanels, supportedSoftFrontPanels);
            CatalogItemUtilities.AddDiagnosticSupport(builder, device, false);
            // The state array is built to digitalOutPortLineNames.Length, so the output lines get
            // one Low entry each and the input lines get none.
            CatalogItemUtilities.SetDigitalPowerUpStates(builder, device, digitalOutPortLineNames, CatalogItemUtilities.CreateArray(DigitalPowerUpStatesEnum.Low, digitalOutPortLineNames.Length));
            moduleBuilderHelper.AddModuleConnector(device, new NationalInstruments.Desktop.SystemModel.DesktopSlotConnectorInfo());
        }
    }
}
