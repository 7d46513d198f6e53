/*
 * Describes the PCI-6503 for the catalog as a digital-only module of the digital I/O PCI kind.
 * Build creates the root element and writes one shared line list and one shared port list for both
 * digital input and digital output. It then lists the two digital soft front panels and adds
 * diagnostic support and a desktop slot connector. Unlike the other items in this document, it
 * sets no analog or counter channels and adds no accessory slot.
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
    /// Catalog item for the PCI-6503.
    /// </summary>
    [ExportItemToCatalog(typeof(NIPCI6503_17D0CatalogItem))]
    [WithHardwareIdentifierMetadata(HardwareIdentifierKind.ThreeNumberKind, 0x1093, 0x17D0)]
    [WithHardwareDetectionMetadata(HardwareDetection.ByLocation)]
    public class NIPCI6503_17D0CatalogItem : ICatalogItemExport<DigitalIOPCIModuleKind>
    {
        const string LocalName = "NIPCI6503_17D0";
        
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
            var moduleDIO = moduleHelper.CreateRoot(DigitalIOPCIModuleKind.Name, LocalizedStrings.DigitalIODevice, LocalName);

            // The first elements 0, 1 and 2 of the three tuples match the indexes of port0, port1
            // and port2 below.
            var digitalLines = CatalogItemUtilities.GetLineNames((0, 8), (1, 8), (2,8));
            // Five port names are listed while lines come from only three tuples, so port0_16 and
            // port0_24 have no tuple of their own.
            var digitalPorts = new[] { "port0", "port1", "port2","port0_16","port0_24" };

            builder.SetValue(moduleDIO, DAQmxSymbols.DILines, digitalLines);
            builder.SetValue(moduleDIO, DAQmxSymbols.DIPorts, digitalPorts);

            builder.SetValue(moduleDIO, DAQmxSymbols.DOLines, digitalLines);
            builder.SetValue(moduleDIO, DAQmxSymbols.DOPorts, digitalPorts);

            builder.SetValue(moduleDIO, SoftFrontPanelSymbols.SupportedSoftFrontPanels, new[] { "NationalInstruments.InstrumentFramework.DigitalInput", "NationalInstruments.InstrumentFramework.DigitalOutput" });

            // The third argument is false here, whereas every other item in this document passes
            // true.
            CatalogItemUtilities.AddDiagnosticSupport(builder, moduleDIO, false);
            
            moduleHelper.AddModuleConnector(moduleDIO, new NationalInstruments.Desktop.SystemModel.DesktopSlotConnectorInfo());
        }
    }

    #pragma warning restore CA1034 // Nested types should not be visible
}
