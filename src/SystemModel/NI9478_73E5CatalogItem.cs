/*
 * Registers a digital output module in the system model catalog through the class attributes, and
 * Build fills in its model on a root made by the module helper. Output lines, a single output port
 * and digital output front panel support are set through the builder. Diagnostics, the slot
 * connector and FPGA internals follow, and no accessory slot is added. LocalName is a const, so
 * Name can read it though declared after it.
 */
using System.ComponentModel.Composition;
using System.Xml.Linq;
using NationalInstruments.DAQmx.SystemDesigner.Plugin.Resources;
using NationalInstruments.SourceModel;
using NationalInstruments.SoftFrontPanel.SystemModel;
using NationalInstruments.SystemManagement;
using NationalInstruments.SystemModel;

namespace NationalInstruments.DAQmx.SystemDesign.SystemModel
{
    /// <summary>
    /// Catalog item for the 9478 module.
    /// </summary>
    [PartMetadata("LicenseIdentifier", "{D040593E-F184-4AE5-9FEF-C98560B096D8}")]
    [WithHardwareIdentifierMetadata(9, 4243, 29669)]
    [WithHardwareDetectionMetadata(HardwareDetection.Both)]
    [WithModuleMetadata(typeof(CompactDaqConnectorCatalogItem), 1, 0)]
    [ExportItemToCatalog(typeof(NI9478_73E5CatalogItem))]
    public class NI9478_73E5CatalogItem : ICatalogItemExport<CompactDAQModuleKind>
    {
        /// <summary> Using to get the name of the model. </summary>
        public static readonly XName Name = XName.Get(LocalName, "http://www.vendor.example/DAQmx.SystemDesigner.Plugin/SystemModel");

        /// <summary>
        /// The name of the model.
        /// </summary>
        private const string LocalName = "NI9478_73E5";

        /// <inheritdoc/>
        public void Build(ICatalogItemBuilder builder)
        {
            var helper = builder.GetHighLevelHelper<IModuleHighLevelHelper>();
            var root = helper.CreateRoot(CompactDAQModuleKind.Name, LocalizedStrings.CSeriesDigitalModule, LocalName, null, 1);
            // The cast throws InvalidCastException if the root is not ISystemModelContent.
            ISystemModelContent system = (ISystemModelContent)root;

            // Line names come from the tuple (0, 16) passed to GetLineNames.
            builder.SetValue(system, DAQmxSymbols.DOLines, CatalogItemUtilities.GetLineNames((0, 16)));
            // Lines and ports are stored under separate symbols, and here there is a single port,
            // port0.
            builder.SetValue(system, DAQmxSymbols.DOPorts, new string[] { "port0" });
            string[] softFrontPanels = new string[] { "NationalInstruments.InstrumentFramework.DigitalOutput" };
            builder.SetValue(system, SoftFrontPanelSymbols.SupportedSoftFrontPanels, softFrontPanels);

            CatalogItemUtilities.AddDiagnosticSupport(builder, root, false);

            //Add SlotConnector
            helper.AddModuleConnector(root, new CSeriesSlotConnectorInfo());
            var fpgaBuilder = new CSeriesFpgaSdHelper(builder);
            fpgaBuilder.TryAddFpgaInternals(root, "NI_9478", LocalizedStrings.CSeriesDigitalModule);
        }
    }
}
