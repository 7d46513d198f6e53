/*
 * Registers a four-channel voltage output module in the system model catalog by way of the class
 * attributes, with Build supplying the model. On a root created by the module helper, Build sets
 * output channel names and output front panel support. It then adds diagnostics, the slot
 * connector and FPGA internals, in that order and without an accessory slot. LocalName is a const,
 * so it can feed Name even though it is declared later.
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
    /// Catalog item for the 9269 module.
    /// </summary>
    [PartMetadata("LicenseIdentifier", "{D040593E-F184-4AE5-9FEF-C98560B096D8}")]
    [WithHardwareIdentifierMetadata(9, 4243, 29926)]
    [WithHardwareDetectionMetadata(HardwareDetection.Both)]
    [WithModuleMetadata(typeof(CompactDaqConnectorCatalogItem), 1, 0)]
    [ExportItemToCatalog(typeof(NI9269_74E6CatalogItem))]
    public class NI9269_74E6CatalogItem : ICatalogItemExport<CompactDAQModuleKind>
    {
        /// <summary> Using to get the name of the model. </summary>
        public static readonly XName Name = XName.Get(LocalName, "http://www.vendor.example/DAQmx.SystemDesigner.Plugin/SystemModel");

        /// <summary>
        /// The name of the model.
        /// </summary>
        private const string LocalName = "NI9269_74E6";

        /// <inheritdoc/>
        public void Build(ICatalogItemBuilder builder)
        {
            var helper = builder.GetHighLevelHelper<IModuleHighLevelHelper>();
            var root = helper.CreateRoot(CompactDAQModuleKind.Name, LocalizedStrings.CSeriesVoltageOutputModule, LocalName, null, 1);
            // A root that is not ISystemModelContent throws InvalidCastException at this cast.
            ISystemModelContent system = (ISystemModelContent)root;

            // Four output channel names are given literally, ao0 to ao3.
            builder.SetValue(system, DAQmxSymbols.AOChannels, new string[] { "ao0", "ao1", "ao2", "ao3" });
            string[] softFrontPanels = new string[] { "NationalInstruments.InstrumentFramework.AnalogOutput" };
            builder.SetValue(system, SoftFrontPanelSymbols.SupportedSoftFrontPanels, softFrontPanels);

            CatalogItemUtilities.AddDiagnosticSupport(builder, root, false);

            //Add SlotConnector
            helper.AddModuleConnector(root, new CSeriesSlotConnectorInfo());
            var fpgaBuilder = new CSeriesFpgaSdHelper(builder);
            // Uses NI_9269 and the same localized text as the root.
            fpgaBuilder.TryAddFpgaInternals(root, "NI_9269", LocalizedStrings.CSeriesVoltageOutputModule);
        }
    }
}
