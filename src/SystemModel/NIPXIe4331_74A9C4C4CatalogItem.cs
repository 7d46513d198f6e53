/*
 * Defines a second PXIe strain/bridge input module type, built like the 4330 item but under its
 * own identifier and local name. Build first creates the module and then attaches eight analog
 * input names, the analog input soft front panel, diagnostic support with false, and one accessory
 * slot. The later calls work on the handle returned by that first call.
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
    /// The third identifier value is repeated in the class name and LocalName, and the three must
    /// agree.
    /// </summary>
    [PartMetadata("LicenseIdentifier", "{D040593E-F184-4AE5-9FEF-C98560B096D8}")]
    [ExportItemToCatalog(typeof(NIPXIe4331_74A9C4C4CatalogItem))]
    [WithHardwareIdentifierMetadata(1, 0x1093, 0x74A9C4C4, 0x74A9)]
    [WithHardwareDetectionMetadata(HardwareDetection.Unsupported)]
    [WithModuleMetadata(typeof(PxiePeripheralConnectorCatalogItem), 1, 0)]
    public class NIPXIe4331_74A9C4C4CatalogItem : ICatalogItemExport<SCExpressPXIeModuleKind>
    {
        #region Fields
        /// <summary>
        /// Used for both the XML Name and the module created in Build.
        /// </summary>
        private const string LocalName = "NIPXIe4331_74A9C4C4";

        /// <summary>
        /// The <see cref="XName"/> of the catalog item.
        /// </summary>
        public static readonly XName Name = XName.Get(LocalName, DAQmxSystemDesignerPluginSystemModelNamespaceSchema.ParsableNamespaceName);
        #endregion

        #region Methods

        public void Build(ICatalogItemBuilder builder)
        {
            // Every call below writes to the module returned here.
            var module = builder.BuildPxieModule(SCExpressPXIeModuleKind.Name, LocalizedStrings.PXIStrainBridgeInputModule, LocalName);

            // Analog Input support
            builder.SetValue(module, DAQmxSymbols.AIChannels, CatalogItemUtilities.GetAnalogInputNames(8));

            // Supported SFPs
            var supportedSoftFrontPanels = new[]
            {
                "NationalInstruments.InstrumentFramework.AnalogInput",
            };
            builder.SetValue(module, SoftFrontPanelSymbols.SupportedSoftFrontPanels, supportedSoftFrontPanels);

            // Passes false, matching the 4330 item.
            CatalogItemUtilities.AddDiagnosticSupport(builder, module, false);

            // Add accessory port for PXIe SC 8-chan bridge
            string[] supportedAccessories = new string[]
            {
                "PXIe SC 8-chan bridge",
                
            };
            // The trailing comma and blank line in the array above leave it with one accessory
            // entry, offered at slot index 0 as Connector0.
            builder.GetHighLevelHelper<IModuleHighLevelHelper>().AddAccessorySlot(module, "Connector0", 0, supportedAccessories, LocalizedStrings.Connector0);
        }
        #endregion
    }
}
