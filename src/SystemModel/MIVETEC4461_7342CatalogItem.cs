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
    /// This is the MIVETEC4461_7342 catalog item implementation.
    /// </summary>
    [ExportItemToCatalog(typeof(MIVETEC4461_7342CatalogItem))]
    [WithModuleMetadata(typeof(PxiHybridConnectorCatalogItem), (ushort)1, (ushort)0)]
    [WithHardwareIdentifierMetadata((ushort)1, (ushort)0x1093, (ushort)0x7342)]
    [WithHardwareDetectionMetadata(HardwareDetection.None)]
    [PartMetadata("LicenseIdentifier", "{D040593E-F184-4AE5-9FEF-C98560B096D8}")]
    public class MIVETEC4461_7342CatalogItem : ICatalogItemExport<DSAPXIModuleKind>
    {
        /// <summary>
        /// The local name of the model that has been set for this catalog item
        /// </summary>
        private const string LocalName = "MIVETEC4461_7342";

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
            // This hybrid-slot PXI module uses BuildPxi1Module with the DSA PXI kind, matching the
            // kind this class exports for.
            var module = builder.BuildPxi1Module(
                DSAPXIModuleKind.Name,
                LocalizedStrings.PXISoundAndVibrationModule,
                LocalName);
            // Two analog inputs and two analog outputs are set, so both analog front panels below
            // have channels to work with.
            builder.SetValue(module, DAQmxSymbols.AIChannels, new[] { "ai0", "ai1" });
            builder.SetValue(module, DAQmxSymbols.AOChannels, new[] { "ao0", "ao1" });

            // Set SoftFrontPanel Support
            var supportedFrontPanels = new[] { "NationalInstruments.InstrumentFramework.AnalogInput", "NationalInstruments.InstrumentFramework.AnalogOutput" };
            // The panel list covers analog input and output only, matching the two channel groups
            // set above.
            builder.SetValue(module, SoftFrontPanelSymbols.SupportedSoftFrontPanels, supportedFrontPanels);

            // Add Diagnostics Support
            builder.AddDiagnosticSupport(module, selfCalibration: true);
        }
    }
}
