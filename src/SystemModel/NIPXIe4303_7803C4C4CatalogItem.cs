/*
 * Exports a catalog item whose Build describes a PXIe analog input module. It creates the module
 * node, then sets 32 AI channel names, the internal "_cjtemp" channel, a single supported soft
 * front panel, diagnostic support and one accessory slot on it. The module returned by the first
 * builder call is the handle for all later steps, so that call must come first.
 */
using NationalInstruments.SourceModel;
using NationalInstruments.Pxi.SystemModel;
using System.ComponentModel.Composition;
using System.Xml.Linq;
using Resources = NationalInstruments.DAQmx.SystemDesigner.Plugin.Resources;
namespace NationalInstruments.DAQmx.SystemDesign.SystemModel
{
    /// <summary>
    /// SourceModel class ICatalogItemExport for NIPXIe4303_7803C4C4CatalogItem
    /// </summary>
    [ExportItemToCatalog(typeof(NIPXIe4303_7803C4C4CatalogItem))]
    [NationalInstruments.SystemModel.WithHardwareIdentifierMetadata(1, 0x1093, 2013512900, 30723)]
    [NationalInstruments.SystemManagement.WithHardwareDetectionMetadata(NationalInstruments.SystemManagement.HardwareDetection.None)]
    [NationalInstruments.SystemModel.WithModuleMetadata(typeof(Pxi.SystemModel.PxiePeripheralConnectorCatalogItem), 1, 0)]
    [PartMetadata("LicenseIdentifier", "{D040593E-F184-4AE5-9FEF-C98560B096D8}")]
    public class NIPXIe4303_7803C4C4CatalogItem : ICatalogItemExport<SCExpressPXIeModuleKind>
    {
        /// <summary>
        /// Holds the same string as the literal in Name; only BuildPxieModule reads this constant,
        /// and the XName does not, so keep the two in step.
        /// </summary>
        private const string LocalName = "NIPXIe4303_7803C4C4";
        /// <summary>Gets the XName for NIPXIe4303_7803C4C4CatalogItem.</summary>
        public static readonly XName Name = XName.Get("NIPXIe4303_7803C4C4", "http://www.ni.com/DAQmx.SystemDesigner.Plugin/SystemModel");
        /// <inheritdoc/>
        public void Build(ICatalogItemBuilder builder)
        {
            var module = builder.BuildPxieModule(SCExpressPXIeModuleKind.Name, Resources.LocalizedStrings.PXIAnalogInputModule, LocalName);
            builder.SetValue(module, DAQmxSymbols.AIChannels, CatalogItemUtilities.GetAnalogInputNames(32));
            builder.SetValue(module, DAQmxSymbols.AIInternalChannels, new string[] { "_cjtemp" });
            var swFrontPanelModules = new string[] { "NationalInstruments.InstrumentFramework.AnalogInput" };
            builder.SetValue(module, SoftFrontPanel.SystemModel.SoftFrontPanelSymbols.SupportedSoftFrontPanels, swFrontPanelModules);
            // The false argument matches the other analog input item and differs from the true
            // passed by the multifunction and analog output items.
            CatalogItemUtilities.AddDiagnosticSupport(builder, module, false);

            // Adds the only connector slot, index 0, offering two accessory choices under the
            // Connector0 label.
            builder.GetHighLevelHelper<NationalInstruments.SystemModel.IModuleHighLevelHelper>().
            AddAccessorySlot(module, "Connector0", 0, new[] { "PXIe SC 32-chan filtered AI", "PXIe SC 32-chan AI Current" }, Resources.LocalizedStrings.Connector0);
        }
    }
}
