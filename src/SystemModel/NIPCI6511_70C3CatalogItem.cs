/*
 * Builds the catalog entry for an input-only digital device on one root node. Build creates the
 * root, sets its input lines and ports, lists only the DigitalInput panel, adds diagnostics with
 * false and attaches the desktop slot connector. No output lines, output ports or power-up states
 * are set.
 */
using System.ComponentModel.Composition;
using System.Xml.Linq;
using NationalInstruments.SoftFrontPanel.SystemModel;
using NationalInstruments.SourceModel;
using NationalInstruments.SystemManagement;
using NationalInstruments.SystemModel;

namespace NationalInstruments.DAQmx.SystemDesign.SystemModel
{
    [ExportItemToCatalog(typeof(NIPCI6511_70C3CatalogItem))]
    [WithHardwareIdentifierMetadata(1, 0x1093, 0x70C3)]
    [WithHardwareDetectionMetadata(HardwareDetection.NoHardwareDetection)]
    public class NIPCI6511_70C3CatalogItem : ICatalogItemExport<DigitalIOPCIModuleKind>
    {
        public static readonly XName Name = XName.Get(LocalName, "http://www.ni.com/DAQmx.SystemDesigner.Plugin/SystemModel");
        private const string LocalName = "NIPCI6511_70C3";
        public void Build(ICatalogItemBuilder builder)
        {
            var moduleHelper = builder.GetHighLevelHelper<IModuleHighLevelHelper>();
            var root = moduleHelper.CreateRoot(DigitalIOPCIModuleKind.Name, NationalInstruments.DAQmx.SystemDesigner.Plugin.Resources.LocalizedStrings.DigitalIODevice, LocalName);

            // Ten slots are needed because FillPortNames is called with 8 and indices 8 and 9 are
            // then set directly; adding ports means growing this length as well.
            var digitalPortNameArray = new string[10];
            CatalogItemUtilities.FillPortNames(digitalPortNameArray, 8);
            digitalPortNameArray[8] = "port0_32";
            digitalPortNameArray[9] = "port4_32";
            // Eight ports of 8 lines give 64 input line names, built inline because nothing else
            // here reuses them.
            builder.SetValue(root, DAQmxSymbols.DILines, CatalogItemUtilities.GetLineNames(new[]
            {
            (0,8),
            (1,8),
            (2,8),
            (3,8),
            (4,8),
            (5,8),
            (6,8),
            (7,8)
            }));
            builder.SetValue(root, DAQmxSymbols.DIPorts, digitalPortNameArray);

            builder.SetValue(root, SoftFrontPanelSymbols.SupportedSoftFrontPanels,
                   new[] { "NationalInstruments.InstrumentFramework.DigitalInput" });

            CatalogItemUtilities.AddDiagnosticSupport(builder, root, false);

            moduleHelper.AddModuleConnector(root, new NationalInstruments.Desktop.SystemModel.DesktopSlotConnectorInfo());
        }
    }
}
