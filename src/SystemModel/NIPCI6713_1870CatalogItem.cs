/*
 * Describes the PCI-6713 for the catalog as an analog output module of the AO Series PCI kind.
 * Build creates the root element and writes analog output, counter and digital lists onto it,
 * along with five soft front panels and diagnostic support. It then adds an accessory slot and a
 * desktop slot connector. It follows the same steps as the PCI-6711 item, except that its analog
 * output names come from a helper with a count of eight.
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
    /// Catalog item for the PCI-6713.
    /// </summary>
    [ExportItemToCatalog(typeof(NIPCI6713_1870CatalogItem))]
    [WithHardwareIdentifierMetadata(HardwareIdentifierKind.ThreeNumberKind, 0x1093, 0x1870)]
    [WithHardwareDetectionMetadata(HardwareDetection.ByLocation)]
    public class NIPCI6713_1870CatalogItem : ICatalogItemExport<AOSeriesPCIModuleKind>
    {
        const string LocalName = "NIPCI6713_1870";
        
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

            // The tuple (0, 8) starts with 0, which matches port0, and the line and port arrays
            // are each shared by input and output below.
            var digitalLines = CatalogItemUtilities.GetLineNames((0, 8));
            var digitalPorts = new[] { "port0"};

            // The channel count of eight here is the only difference from the PCI-6711 item, which
            // lists four names literally.
            builder.SetValue(moduleAO, DAQmxSymbols.AOChannels, CatalogItemUtilities.GetAnalogOutputNames(8));

            builder.SetValue(moduleAO, DAQmxSymbols.CIChannels, new[] { "ctr0", "ctr1"});
            builder.SetValue(moduleAO, DAQmxSymbols.COChannels, new[] { "ctr0", "ctr1", "freqout"});

            builder.SetValue(moduleAO, DAQmxSymbols.DILines, digitalLines);
            builder.SetValue(moduleAO, DAQmxSymbols.DIPorts, digitalPorts);

            builder.SetValue(moduleAO, DAQmxSymbols.DOLines, digitalLines);
            builder.SetValue(moduleAO, DAQmxSymbols.DOPorts, digitalPorts);

            // No analog input channels are set, so the analog input panel is left out of the five
            // panels listed.
            builder.SetValue(moduleAO, SoftFrontPanelSymbols.SupportedSoftFrontPanels, new[] { "NationalInstruments.InstrumentFramework.AnalogOutput",
                                                                                "NationalInstruments.InstrumentFramework.CounterInput", "NationalInstruments.InstrumentFramework.CounterOutput",
                                                                                "NationalInstruments.InstrumentFramework.DigitalInput", "NationalInstruments.InstrumentFramework.DigitalOutput" });

            CatalogItemUtilities.AddDiagnosticSupport(builder, moduleAO, true);

            // Connector0 at index 0 is given the same two names as in the PCI-6711 item.
            moduleHelper.AddAccessorySlot(moduleAO, "Connector0", 0, new string[] { "68-Pin TB", "Base 68-Pin BNC"}, LocalizedStrings.Connector0);

            moduleHelper.AddModuleConnector(moduleAO, new NationalInstruments.Desktop.SystemModel.DesktopSlotConnectorInfo());
        }
    }

    #pragma warning restore CA1034 // Nested types should not be visible
}
