/*
 * Registers a four-channel sound and vibration input module in the system model catalog, and its
 * ExportItemToCatalog sets AccessModifier to CatalogAccessModifier.Static. Build makes the root
 * with the module helper and sets channels and front panel support. It then adds diagnostics, the
 * slot connector and FPGA internals, with no accessory slot. LocalName is a const, so Name reads
 * it even though Name is declared first.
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
    /// Catalog item for the 9234 module.
    /// </summary>
    [PartMetadata("LicenseIdentifier", "{D040593E-F184-4AE5-9FEF-C98560B096D8}")]
    [WithHardwareIdentifierMetadata(9, 4243, 29881)]
    [WithHardwareDetectionMetadata(HardwareDetection.Both)]
    [WithModuleMetadata(typeof(CompactDaqConnectorCatalogItem), 1, 0)]
    [ExportItemToCatalog(typeof(NI9234B_74B9CatalogItem), AccessModifier = CatalogAccessModifier.Static)]
    public class NI9234B_74B9CatalogItem : ICatalogItemExport<CompactDAQModuleKind>
    {
        /// <summary> Using to get the name of the model. </summary>
        public static readonly XName Name = XName.Get(LocalName, "http://www.vendor.example/DAQmx.SystemDesigner.Plugin/SystemModel");

        /// <summary>
        /// The name of the model.
        /// </summary>
        private const string LocalName = "NI9234B_74B9";

        /// <inheritdoc/>
        public void Build(ICatalogItemBuilder builder)
        {
            var helper = builder.GetHighLevelHelper<IModuleHighLevelHelper>();
            var root = helper.CreateRoot(CompactDAQModuleKind.Name, LocalizedStrings.CSeriesSoundAndVibrationInputModule, LocalName, null, 1);
            // Every builder.SetValue call below targets this cast of the root, and a root of
            // another type throws here.
            ISystemModelContent system = (ISystemModelContent)root;

            // Four channel names are given literally, ai0 to ai3.
            builder.SetValue(system, DAQmxSymbols.AIChannels, new string[] { "ai0", "ai1", "ai2", "ai3" });
            string[] softFrontPanels = new string[] { "NationalInstruments.InstrumentFramework.AnalogInput" };
            builder.SetValue(system, SoftFrontPanelSymbols.SupportedSoftFrontPanels, softFrontPanels);

            CatalogItemUtilities.AddDiagnosticSupport(builder, root, false);

            //Add SlotConnector
            helper.AddModuleConnector(root, new CSeriesSlotConnectorInfo());
            var fpgaBuilder = new CSeriesFpgaSdHelper(builder);
            // The FPGA name is NI_9234, without the B that LocalName carries.
            fpgaBuilder.TryAddFpgaInternals(root, "NI_9234", LocalizedStrings.CSeriesSoundAndVibrationInputModule);
        }
    }
}
