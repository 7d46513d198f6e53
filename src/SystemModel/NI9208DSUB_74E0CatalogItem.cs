/*
 * Registers a current input module in the system model catalog through its export and metadata
 * attributes, and Build then describes the module. The steps run in order on one root element.
 * Build creates it with the module helper and sets channel and front panel values through the
 * builder. It then adds diagnostics, the Connector0 accessory slot, the slot connector and finally
 * FPGA internals. Name pairs LocalName with a fixed namespace, and this works despite the later
 * declaration because LocalName is a const.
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
    /// Catalog item for the 9208 module.
    /// </summary>
    [PartMetadata("LicenseIdentifier", "{D040593E-F184-4AE5-9FEF-C98560B096D8}")]
    [WithHardwareIdentifierMetadata(9, 4243, 29920)]
    [WithHardwareDetectionMetadata(HardwareDetection.Both)]
    [WithModuleMetadata(typeof(CompactDaqConnectorCatalogItem), 1, 0)]
    [ExportItemToCatalog(typeof(NI9208DSUB_74E0CatalogItem))]
    public class NI9208DSUB_74E0CatalogItem : ICatalogItemExport<CompactDAQModuleKind>
    {
        /// <summary> Using to get the name of the model. </summary>
        public static readonly XName Name = XName.Get(LocalName, "http://www.vendor.example/DAQmx.SystemDesigner.Plugin/SystemModel");

        /// <summary>
        /// The name of the model.
        /// </summary>
        private const string LocalName = "NI9208DSUB_74E0";

        /// <inheritdoc/>
        public void Build(ICatalogItemBuilder builder)
        {
            // The module helper supplies the CreateRoot, AddAccessorySlot and AddModuleConnector
            // calls used below.
            var helper = builder.GetHighLevelHelper<IModuleHighLevelHelper>();
            var root = helper.CreateRoot(CompactDAQModuleKind.Name, LocalizedStrings.CSeriesCurrentInputModule, LocalName, null, 1);
            // SetValue takes the ISystemModelContent view, and the cast throws if the root is of
            // another type.
            ISystemModelContent system = (ISystemModelContent)root;

            builder.SetValue(system, DAQmxSymbols.AIChannels, CatalogItemUtilities.GetAnalogInputNames(16));
            string[] softFrontPanels = new string[] { "NationalInstruments.InstrumentFramework.AnalogInput" };
            builder.SetValue(system, SoftFrontPanelSymbols.SupportedSoftFrontPanels, softFrontPanels);

            // Diagnostic support is added with its flag set to false.
            CatalogItemUtilities.AddDiagnosticSupport(builder, root, false);

            helper.AddAccessorySlot(root, "Connector0", 0, new string[] { "37-Pin TB" }, LocalizedStrings.Connector0);

            //Add SlotConnector
            helper.AddModuleConnector(root, new CSeriesSlotConnectorInfo());
            var fpgaBuilder = new CSeriesFpgaSdHelper(builder);
            // FPGA internals are keyed by the name NI_9208.
            fpgaBuilder.TryAddFpgaInternals(root, "NI_9208", LocalizedStrings.CSeriesCurrentInputModule);
        }
    }
}
