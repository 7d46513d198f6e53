using System.ComponentModel.Composition;
using System.Xml.Linq;
using NationalInstruments;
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
    /// This is the NIPXIe4496_73A2 catalog item implementation.
    /// </summary>
    [ExportItemToCatalog(typeof(NIPXIe4496_73A2CatalogItem))]
    [WithModuleMetadata(typeof(PxiePeripheralConnectorCatalogItem), (ushort)1, (ushort)0)]
    [WithHardwareIdentifierMetadata((ushort)1, (ushort)0x1093, (ushort)0x73A2)]
    [WithHardwareDetectionMetadata(HardwareDetection.None)]
    [PartMetadata("LicenseIdentifier", "{D040593E-F184-4AE5-9FEF-C98560B096D8}")]
    public class NIPXIe4496_73A2CatalogItem : ICatalogItemExport<DSAPXIeModuleKind>
    {
        /// <summary>
        /// The local name of the model that has been set for this catalog item
        /// </summary>
        private const string LocalName = "NIPXIe4496_73A2";

        /// <summary>
        /// Name of catalog item.
        /// </summary>
        /// <remarks>
        /// This needs to be kept in sync with the @kind hardware detection pattern element item name.
        /// </remarks>
        public static readonly XName Name = XName.Get(LocalName, "http://www.ni.com/DAQmx.SystemDesigner.Plugin/SystemModel");

        /// <summary>
        /// Builds this instance.
        /// </summary>
        public void Build(ICatalogItemBuilder builder)
        {
            // As a PXI Express module this uses BuildPxieModule and the DSAPXIeModuleKind name,
            // which must agree with the peripheral connector metadata on the class.
            var module = builder.BuildPxieModule(
                DSAPXIeModuleKind.Name,
                LocalizedStrings.PXISoundAndVibrationModule,
                LocalName);
            // Sixteen analog input channels are registered; with no other channel groups set, only
            // the analog input panel is offered.
            builder.SetValue(
                module,
                DAQmxSymbols.AIChannels,
                CatalogItemUtilities.GetAnalogInputNames(16));

            // Set SoftFrontPanel Support
            builder.SetValue(module, SoftFrontPanelSymbols.SupportedSoftFrontPanels, new[] { "NationalInstruments.InstrumentFramework.AnalogInput" });

            // Add Diagnostics Support
            builder.AddDiagnosticSupport(module, selfCalibration: true);
        }
    }
}
