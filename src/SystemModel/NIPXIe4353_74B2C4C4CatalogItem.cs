/*
 * Defines a PXIe temperature input module type for the system catalog. Build creates the module
 * and then records 32 analog input names. It also records a separate fixed list of internal
 * channel names, the analog input soft front panel, diagnostic support with false, and one
 * accessory slot. Every call after the first works on the handle that BuildPxieModule returns.
 */
using NationalInstruments.DAQmx.SystemDesigner.Plugin.Hardware;
using NationalInstruments.DAQmx.SystemDesigner.Plugin.Resources;
using NationalInstruments.Pxi.SystemModel;
using NationalInstruments.SoftFrontPanel.SystemModel;
using NationalInstruments.SourceModel;
using NationalInstruments.SystemManagement;
using NationalInstruments.SystemModel;
using System.ComponentModel.Composition;
using System.Xml.Linq;

namespace NationalInstruments.DAQmx.SystemDesign.SystemModel
{
    /// <summary>
    /// The hex suffix in the class name and LocalName equals the third identifier value, and all
    /// three must change together.
    /// </summary>
    [PartMetadata("LicenseIdentifier", "{D040593E-F184-4AE5-9FEF-C98560B096D8}")]
    [ExportItemToCatalog(typeof(NIPXIe4353_74B2C4C4CatalogItem))]
    [WithHardwareIdentifierMetadata(1, 0x1093, 0x74B2C4C4, 0x74B2)]
    [WithHardwareDetectionMetadata(HardwareDetection.Unsupported)]
    [WithModuleMetadata(typeof(PxiePeripheralConnectorCatalogItem), 1, 0)]
    public class NIPXIe4353_74B2C4C4CatalogItem : ICatalogItemExport<SCExpressPXIeModuleKind>
    {
        #region Fields
        /// <summary>
        /// Shared by Name and by BuildPxieModule.
        /// </summary>
        private const string LocalName = "NIPXIe4353_74B2C4C4";

        /// <summary>
        /// The <see cref="XName"/> of the catalog item.
        /// </summary>
        public static readonly XName Name = XName.Get(LocalName, DAQmxSystemDesignerPluginSystemModelNamespaceSchema.ParsableNamespaceName);
        #endregion

        #region Methods

        public void Build(ICatalogItemBuilder builder)
        {
            // This handle is the target of every SetValue and AddAccessorySlot call that follows.
            var module = builder.BuildPxieModule(SCExpressPXIeModuleKind.Name, LocalizedStrings.PXITemperatureInputModule, LocalName);

            // Analog Input support
            builder.SetValue(module, DAQmxSymbols.AIChannels, CatalogItemUtilities.GetAnalogInputNames(32));

            // Analog Input Internal support
            builder.SetValue(module, DAQmxSymbols.AIInternalChannels, new[] { "_aignd_vs_aignd0", "_aignd_vs_aignd1",
                "_cjtemp0", "_cjtemp1", "_cjtemp2", "_cjtemp3", "_cjtemp4", "_cjtemp5", "_cjtemp6", "_cjtemp7" });

            // Supported SFPs
            var supportedSoftFrontPanels = new[]
            {
                "NationalInstruments.InstrumentFramework.AnalogInput",
            };
            builder.SetValue(module, SoftFrontPanelSymbols.SupportedSoftFrontPanels, supportedSoftFrontPanels);

            // Passes false like the other temperature and bridge items.
            CatalogItemUtilities.AddDiagnosticSupport(builder, module, false);

            // Two accessories are listed for one slot. Unlike the 8-channel items, they both name
            // 32 channels, which matches the 32 analog input names set above.
            string[] supportedAccessories = new string[]
            {
                "PXIe SC 32-chan thermocouple",
                "PXIe SC 32-chan thermocouple calibration"
            };
            // Both accessories go to the single slot at index 0 named Connector0.
            builder.GetHighLevelHelper<IModuleHighLevelHelper>().AddAccessorySlot(module, "Connector0", 0, supportedAccessories, LocalizedStrings.Connector0);
        }
        #endregion
    }
}
