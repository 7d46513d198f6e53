/*
 * Builds the catalog entry for an output-only digital device on one root node. Build creates the
 * root, sets the output line names and a ten-entry port list, and lists only the DigitalOutput
 * panel. It then adds diagnostics with false, sets every line's power-up state to Low and attaches
 * the desktop slot connector. No input lines or ports are set.
 */
using System.ComponentModel.Composition;
using System.Xml.Linq;
using NationalInstruments.SoftFrontPanel.SystemModel;
using NationalInstruments.SourceModel;
using NationalInstruments.SystemManagement;
using NationalInstruments.SystemModel;

namespace NationalInstruments.DAQmx.SystemDesign.SystemModel
{
    [ExportItemToCatalog(typeof(NIPCI6512_70CCCatalogItem))]
    [WithHardwareIdentifierMetadata(1, 0x1093, 0x70CC)]
    [WithHardwareDetectionMetadata(HardwareDetection.NoHardwareDetection)]
    public class NIPCI6512_70CCCatalogItem : ICatalogItemExport<DigitalIOPCIModuleKind>
    {
        public static readonly XName Name = XName.Get(LocalName, "http://www.ni.com/DAQmx.SystemDesigner.Plugin/SystemModel");
        private const string LocalName = "NIPCI6512_70CC";
        public void Build(ICatalogItemBuilder builder)
        {
            var moduleHelper = builder.GetHighLevelHelper<IModuleHighLevelHelper>();
            var root = moduleHelper.CreateRoot(DigitalIOPCIModuleKind.Name, NationalInstruments.DAQmx.SystemDesigner.Plugin.Resources.LocalizedStrings.DigitalIODevice, LocalName);

            // Eight ports of 8 lines give 64 names, kept in a variable because the power-up states
            // reuse them.
            var digitalLineNameArray = CatalogItemUtilities.GetLineNames(new[]
            {
            (0,8),
            (1,8),
            (2,8),
            (3,8),
            (4,8),
            (5,8),
            (6,8),
            (7,8)
            });
            builder.SetValue(root, DAQmxSymbols.DOLines, digitalLineNameArray);

            // FillPortNames is called with 8, then indices 8 and 9 get two further names, which
            // fixes the length at 10.
            var digitalPortNameArray = new string[10];
            CatalogItemUtilities.FillPortNames(digitalPortNameArray, 8);
            digitalPortNameArray[8] = "port0_32";
            digitalPortNameArray[9] = "port4_32";
            builder.SetValue(root, DAQmxSymbols.DOPorts, digitalPortNameArray);

            builder.SetValue(root, SoftFrontPanelSymbols.SupportedSoftFrontPanels,
                   new[] { "NationalInstruments.InstrumentFramework.DigitalOutput" });

            CatalogItemUtilities.AddDiagnosticSupport(builder, root, false);
            // The 64 Low states pair one to one with the 64 line names, so changing a port width
            // means changing this count too.
            CatalogItemUtilities.SetDigitalPowerUpStates(builder, root, digitalLineNameArray, CatalogItemUtilities.CreateArray(DigitalPowerUpStatesEnum.Low, 64));

            moduleHelper.AddModuleConnector(root, new NationalInstruments.Desktop.SystemModel.DesktopSlotConnectorInfo());
        }
    }
}
