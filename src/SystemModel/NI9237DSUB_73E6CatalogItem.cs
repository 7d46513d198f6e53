/*
 * Registers a four-channel strain bridge input module in the system model catalog via the class
 * attributes, and Build fills in its model. Everything hangs off one root made by the module
 * helper, so the root must be created before the rest. Channel names and front panel support are
 * set through the builder. Then diagnostics, a Connector0 accessory slot, the slot connector and
 * FPGA internals are added. Because LocalName is a const, Name gets its value regardless of
 * declaration order.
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
    /// Catalog item for the 9237 module.
    /// </summary>
    [PartMetadata("LicenseIdentifier", "{D040593E-F184-4AE5-9FEF-C98560B096D8}")]
    [WithHardwareIdentifierMetadata(9, 4243, 29670)]
    [WithHardwareDetectionMetadata(HardwareDetection.Both)]
    [WithModuleMetadata(typeof(CompactDaqConnectorCatalogItem), 1, 0)]
    [ExportItemToCatalog(typeof(NI9237DSUB_73E6CatalogItem))]
    public class NI9237DSUB_73E6CatalogItem : ICatalogItemExport<CompactDAQModuleKind>
    {
        /// <summary> Using to get the name of the model. </summary>
        public static readonly XName Name = XName.Get(LocalName, "http://www.vendor.example/DAQmx.SystemDesigner.Plugin/SystemModel");

        /// <summary>
        /// The name of the model.
        /// </summary>
        private const string LocalName = "NI9237DSUB_73E6";

        /// <inheritdoc/>
        public void Build(ICatalogItemBuilder builder)
        {
            var helper = builder.GetHighLevelHelper<IModuleHighLevelHelper>();
            var root = helper.CreateRoot(CompactDAQModuleKind.Name, LocalizedStrings.CSeriesStrainBridgeInputModule, LocalName, null, 1);
            // This is a direct cast, so a root that is not ISystemModelContent fails here with
            // InvalidCastException.
            ISystemModelContent system = (ISystemModelContent)root;

            // Only four channels are given, listed literally as ai0 to ai3.
            builder.SetValue(system, DAQmxSymbols.AIChannels, new string[] { "ai0", "ai1", "ai2", "ai3" });
            string[] softFrontPanels = new string[] { "NationalInstruments.InstrumentFramework.AnalogInput" };
            builder.SetValue(system, SoftFrontPanelSymbols.SupportedSoftFrontPanels, softFrontPanels);

            CatalogItemUtilities.AddDiagnosticSupport(builder, root, false);

            // Slot index 0, named Connector0, accepts just the 37-Pin TB accessory.
            helper.AddAccessorySlot(root, "Connector0", 0, new string[] { "37-Pin TB" }, LocalizedStrings.Connector0);

            //Add SlotConnector
            helper.AddModuleConnector(root, new CSeriesSlotConnectorInfo());
            var fpgaBuilder = new CSeriesFpgaSdHelper(builder);
            fpgaBuilder.TryAddFpgaInternals(root, "NI_9237", LocalizedStrings.CSeriesStrainBridgeInputModule);
        }
    }
}
