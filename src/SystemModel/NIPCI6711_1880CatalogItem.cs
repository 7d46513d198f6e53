/*
 * Describes the PCI-6711 for the catalog as an analog output module of the AO Series PCI kind.
 * Build creates the root element and writes analog output, counter and digital lists onto it,
 * along with five soft front panels and diagnostic support. It then adds an accessory slot and a
 * desktop slot connector. No analog input channels are set, so the panel list leaves out the
 * analog input panel.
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
    /// Catalog item for the PCI-6711.
    /// </summary>
    [ExportItemToCatalog(typeof(NIPCI6711_1880CatalogItem))]
    [WithHardwareIdentifierMetadata(HardwareIdentifierKind.ThreeNumberKind, 0x1093, 0x1880)]
    [WithHardwareDetectionMetadata(HardwareDetection.ByLocation)]
    public class NIPCI6711_1880CatalogItem : ICatalogItemExport<AOSeriesPCIModuleKind>
    {
        const string LocalName = "NIPCI6711_1880";
        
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
            var moduleAO = moduleHelper.CreateRoot(AOSeriesPCIModuleKind.Name, LocalizedStrings.AnalogOutputDevice, LocalName);

            // The tuple's first element 0 matches port0, and both arrays are shared between input
            // and output below.
            var digitalLines = CatalogItemUtilities.GetLineNames((0, 8));
            var digitalPorts = new[] { "port0"};
            
            // Four analog output channels are written out literally, whereas the PCI-6713 item
            // asks GetAnalogOutputNames for eight.
            builder.SetValue(moduleAO, DAQmxSymbols.AOChannels, new[] { "ao0", "ao1", "ao2", "ao3" });

            builder.SetValue(moduleAO, DAQmxSymbols.CIChannels, new[] { "ctr0", "ctr1"});
            // Counter output lists freqout on top of the two counters that counter input names.
            builder.SetValue(moduleAO, DAQmxSymbols.COChannels, new[] { "ctr0", "ctr1", "freqout"});

            builder.SetValue(moduleAO, DAQmxSymbols.DILines, digitalLines);
            builder.SetValue(moduleAO, DAQmxSymbols.DIPorts, digitalPorts);

            builder.SetValue(moduleAO, DAQmxSymbols.DOLines, digitalLines);
            builder.SetValue(moduleAO, DAQmxSymbols.DOPorts, digitalPorts);

            // Five panels are listed, one for each function this element sets; the analog input
            // panel is absent because there are no AI channels.
            builder.SetValue(moduleAO, SoftFrontPanelSymbols.SupportedSoftFrontPanels, new[] { "NationalInstruments.InstrumentFramework.AnalogOutput",
                                                                                "NationalInstruments.InstrumentFramework.CounterInput", "NationalInstruments.InstrumentFramework.CounterOutput",
                                                                                "NationalInstruments.InstrumentFramework.DigitalInput", "NationalInstruments.InstrumentFramework.DigitalOutput" });

            CatalogItemUtilities.AddDiagnosticSupport(builder, moduleAO, true);
            
            // Connector0 is given two names, against four in the PCI-6110 and PCI-6111 items.
            moduleHelper.AddAccessorySlot(moduleAO, "Connector0", 0, new string[] { "68-Pin TB", "Base 68-Pin BNC"}, LocalizedStrings.Connector0);

            moduleHelper.AddModuleConnector(moduleAO, new NationalInstruments.Desktop.SystemModel.DesktopSlotConnectorInfo());
        }
    }

    #pragma warning restore CA1034 // Nested types should not be visible
}
