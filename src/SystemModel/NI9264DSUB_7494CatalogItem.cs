/*
 * Registers a voltage output module in the system model catalog through the class attributes, and
 * Build describes it. Build makes one root with the module helper and sets analog output channels
 * and output front panel support through the builder. It then adds diagnostics, the slot connector
 * and FPGA internals, with no accessory slot. The root comes first because each later call uses
 * it. LocalName is a const, so Name reads it though declared after.
 */
using System.ComponentModel.Composition;
using System.Xml.Linq;
using NationalInstruments.DAQmx.SystemDesigner.Plugin.Resources;
using NationalInstruments.SoftFrontPanel.SystemModel;
using NationalInstruments.SourceModel;
using NationalInstruments.SystemManagement;
using NationalInstruments.SystemModel;

namespace NationalInstruments.DAQmx.SystemDesign.SystemModel
{
    /// <summary>
    /// Catalog item for the 9264 module.
    /// </summary>
    [PartMetadata("LicenseIdentifier", "{D040593E-F184-4AE5-9FEF-C98560B096D8}")]
    [WithHardwareIdentifierMetadata(9, 4243, 29844)]
    [WithHardwareDetectionMetadata(HardwareDetection.Both)]
    [WithModuleMetadata(typeof(CompactDaqConnectorCatalogItem), 1, 0)]
    [ExportItemToCatalog(typeof(NI9264DSUB_7494CatalogItem))]
    public class NI9264DSUB_7494CatalogItem : ICatalogItemExport<CompactDAQModuleKind>
    {
        /// <summary> Using to get the name of the model. </summary>
        public static readonly XName Name = XName.Get(LocalName, "http://www.vendor.example/DAQmx.SystemDesigner.Plugin/SystemModel");

        /// <summary>
        /// The name of the model.
        /// </summary>
        private const string LocalName = "NI9264DSUB_7494";

        /// <inheritdoc/>
        public void Build(ICatalogItemBuilder builder)
        {
            var helper = builder.GetHighLevelHelper<IModuleHighLevelHelper>();
            var root = helper.CreateRoot(CompactDAQModuleKind.Name, LocalizedStrings.CSeriesVoltageOutputModule, LocalName, null, 1);
            // SetValue needs this ISystemModelContent view, and the cast throws if the root is of
            // another type.
            ISystemModelContent system = (ISystemModelContent)root;

            // Output channels go under AOChannels, with sixteen names generated.
            builder.SetValue(system, DAQmxSymbols.AOChannels, CatalogItemUtilities.GetAnalogOutputNames(16));
            string[] softFrontPanels = new string[] { "NationalInstruments.InstrumentFramework.AnalogOutput" };
            builder.SetValue(system, SoftFrontPanelSymbols.SupportedSoftFrontPanels, softFrontPanels);

            CatalogItemUtilities.AddDiagnosticSupport(builder, root, false);

            //Add SlotConnector
            helper.AddModuleConnector(root, new CSeriesSlotConnectorInfo());
            var fpgaBuilder = new CSeriesFpgaSdHelper(builder);
            // FPGA internals are keyed by NI_9264.
            fpgaBuilder.TryAddFpgaInternals(root, "NI_9264", LocalizedStrings.CSeriesVoltageOutputModule);
        }
    }
}
