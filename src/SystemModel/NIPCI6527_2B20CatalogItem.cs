/*
 * Builds the catalog entry for a digital I/O PCI module whose input and output lines belong to
 * separate port groups. Build creates a root of the digital I/O module kind. It gives input lines
 * the groups (0,8), (1,8) and (2,8) and output lines the groups (3,8), (4,8) and (5,8), along with
 * matching port lists and only the digital soft front panels. It then adds diagnostic support,
 * sets every output line to power up Low and attaches a desktop slot connector, with no accessory
 * slot.
 */
using NationalInstruments.SourceModel;
using NationalInstruments.SourceModel.Persistence;
using NationalInstruments.SourceModel.Sockets;
using NationalInstruments.SoftFrontPanel.SystemModel;
using NationalInstruments.SystemManagement;
using NationalInstruments.SystemModel;
using System.Xml.Linq;

namespace NationalInstruments.DAQmx.SystemDesign.SystemModel
{
    /// <summary>
    /// Export, detection metadata and hardware identifier numbers for this digital item; LocalName
    /// is the other value that sets it apart.
    /// </summary>
    [ExportItemToCatalog(typeof(NIPCI6527_2B20CatalogItem))]
    [WithHardwareDetectionMetadata(default(HardwareDetection))]
    [WithHardwareIdentifierMetadata(1, 4243, 11040)] 
    public class NIPCI6527_2B20CatalogItem : ICatalogItemExport<DigitalIOPCIModuleKind>
    {
        /// <summary>
        /// XML name made from LocalName and the plugin namespace; the const's compile-time value
        /// makes its later declaration harmless.
        /// </summary>
        public static readonly XName Name = XName.Get(LocalName, "http://www.ni.com/DAQmx.SystemDesigner.Plugin/SystemModel");
        private const string LocalName = "NIPCI6527_2B20";
        #region ICatalogItemExport

        /// <summary>
        /// Returns nothing; every setting lands on the root created at the start.
        /// </summary>
        public void Build(ICatalogItemBuilder builder)
        {
            // get helper
            IModuleHighLevelHelper helper = builder.GetHighLevelHelper<IModuleHighLevelHelper>();

            // create root
            IProcess root = helper.CreateRoot(DigitalIOPCIModuleKind.Name, NationalInstruments.DAQmx.SystemDesigner.Plugin.Resources.LocalizedStrings.DigitalIODevice, LocalName);

            // prep values
            string[] lineNames = CatalogItemUtilities.GetLineNames((3, 8), (4, 8), (5, 8));

            // decorate root
            builder.SetValue(root, DAQmxSymbols.DILines, CatalogItemUtilities.GetLineNames((0, 8), (1, 8), (2, 8)));
            // Input ports list port0 to port2 plus port0_24; the output list mirrors this with
            // port3 to port5 and port3_24.
            builder.SetValue(root, DAQmxSymbols.DIPorts, new string[]{"port0", "port1", "port2", "port0_24"});
            // lineNames holds only the output groups, and the same array is later passed to
            // SetDigitalPowerUpStates, whose 24 Low entries equal the three groups of 8 (8 + 8 +
            // 8); changing the groups means changing that count with them.
            builder.SetValue(root, DAQmxSymbols.DOLines, lineNames);
            builder.SetValue(root, DAQmxSymbols.DOPorts, new string[]{"port3", "port4", "port5", "port3_24"});

            // soft front panel
            string[] supportedSoftFrontPanels = new string[]{"NationalInstruments.InstrumentFramework.DigitalInput", "NationalInstruments.InstrumentFramework.DigitalOutput"};
            // Only the two digital panel kinds, because this item sets digital lines and ports but
            // no analog or counter channels.
            builder.SetValue(root, SoftFrontPanelSymbols.SupportedSoftFrontPanels, supportedSoftFrontPanels);

            // diagnostic support
            CatalogItemUtilities.AddDiagnosticSupport(builder, root, false);

            // static digital output initial states
            CatalogItemUtilities.SetDigitalPowerUpStates(builder, root, lineNames, CatalogItemUtilities.CreateArray(DigitalPowerUpStatesEnum.Low, 24));

            // add downlink connector
            helper.AddModuleConnector(root, new NationalInstruments.Desktop.SystemModel.DesktopSlotConnectorInfo());
        }

        #endregion ICatalogItemExport
    }
}
