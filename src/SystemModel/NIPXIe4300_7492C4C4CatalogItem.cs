/*
 * Defines one PXIe analog input module type for the system catalog. The class attributes carry the
 * export and hardware metadata, and Build fills a new module entry. Build first creates the module
 * and then hangs every later value on the handle that call returns: eight analog input channel
 * names, one soft front panel type, diagnostic support and one accessory slot.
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
    /// This metadata is read outside the class. The hex suffix shared by the class name and
    /// LocalName repeats the third identifier value, so all three must change together.
    /// </summary>
    [PartMetadata("LicenseIdentifier", "{D040593E-F184-4AE5-9FEF-C98560B096D8}")]
    [ExportItemToCatalog(typeof(NIPXIe4300_7492C4C4CatalogItem))]
    [WithHardwareIdentifierMetadata(1, 0x1093, 0x7492C4C4, 0x7492)]
    [WithHardwareDetectionMetadata(HardwareDetection.Unsupported)]
    [WithModuleMetadata(typeof(PxiePeripheralConnectorCatalogItem), 1, 0)]
    public class NIPXIe4300_7492C4C4CatalogItem : ICatalogItemExport<SCExpressPXIeModuleKind>
    {
        #region Fields
        /// <summary>
        /// Feeds both Name and BuildPxieModule, so the published XML name and the built module stay
        /// keyed to the same text.
        /// </summary>
        private const string LocalName = "NIPXIe4300_7492C4C4";

        /// <summary>
        /// The <see cref="XName"/> of the catalog item.
        /// </summary>
        public static readonly XName Name = XName.Get(LocalName, DAQmxSystemDesignerPluginSystemModelNamespaceSchema.ParsableNamespaceName);
        #endregion

        #region Methods

        public void Build(ICatalogItemBuilder builder)
        {
            // Every later call takes this handle, so it must be created first.
            var module = builder.BuildPxieModule(SCExpressPXIeModuleKind.Name, LocalizedStrings.PXIAnalogInputModule, LocalName);

            // Analog Input support
            builder.SetValue(module, DAQmxSymbols.AIChannels, CatalogItemUtilities.GetAnalogInputNames(8));

            // Supported SFPs
            var supportedSofPanels = new[]
            {
                "NationalInstruments.InstrumentFramework.AnalogInput",
            };
            builder.SetValue(module, SoftFrontPanelSymbols.SupportedSoftFrontPanels, supportedSofPanels);

            // This item passes true, while the strain and temperature items beside it pass false.
            CatalogItemUtilities.AddDiagnosticSupport(builder, module, true);

            string[] supportedAccessories = new string[]
            {
                "PXIe SC 8-chan chan-to-chan isolation",
                "PXIe SC 8-chan isolated current"
            };
            // Both accessories are offered for the same single slot, Connector0 at index 0.
            builder.GetHighLevelHelper<IModuleHighLevelHelper>().AddAccessorySlot(module, "Connector0", 0, supportedAccessories, LocalizedStrings.Connector0);
        }
        #endregion
    }
}
