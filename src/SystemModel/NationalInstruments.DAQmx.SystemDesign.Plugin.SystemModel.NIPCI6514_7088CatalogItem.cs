/*
 * Describes a PCI device whose digital ports are split by direction: ports 0 to 3 carry input
 * lines and ports 4 to 7 carry output lines. Build creates the root node and sets the separate
 * input and output line and port lists. It then lists the digital soft front panels, adds
 * diagnostics, sets Low power-up states for the output lines only and attaches a desktop slot
 * connector.
 */
using NationalInstruments.DAQmx.SystemDesigner.Plugin.Resources;
using NationalInstruments.SourceModel;
using NationalInstruments.SystemManagement;
using NationalInstruments.SystemModel;

namespace NationalInstruments.DAQmx.SystemDesign.SystemModel
{
    [ExportItemToCatalog(typeof(NIPCI6514_7088CatalogItem))]
    [WithHardwareIdentifierMetadata(1, 4243, 28808)]
    [WithHardwareDetectionMetadata(NationalInstruments.SystemManagement.HardwareDetection.SystemScan)]
    public class NIPCI6514_7088CatalogItem
 : NationalInstruments.SourceModel.ICatalogItemExport<DigitalIOPCIModuleKind>
    {
        private const string LocalName = "NIPCI6514_7088";
        public static readonly System.Xml.Linq.XName Name = System.Xml.Linq.XName.Get("NIPCI6514_7088", "http://www.ni.com/DAQmx.SystemDesigner.Plugin/SystemModel");
        public void Build(ICatalogItemBuilder builder)
        {
            var moduleBuilderHelper = builder.GetHighLevelHelper<IModuleHighLevelHelper>();
            var device = moduleBuilderHelper.CreateRoot(DigitalIOPCIModuleKind.Name, LocalizedStrings.DigitalIODevice, LocalName, null, 1);
            // Held in a variable because it is used twice: as the output line list and as the
            // power-up state keys. This keeps those two the same length.
            var digitalOutPortLineNames = CatalogItemUtilities.GetLineNames((4, 8), (5, 8), (6, 8), (7, 8));
            builder.SetValue(device, DAQmxSymbols.DILines, CatalogItemUtilities.GetLineNames((0, 8), (1, 8), (2, 8), (3, 8)));
            // Each port list ends with one extra name after its four single ports: port0_32 for
            // input, and port4_32 for output below.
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
            // Input lines get no power-up state. Only the output lines computed above are passed,
            // with one Low entry per line.
            CatalogItemUtilities.SetDigitalPowerUpStates(builder, device, digitalOutPortLineNames, CatalogItemUtilities.CreateArray(DigitalPowerUpStatesEnum.Low, digitalOutPortLineNames.Length));
            moduleBuilderHelper.AddModuleConnector(device, new NationalInstruments.Desktop.SystemModel.DesktopSlotConnectorInfo());
        }
    }
}
