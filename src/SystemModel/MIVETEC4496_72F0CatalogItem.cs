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
    /// This is the MIVETEC4496_72F0 catalog item implementation.
    /// </summary>
    [ExportItemToCatalog(typeof(MIVETEC4496_72F0CatalogItem))]
    [WithModuleMetadata(typeof(PxiHybridConnectorCatalogItem), (ushort)1, (ushort)0)]
    [WithHardwareIdentifierMetadata((ushort)1, (ushort)0x1093, (ushort)0x72F0)]
    [WithHardwareDetectionMetadata(HardwareDetection.None)]
    [PartMetadata("LicenseIdentifier", "{D040593E-F184-4AE5-9FEF-C98560B096D8}")]
    public class MIVETEC4496_72F0CatalogItem : ICatalogItemExport<DSAPXIModuleKind>
    {
        /// <summary>
        /// The local name of the model that has been set for this catalog item
        /// </summary>
        private const string LocalName = "MIVETEC4496_72F0";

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
            // The module is created first because every later SetValue and helper call takes it as
            // the target; the kind name passed here must match the DSAPXIModuleKind this class
            // exports for.
            var module = builder.BuildPxi1Module(
                DSAPXIModuleKind.Name,
                LocalizedStrings.PXISoundAndVibrationModule,
                LocalName);
            // Sixteen analog input channels are registered; the names come from
            // GetAnalogInputNames and are not listed here, so a change in that helper's naming
            // changes this module too.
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
