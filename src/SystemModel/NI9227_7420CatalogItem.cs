/*
 * Registers a four-channel current input module in the system model catalog through the class
 * attributes. Build describes it on a single root element made by the module helper. Channel and
 * front panel values go through the builder on the root's ISystemModelContent view, and then
 * diagnostics, the slot connector and FPGA internals are added. No accessory slot is added, so
 * this module has no Connector0. LocalName is a const, so Name can read it despite the declaration
 * order.
 */
using NationalInstruments.DAQmx.SystemDesigner.Plugin.Resources;
using NationalInstruments.SoftFrontPanel.SystemModel;
using NationalInstruments.SourceModel;
using NationalInstruments.SystemManagement;
using NationalInstruments.SystemModel;
using System.ComponentModel.Composition;
using System.Xml.Linq;

namespace NationalInstruments.DAQmx.SystemDesign.SystemModel
{
    /// <summary>
    /// Catalog item for the 9227 module.
    /// </summary>
    [PartMetadata("LicenseIdentifier", "{D040593E-F184-4AE5-9FEF-C98560B096D8}")]
    [WithHardwareIdentifierMetadata(9, 4243, 29728)]
    [WithHardwareDetectionMetadata(HardwareDetection.Both)]
    [WithModuleMetadata(typeof(CompactDaqConnectorCatalogItem), 1, 0)]
    [ExportItemToCatalog(typeof(NI9227_7420CatalogItem))]
    public class NI9227_7420CatalogItem : ICatalogItemExport<CompactDAQModuleKind>
    {
        /// <summary> Using to get the name of the model. </summary>
        public static readonly XName Name = XName.Get(LocalName, "http://www.vendor.example/DAQmx.SystemDesigner.Plugin/SystemModel");

        /// <summary>
        /// The name of the model.
        /// </summary>
        private const string LocalName = "NI9227_7420";

        /// <inheritdoc/>
        public void Build(ICatalogItemBuilder builder)
        {
            var helper = builder.GetHighLevelHelper<IModuleHighLevelHelper>();
            var root = helper.CreateRoot(CompactDAQModuleKind.Name, LocalizedStrings.CSeriesCurrentInputModule, LocalName, null, 1);
            // Throws InvalidCastException if the root does not implement ISystemModelContent.
            ISystemModelContent system = (ISystemModelContent)root;

            // Four channel names are listed literally, ai0 through ai3.
            builder.SetValue(system, DAQmxSymbols.AIChannels, new string[] { "ai0", "ai1", "ai2", "ai3" });
            string[] softFrontPanels = new string[] { "NationalInstruments.InstrumentFramework.AnalogInput" };
            builder.SetValue(system, SoftFrontPanelSymbols.SupportedSoftFrontPanels, softFrontPanels);

            CatalogItemUtilities.AddDiagnosticSupport(builder, root, false);

            //Add SlotConnector
            helper.AddModuleConnector(root, new CSeriesSlotConnectorInfo());
            var fpgaBuilder = new CSeriesFpgaSdHelper(builder);
            // Keyed by NI_9227, with the same localized text as the root.
            fpgaBuilder.TryAddFpgaInternals(root, "NI_9227", LocalizedStrings.CSeriesCurrentInputModule);
        }
    }
}
