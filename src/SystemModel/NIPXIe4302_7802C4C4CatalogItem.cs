/*
 * Registers a catalog entry for one PXIe analog input module and builds its model. Build creates
 * the module node, then attaches 32 analog input channel names, one internal channel, the analog
 * input soft front panel, diagnostic support and one accessory slot to it. Every later call takes
 * the module returned by BuildPxieModule, so that call has to stay first.
 */
using NationalInstruments.SourceModel;
using NationalInstruments.Pxi.SystemModel;
using System.ComponentModel.Composition;
using System.Xml.Linq;
using Resources = NationalInstruments.DAQmx.SystemDesigner.Plugin.Resources;
namespace NationalInstruments.DAQmx.SystemDesign.SystemModel
{
    /// <summary>
    /// SourceModel class ICatalogItemExport for NIPXIe4302_7802C4C4CatalogItem
    /// </summary>
    [ExportItemToCatalog(typeof(NIPXIe4302_7802C4C4CatalogItem))]
    [NationalInstruments.SystemModel.WithHardwareIdentifierMetadata(1, 0x1093, 2013447364, 30722)]
    [NationalInstruments.SystemManagement.WithHardwareDetectionMetadata(NationalInstruments.SystemManagement.HardwareDetection.None)]
    [NationalInstruments.SystemModel.WithModuleMetadata(typeof(Pxi.SystemModel.PxiePeripheralConnectorCatalogItem), 1, 0)]
    [PartMetadata("LicenseIdentifier", "{D040593E-F184-4AE5-9FEF-C98560B096D8}")]
    public class NIPXIe4302_7802C4C4CatalogItem : ICatalogItemExport<SCExpressPXIeModuleKind>
    {
        /// <summary>
        /// Used as the module's local name in Build; Name below repeats the same literal rather
        /// than using this constant, so both must change together.
        /// </summary>
        private const string LocalName = "NIPXIe4302_7802C4C4";
        /// <summary>Gets the XName for NIPXIe4302_7802C4C4CatalogItem.</summary>
        public static readonly XName Name = XName.Get("NIPXIe4302_7802C4C4", "http://www.ni.com/DAQmx.SystemDesigner.Plugin/SystemModel");
        /// <inheritdoc/>
        public void Build(ICatalogItemBuilder builder)
        {
            var module = builder.BuildPxieModule(SCExpressPXIeModuleKind.Name, Resources.LocalizedStrings.PXIAnalogInputModule, LocalName);
            builder.SetValue(module, DAQmxSymbols.AIChannels, CatalogItemUtilities.GetAnalogInputNames(32));
            builder.SetValue(module, DAQmxSymbols.AIInternalChannels, new string[] { "_cjtemp" });
            var swFrontPanelModules = new string[] { "NationalInstruments.InstrumentFramework.AnalogInput" };
            builder.SetValue(module, SoftFrontPanel.SystemModel.SoftFrontPanelSymbols.SupportedSoftFrontPanels, swFrontPanelModules);
            // Passes false, where the multifunction and analog output items alongside pass true.
            CatalogItemUtilities.AddDiagnosticSupport(builder, module, false);

            // Adds a single slot at index 0 that takes either listed accessory; its name, index
            // and localized label all refer to connector 0.
            builder.GetHighLevelHelper<NationalInstruments.SystemModel.IModuleHighLevelHelper>().
            AddAccessorySlot(module, "Connector0", 0, new[] { "PXIe SC 32-chan filtered AI", "PXIe SC 32-chan AI Current" }, Resources.LocalizedStrings.Connector0);
        }
    }
}
