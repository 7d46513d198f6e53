using System.ComponentModel.Composition;
using System.Xml.Linq;
using NationalInstruments.DAQmx.SystemDesigner.Plugin;
using NationalInstruments.DAQmx.SystemDesigner.Plugin.Resources;
using NationalInstruments.Pxi.SystemModel;
using NationalInstruments.SoftFrontPanel.SystemModel;
using NationalInstruments.SourceModel;
using NationalInstruments.SystemManagement;
using NationalInstruments.SystemModel;

namespace NationalInstruments.DAQmx.SystemDesign.SystemModel
{
    /// <summary>
    /// The MIVETEC4472_24F0 Catalog Item.
    /// </summary>
    [PartMetadata("LicenseIdentifier", "{D040593E-F184-4AE5-9FEF-C98560B096D8}")]
    [WithHardwareIdentifierMetadata(0x001, 0x1093, 0x24F0)]
    [WithHardwareDetectionMetadata(HardwareDetection.None)]
    [WithModuleMetadata(typeof(PxiHybridConnectorCatalogItem), (int) ModuleConnector.Connector0, (int) ModuleAttachMode.Default)]
    [ExportItemToCatalog(typeof(MIVETEC4472_24F0CatalogItem))]
    public class MIVETEC4472_24F0CatalogItem : ICatalogItemExport<DSAPXIModuleKind>
    {
        /// <summary>
        /// The local name doubles as the element name in the DAQmx namespace and as the module
        /// identifier given to the builder.
        /// </summary>
        private const string LocalName = "MIVETEC4472_24F0";

        /// <summary>
        /// The type name of the Catalog Item.
        /// </summary>
        public static readonly XName Name = XName.Get(LocalName, CatalogItemUtilities.DAQmxNamespace);

        /// <summary>
        /// Builds the process that represents this Catalog Item.
        /// </summary>
        /// <param name="builder">The builder responsible for constructing the SourceModel Process that will be added to a SystemModel.</param>
        public void Build(ICatalogItemBuilder builder)
        {
            // This module registers only analog input channels and no counter, digital or
            // accessory slot entries.
            IProcess process = builder.BuildPxi1Module(DSAPXIModuleKind.Name, LocalizedStrings.PXISoundAndVibrationModule, LocalName);

            // Analog Input Channels
            string[] aiChannels = CatalogItemUtilities.GetAnalogInputNames(8);
            // Eight analog input channels, named by the shared helper.
            builder.SetValue(process, DAQmxSymbols.AIChannels, aiChannels);

            // Supported soft front panels
            var supportedSoftFrontPanels = new[] {
                "NationalInstruments.InstrumentFramework.AnalogInput"
            };
            // Only the analog input panel is listed, because analog input is the only channel kind
            // this module registers.
            builder.SetValue(process, SoftFrontPanelSymbols.SupportedSoftFrontPanels, supportedSoftFrontPanels);

            // The diagnostics include self-calibration.
            CatalogItemUtilities.AddDiagnosticSupport(builder, process, selfCalibration: true);
        }
    }
}
