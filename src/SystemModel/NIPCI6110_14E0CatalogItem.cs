/*
 * Describes the PCI-6110 for the catalog as a multifunction I/O module of the S Series PCI kind.
 * Build gets the module helper from the builder and creates the root element. It then writes
 * analog, counter and digital lists, supported soft front panels and diagnostic support onto that
 * root, and finally adds one accessory slot and a desktop slot connector. Each value is keyed by a
 * DAQmx or soft front panel symbol, and the root returned by CreateRoot is the only element that
 * every later call uses.
 */
using System.Xml.Linq;
using NationalInstruments.DAQmx.SystemDesigner.Plugin.Resources;
using NationalInstruments.SoftFrontPanel.SystemModel;
using NationalInstruments.SourceModel;
using NationalInstruments.SystemManagement;
using NationalInstruments.SystemModel;

namespace NationalInstruments.DAQmx.SystemDesign.SystemModel
{
    #pragma warning disable CA1034 // Nested types should not be visible

    /// <summary>
    /// Catalog item for the PCI-6110.
    /// </summary>
    [ExportItemToCatalog(typeof(NIPCI6110_14E0CatalogItem))]
    [WithHardwareIdentifierMetadata(HardwareIdentifierKind.ThreeNumberKind, 0x1093, 0x14E0)]
    [WithHardwareDetectionMetadata(HardwareDetection.ByLocation)]
    public class NIPCI6110_14E0CatalogItem : ICatalogItemExport<SSeriesPCIModuleKind>
    {
        const string LocalName = "NIPCI6110_14E0";
        
        /// <summary>
        /// The name of this item.
        /// </summary>
        public static readonly XName Name = XName.Get(LocalName, "http://www.ni.com/DAQmx.SystemDesigner.Plugin/SystemModel");

        /// <summary>
        /// Builds the item.
        /// </summary>
        /// <param name="builder">The builder.</param>
        public void Build(ICatalogItemBuilder builder)
        {
            var moduleHelper = builder.GetHighLevelHelper<IModuleHighLevelHelper>();
            var moduleIO = moduleHelper.CreateRoot(SSeriesPCIModuleKind.Name, LocalizedStrings.MultifunctionIODevice, LocalName);

            // The single tuple (0, 8) has a first element of 0, which matches the index of the one
            // port named port0 below.
            var digitalLines = CatalogItemUtilities.GetLineNames((0, 8));
            var digitalPorts = new[] { "port0" };

            // Four analog input channels are listed here, while the PCI-6111 item lists two and is
            // otherwise built the same way.
            builder.SetValue(moduleIO, DAQmxSymbols.AIChannels, new[] { "ai0", "ai1", "ai2", "ai3" });

            builder.SetValue(moduleIO, DAQmxSymbols.AOChannels, new[] { "ao0", "ao1"});
            
            builder.SetValue(moduleIO, DAQmxSymbols.CIChannels, new[] { "ctr0", "ctr1"});
            // Counter output lists freqout in addition to the two counters that counter input
            // names.
            builder.SetValue(moduleIO, DAQmxSymbols.COChannels, new[] { "ctr0", "ctr1", "freqout"});
            
            // The same array instance goes to both the input and output line symbols, and the port
            // array is shared the same way, so one edit to either array changes both directions.
            builder.SetValue(moduleIO, DAQmxSymbols.DILines, digitalLines);
            builder.SetValue(moduleIO, DAQmxSymbols.DIPorts, digitalPorts);
            builder.SetValue(moduleIO, DAQmxSymbols.DOLines, digitalLines);
            builder.SetValue(moduleIO, DAQmxSymbols.DOPorts, digitalPorts);

            // Six panels are listed, one for each function this element has: AI, AO, CI, CO, DI
            // and DO.
            builder.SetValue(moduleIO, SoftFrontPanelSymbols.SupportedSoftFrontPanels, new[] { "NationalInstruments.InstrumentFramework.AnalogInput", "NationalInstruments.InstrumentFramework.AnalogOutput",
                                                                                "NationalInstruments.InstrumentFramework.CounterInput", "NationalInstruments.InstrumentFramework.CounterOutput",
                                                                                "NationalInstruments.InstrumentFramework.DigitalInput", "NationalInstruments.InstrumentFramework.DigitalOutput" });
            
            CatalogItemUtilities.AddDiagnosticSupport(builder, moduleIO, true);

            // Connector0 at index 0 is given four names, whereas the PCI-6711 and PCI-6713 items
            // pass only two.
            moduleHelper.AddAccessorySlot(moduleIO, "Connector0", 0, new string[] { "68-Pin TB", "68-Pin SC", "Base 68-Pin BNC", "Extended 68-Pin BNC"}, LocalizedStrings.Connector0);

            moduleHelper.AddModuleConnector(moduleIO, new NationalInstruments.Desktop.SystemModel.DesktopSlotConnectorInfo());
        }
    }

    #pragma warning restore CA1034 // Nested types should not be visible
}
