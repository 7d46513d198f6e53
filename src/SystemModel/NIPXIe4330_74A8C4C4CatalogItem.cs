/*
 * Defines a PXIe strain/bridge input module type for the system catalog. The class attributes
 * publish the export and hardware metadata. Build creates the module and then attaches eight
 * analog input channel names, the analog input soft front panel, diagnostic support with false,
 * and one accessory slot. Each step after the first uses the module handle that BuildPxieModule
 * returns.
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
    /// The third identifier value matches the hex suffix in the class name and in LocalName. Keep
    /// them aligned when this item is copied for another model.
    /// </summary>
    [PartMetadata("LicenseIdentifier", "{D040593E-F184-4AE5-9FEF-C98560B096D8}")]
    [ExportItemToCatalog(typeof(NIPXIe4330_74A8C4C4CatalogItem))]
    [WithHardwareIdentifierMetadata(1, 0x1093, 0x74A8C4C4, 0x74A8)]
    [WithHardwareDetectionMetadata(HardwareDetection.Unsupported)]
    [WithModuleMetadata(typeof(PxiePeripheralConnectorCatalogItem), 1, 0)]
    public class NIPXIe4330_74A8C4C4CatalogItem : ICatalogItemExport<SCExpressPXIeModuleKind>
    {
        #region Fields
        /// <summary>
        /// One constant drives both Name and the third argument of BuildPxieModule.
        /// </summary>
        private const string LocalName = "NIPXIe4330_74A8C4C4";

        /// <summary>
        /// The <see cref="XName"/> of the catalog item.
        /// </summary>
        public static readonly XName Name = XName.Get(LocalName, DAQmxSystemDesignerPluginSystemModelNamespaceSchema.ParsableNamespaceName);
        #endregion

        #region Methods

        public void Build(ICatalogItemBuilder builder)
        {
            // The module handle created here is the target of every value set below.
            var module = builder.BuildPxieModule(SCExpressPXIeModuleKind.Name, LocalizedStrings.PXIStrainBridgeInputModule, LocalName);

            // Analog Input support
            builder.SetValue(module, DAQmxSymbols.AIChannels, CatalogItemUtilities.GetAnalogInputNames(8));

            // Supported SFPs
            var supportedSoftFrontPanels = new[]
            {
                "NationalInstruments.InstrumentFramework.AnalogInput",
            };
            builder.SetValue(module, SoftFrontPanelSymbols.SupportedSoftFrontPanels, supportedSoftFrontPanels);

            // False here, as in the other bridge and temperature items. The 4300 item passes true.
            CatalogItemUtilities.AddDiagnosticSupport(builder, module, false);

            // Add accessory port for PXIe SC 8-chan bridge
            string[] supportedAccessories = new string[]
            {
                "PXIe SC 8-chan bridge",
            };
            // Only the bridge accessory is listed, offered at slot index 0 under the name
            // Connector0.
            builder.GetHighLevelHelper<IModuleHighLevelHelper>().AddAccessorySlot(module, "Connector0", 0, supportedAccessories, LocalizedStrings.Connector0);
        }
        #endregion
    }
}
