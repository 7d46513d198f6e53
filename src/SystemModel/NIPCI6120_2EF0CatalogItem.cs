/*
 * Builds the catalog entry for another S-series PCI multifunction module, with the same layout as
 * its neighbours. Build obtains the module helper and creates a root of the module kind named by
 * LocalName. It then writes onto that root four analog inputs, two analog outputs, counters, one
 * digital port, six soft front panel kinds, diagnostic support, a connector accessory slot and a
 * desktop slot connector. Each write needs the root, so CreateRoot runs before all of them.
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
    /// The catalog export, default detection metadata and hardware identifier numbers here, along
    /// with LocalName, are the only parts that differ from the item with four inputs and two
    /// outputs above.
    /// </summary>
    [ExportItemToCatalog(typeof(NIPCI6120_2EF0CatalogItem))]
    [WithHardwareDetectionMetadata(default(HardwareDetection))]
    [WithHardwareIdentifierMetadata(1, 4243, 12016)] 
    public class NIPCI6120_2EF0CatalogItem : ICatalogItemExport<SSeriesPCIModuleKind>
    {
        /// <summary>
        /// Joins LocalName with the plugin's system model namespace; the const declared after it is
        /// a compile-time constant, so the order of declaration does not matter.
        /// </summary>
        public static readonly XName Name = XName.Get(LocalName, "http://www.ni.com/DAQmx.SystemDesigner.Plugin/SystemModel");
        private const string LocalName = "NIPCI6120_2EF0";
        #region ICatalogItemExport

        /// <summary>
        /// Produces no return value; the catalog item exists only as the values placed on the root
        /// through the builder.
        /// </summary>
        public void Build(ICatalogItemBuilder builder)
        {
            // get helper
            IModuleHighLevelHelper helper = builder.GetHighLevelHelper<IModuleHighLevelHelper>();

            // create root
            IProcess root = helper.CreateRoot(SSeriesPCIModuleKind.Name, NationalInstruments.DAQmx.SystemDesigner.Plugin.Resources.LocalizedStrings.MultifunctionIODevice, LocalName);

            // prep values
            string[] lineNames = CatalogItemUtilities.GetLineNames((0, 8));
            // One port, passed as the same array to DIPorts and DOPorts.
            string[] ports = new string[]{"port0"};

            // decorate root
            builder.SetValue(root, DAQmxSymbols.AIChannels, new string[]{"ai0", "ai1", "ai2", "ai3"});
            builder.SetValue(root, DAQmxSymbols.AOChannels, new string[]{"ao0", "ao1"});
            builder.SetValue(root, DAQmxSymbols.CIChannels, new string[]{"ctr0", "ctr1"});
            // freqout appears only among counter outputs, so the CI and CO lists differ by that
            // single entry.
            builder.SetValue(root, DAQmxSymbols.COChannels, new string[]{"ctr0", "ctr1", "freqout"});
            // lineNames is shared by DI and DO lines, which keeps the input and output line sets
            // identical.
            builder.SetValue(root, DAQmxSymbols.DILines, lineNames);
            builder.SetValue(root, DAQmxSymbols.DIPorts, ports);
            builder.SetValue(root, DAQmxSymbols.DOLines, lineNames);
            builder.SetValue(root, DAQmxSymbols.DOPorts, ports);

            // soft front panel
            string[] supportedSoftFrontPanels = new string[]{"NationalInstruments.InstrumentFramework.AnalogInput", "NationalInstruments.InstrumentFramework.AnalogOutput", "NationalInstruments.InstrumentFramework.CounterInput", "NationalInstruments.InstrumentFramework.CounterOutput", "NationalInstruments.InstrumentFramework.DigitalInput", "NationalInstruments.InstrumentFramework.DigitalOutput"};
            // The six panel kinds track the six channel kinds written above; dropping a channel
            // kind means dropping its panel here too.
            builder.SetValue(root, SoftFrontPanelSymbols.SupportedSoftFrontPanels, supportedSoftFrontPanels);

            // diagnostic support
            CatalogItemUtilities.AddDiagnosticSupport(builder, root, true);

            // accessory slot
            helper.AddAccessorySlot(root, "Connector0", 0, new[]{"68-Pin TB", "68-Pin SC", "Base 68-Pin BNC", "Extended 68-Pin BNC"}, NationalInstruments.DAQmx.SystemDesigner.Plugin.Resources.LocalizedStrings.Connector0);

            // add downlink connector
            helper.AddModuleConnector(root, new NationalInstruments.Desktop.SystemModel.DesktopSlotConnectorInfo());
        }

        #endregion ICatalogItemExport
    }
}
