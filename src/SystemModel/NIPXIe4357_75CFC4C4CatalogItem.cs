/*
 * Defines a PXIe temperature input module type with 20 analog input channels. Build first creates
 * the module and then attaches the channel names, the analog input soft front panel, diagnostic
 * support with false, and one accessory slot. Each of these later steps uses the module handle
 * returned by that first call.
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
    /// The third identifier value and the hex suffix in the class name and LocalName must stay
    /// identical.
    /// </summary>
    [PartMetadata("LicenseIdentifier", "{D040593E-F184-4AE5-9FEF-C98560B096D8}")]
    [ExportItemToCatalog(typeof(NIPXIe4357_75CFC4C4CatalogItem))]
    [WithHardwareIdentifierMetadata(1, 0x1093, 0x75CFC4C4, 0x75CF)]
    [WithHardwareDetectionMetadata(HardwareDetection.Unsupported)]
    [WithModuleMetadata(typeof(PxiePeripheralConnectorCatalogItem), 1, 0)]
    public class NIPXIe4357_75CFC4C4CatalogItem : ICatalogItemExport<SCExpressPXIeModuleKind>
    {
        #region Fields
        /// <summary>
        /// Names both the XML element and the module created in Build.
        /// </summary>
        private const string LocalName = "NIPXIe4357_75CFC4C4";

        /// <summary>
        /// The <see cref="XName"/> of the catalog item.
        /// </summary>
        public static readonly XName Name = XName.Get(LocalName, DAQmxSystemDesignerPluginSystemModelNamespaceSchema.ParsableNamespaceName);
        #endregion

        #region Methods

        public void Build(ICatalogItemBuilder builder)
        {
            // Every value below is attached to this handle.
            var module = builder.BuildPxieModule(SCExpressPXIeModuleKind.Name, LocalizedStrings.PXITemperatureInputModule, LocalName);

            // Analog Input support
            builder.SetValue(module, DAQmxSymbols.AIChannels, CatalogItemUtilities.GetAnalogInputNames(20));

            // Supported SFPs
            var supportedSoftFrontPanels = new[]
            {
                "NationalInstruments.InstrumentFramework.AnalogInput",
            };
            builder.SetValue(module, SoftFrontPanelSymbols.SupportedSoftFrontPanels, supportedSoftFrontPanels);

            // False here, as in the 4353 item.
            CatalogItemUtilities.AddDiagnosticSupport(builder, module, false);

            // The one accessory lists 20 channels, the same count as the analog input names set
            // above.
            string[] supportedAccessories = new string[]
            {
                "PXIe SC 20-chan RTD",
            };
            // Offered at slot index 0 as Connector0.
            builder.GetHighLevelHelper<IModuleHighLevelHelper>().AddAccessorySlot(module, "Connector0", 0, supportedAccessories, LocalizedStrings.Connector0);
        }
        #endregion
    }
}
