/*
 * Registers an analog input module in the system model catalog. The attributes export the class
 * and attach license, hardware identifier, detection and module metadata, and Build fills in the
 * model. Build creates a root element through the module helper. It then attaches channels, front
 * panel support, diagnostics, an accessory slot, the slot connector and FPGA internals to that
 * root, so the root must come first. LocalName is a const, so declaring it after Name still gives
 * Name its value.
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
    /// Catalog item for the 9207 module.
    /// </summary>
    [PartMetadata("LicenseIdentifier", "{D040593E-F184-4AE5-9FEF-C98560B096D8}")]
    [WithHardwareIdentifierMetadata(9, 4243, 29919)]
    [WithHardwareDetectionMetadata(HardwareDetection.Both)]
    [WithModuleMetadata(typeof(CompactDaqConnectorCatalogItem), 1, 0)]
    [ExportItemToCatalog(typeof(NI9207DSUB_74DFCatalogItem))]
    public class NI9207DSUB_74DFCatalogItem : ICatalogItemExport<CompactDAQModuleKind>
    {
        /// <summary> Using to get the name of the model. </summary>
        public static readonly XName Name = XName.Get(LocalName, "http://www.vendor.example/DAQmx.SystemDesigner.Plugin/SystemModel");

        /// <summary>
        /// The name of the model.
        /// </summary>
        private const string LocalName = "NI9207DSUB_74DF";

        /// <inheritdoc/>
        public void Build(ICatalogItemBuilder builder)
        {
            var helper = builder.GetHighLevelHelper<IModuleHighLevelHelper>();
            var root = helper.CreateRoot(CompactDAQModuleKind.Name, LocalizedStrings.CSeriesAnalogInputModule, LocalName, null, 1);
            // This is a direct cast, so a root that is not ISystemModelContent throws
            // InvalidCastException before any value is set.
            ISystemModelContent system = (ISystemModelContent)root;

            // Sixteen analog input channel names are generated rather than listed.
            builder.SetValue(system, DAQmxSymbols.AIChannels, CatalogItemUtilities.GetAnalogInputNames(16));
            string[] softFrontPanels = new string[] { "NationalInstruments.InstrumentFramework.AnalogInput" };
            builder.SetValue(system, SoftFrontPanelSymbols.SupportedSoftFrontPanels, softFrontPanels);

            CatalogItemUtilities.AddDiagnosticSupport(builder, root, false);

            // Connector0, at index 0, accepts one accessory type, the 37-Pin TB.
            helper.AddAccessorySlot(root, "Connector0", 0, new string[] { "37-Pin TB" }, LocalizedStrings.Connector0);

            //Add SlotConnector
            helper.AddModuleConnector(root, new CSeriesSlotConnectorInfo());
            var fpgaBuilder = new CSeriesFpgaSdHelper(builder);
            // Reuses the localized module text given to the root.
            fpgaBuilder.TryAddFpgaInternals(root, "NI_9207", LocalizedStrings.CSeriesAnalogInputModule);
        }
    }
}
