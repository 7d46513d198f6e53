/*
 * Describes a digital-only PCI device to the catalog builder. Build creates the root node and sets
 * the same twelve ports' lines and port names for both input and output. It then lists the digital
 * soft front panels, adds diagnostics, gives every line a Low power-up state and attaches a
 * desktop slot connector.
 */
using NationalInstruments.DAQmx.SystemDesigner.Plugin.Resources;
using NationalInstruments.SourceModel;
using NationalInstruments.SystemManagement;
using NationalInstruments.SystemModel;

namespace NationalInstruments.DAQmx.SystemDesign.SystemModel
{
    [ExportItemToCatalog(typeof(NIPCI6509_7085CatalogItem))]
    [WithHardwareIdentifierMetadata(1, 4243, 28805)]
    [WithHardwareDetectionMetadata(NationalInstruments.SystemManagement.HardwareDetection.SystemScan)]
    public class NIPCI6509_7085CatalogItem
 : NationalInstruments.SourceModel.ICatalogItemExport<DigitalIOPCIModuleKind>
    {
        private const string LocalName = "NIPCI6509_7085";
        public static readonly System.Xml.Linq.XName Name = System.Xml.Linq.XName.Get("NIPCI6509_7085", "http://www.ni.com/DAQmx.SystemDesigner.Plugin/SystemModel");
        public void Build(ICatalogItemBuilder builder)
        {
            var moduleBuilderHelper = builder.GetHighLevelHelper<IModuleHighLevelHelper>();
            var device = moduleBuilderHelper.CreateRoot(DigitalIOPCIModuleKind.Name, LocalizedStrings.DigitalIODevice, LocalName, null, 1);
            // Twelve tuples, one for each port index from 0 to 11. The same array feeds the input
            // lines, the output lines and the power-up state keys.
            var digitalPortLineNames = CatalogItemUtilities.GetLineNames((0, 8),
              (1, 8),
              (2, 8),
              (3, 8),
              (4, 8),
              (5, 8),
              (6, 8),
              (7, 8),
              (8, 8),
              (9, 8),
              (10, 8),
              (11, 8));
            // The array has fifteen slots. FillPortNames is given 12, and indices 12 to 14 take
            // the three extra names set below. If the port count changes, this size and those
            // indices must move with it.
            var digitalPortNames = new string[15];
            CatalogItemUtilities.FillPortNames(digitalPortNames, 12);
            digitalPortNames[12] = "port0_32";
            digitalPortNames[13] = "port4_32";
            digitalPortNames[14] = "port8_32";
            builder.SetValue(device, DAQmxSymbols.DILines, digitalPortLineNames);
            builder.SetValue(device, DAQmxSymbols.DIPorts, digitalPortNames);
            builder.SetValue(device, DAQmxSymbols.DOLines, digitalPortLineNames);
            builder.SetValue(device, DAQmxSymbols.DOPorts, digitalPortNames);
            var supportedSoftFrontPanels = new[]
            {
                "NationalInstruments.InstrumentFramework.DigitalInput",
                "NationalInstruments.InstrumentFramework.DigitalOutput",
            };
            builder.SetValue(device, NationalInstruments.SoftFrontPanel.SystemModel.SoftFrontPanelSymbols.SupportedSoftFrontPanels, supportedSoftFrontPanels);
            // The digital-only items pass false here, while the items with analog channels pass
            // true.
            CatalogItemUtilities.AddDiagnosticSupport(builder, device, false);
            // One Low entry is created for each element of digitalPortLineNames, because the
            // length comes from that array.
            CatalogItemUtilities.SetDigitalPowerUpStates(builder, device, digitalPortLineNames, CatalogItemUtilities.CreateArray(DigitalPowerUpStatesEnum.Low, digitalPortLineNames.Length));
            moduleBuilderHelper.AddModuleConnector(device, new NationalInstruments.Desktop.SystemModel.DesktopSlotConnectorInfo());
        }
    }
}
