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
    /// The MIVETEC4461_28A0 Catalog Item.
    /// </summary>
    [PartMetadata("LicenseIdentifier", "{D040593E-F184-4AE5-9FEF-C98560B096D8}")]
    [WithHardwareIdentifierMetadata(0x001, 0x1093, 0x28A0)]
    [WithHardwareDetectionMetadata(HardwareDetection.None)]
    [WithModuleMetadata(typeof(PxiHybridConnectorCatalogItem), (int) ModuleConnector.Connector0, (int) ModuleAttachMode.Default)]
    [ExportItemToCatalog(typeof(MIVETEC4461_28A0CatalogItem), AccessModifier = CatalogAccessModifier.Obsolete)]
    public class MIVETEC4461_28A0CatalogItem : ICatalogItemExport<DSAPXIModuleKind>
    {
        /// <summary>
        /// This item is exported as obsolete, but its name and build stay defined so existing
        /// systems that use it can still be built.
        /// </summary>
        private const string LocalName = "MIVETEC4461_28A0";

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
            // The process must be built first, since the channel values below are written onto it.
            IProcess process = builder.BuildPxi1Module(DSAPXIModuleKind.Name, LocalizedStrings.PXISoundAndVibrationModule, LocalName);

            // Analog Input Channels
            string[] aiChannels = new string[] { "ai0", "ai1" };
            // The two analog input channels are listed literally instead of coming from the
            // helper.
            builder.SetValue(process, DAQmxSymbols.AIChannels, aiChannels);

            // Analog Output Channels
            string[] aoChannels = new string[] { "ao0", "ao1" };
            // The two analog output channels are also listed literally, giving one input and one
            // output pair.
            builder.SetValue(process, DAQmxSymbols.AOChannels, aoChannels);

            // Supported soft front panels
            var supportedSoftFrontPanels = new[] {
                "NationalInstruments.InstrumentFramework.AnalogInput"
                , "NationalInstruments.InstrumentFramework.AnalogOutput"
            };
            // The panels match the two channel kinds set above: analog input and output.
            builder.SetValue(process, SoftFrontPanelSymbols.SupportedSoftFrontPanels, supportedSoftFrontPanels);
            // The diagnostics include self-calibration.
            CatalogItemUtilities.AddDiagnosticSupport(builder, process, selfCalibration: true);
        }
    }
}
