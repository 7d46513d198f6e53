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
    /// This is the MIVETEC4461_7370 catalog item implementation.
    /// </summary>
    [ExportItemToCatalog(typeof(MIVETEC4461_7370CatalogItem), AccessModifier = CatalogAccessModifier.Private)]
    [WithModuleMetadata(typeof(PxiHybridConnectorCatalogItem), (ushort)1, (ushort)0)]
    [WithHardwareIdentifierMetadata((ushort)1, (ushort)0x1093, (ushort)0x7370)]
    [WithHardwareDetectionMetadata(HardwareDetection.None)]
    [PartMetadata("LicenseIdentifier", "{D040593E-F184-4AE5-9FEF-C98560B096D8}")]
    public class MIVETEC4461_7370CatalogItem : ICatalogItemExport<DSAPXIModuleKind>
    {
        /// <summary>
        /// The local name of the model that has been set for this catalog item
        /// </summary>
        private const string LocalName = "MIVETEC4461_7370";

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
            // This entry has the same hardware content as the other 4461 entry but a different
            // device ID, and it is exported with private catalog access.
            var module = builder.BuildPxi1Module(
                DSAPXIModuleKind.Name,
                LocalizedStrings.PXISoundAndVibrationModule,
                LocalName);
            // Two analog inputs and two analog outputs are set; the front panel list below depends
            // on both groups being present.
            builder.SetValue(module, DAQmxSymbols.AIChannels, new[] { "ai0", "ai1" });
            builder.SetValue(module, DAQmxSymbols.AOChannels, new[] { "ao0", "ao1" });

            // Set SoftFrontPanel Support
            var supportedFrontPanels = new[] { "NationalInstruments.InstrumentFramework.AnalogInput", "NationalInstruments.InstrumentFramework.AnalogOutput" };
            // Only analog input and output panels are listed, matching the channel groups set
            // above; adding a group needs a matching panel here.
            builder.SetValue(module, SoftFrontPanelSymbols.SupportedSoftFrontPanels, supportedFrontPanels);

            // Add Diagnostics Support
            builder.AddDiagnosticSupport(module, selfCalibration: true);
        }
    }
}
