/*
 * Registers an analog voltage input module whose fourth input channel is named "neutral" instead
 * of following the aiN pattern. Build creates the root node, then sets the channel list ai0, ai1,
 * ai2, neutral and the analog input soft front panel. It then adds diagnostics, the C Series slot
 * connector and the FPGA internals. All of these write onto the node that CreateRoot returns, so
 * that call must come first.
 */
using System.ComponentModel.Composition;
using System.Xml.Linq;

using NationalInstruments.DAQmx.SystemDesigner.Plugin.Resources;
using NationalInstruments.SoftFrontPanel.SystemModel;
using NationalInstruments.SourceModel;
using NationalInstruments.SourceModel.SystemModelHelpers;
using NationalInstruments.SystemManagement;
using NationalInstruments.SystemManagement.Symbols;
using NationalInstruments.SystemModel;
using static System.FormattableString;

namespace NationalInstruments.DAQmx.SystemDesign.SystemModel
{
    /// <summary>
    /// Class to capture catalog items for Compact DAQ AI module.
    /// </summary>
    [PartMetadata("LicenseIdentifier", "{D040593E-F184-4AE5-9FEF-C98560B096D8}")]
    [ExportItemToCatalog(typeof(NI9244_770FCatalogItem))]
    [WithHardwareIdentifierMetadata(0x9, 0x1093, 0x770F)]
    [WithHardwareDetectionMetadata(HardwareDetection.Unsupported)]
    [WithModuleMetadata(typeof(CompactDaqConnectorCatalogItem), 1, 0)]
    public class NI9244_770FCatalogItem : ICatalogItemExport<CompactDAQModuleKind>
    {
        /// <summary>
        /// Serves as both the XML local name and the root identifier.
        /// </summary>
        private const string LocalName = "NI9244_770F";
        /// <summary>
        /// Xml name for the <see cref="NI9244_770FCatalogItem"/>.
        /// </summary>
        public static readonly XName Name = XName.Get(LocalName, "http://www.vendor.example/DAQmx.SystemDesigner.Plugin/SystemModel");

        public void Build(ICatalogItemBuilder builder)
        {
            var helper = builder.GetHighLevelHelper<IModuleHighLevelHelper>();
            var module = helper.CreateRoot(CompactDAQModuleKind.Name, LocalizedStrings.CSeriesVoltageInputModule, LocalName);

            // Load the DAQmx engine with the module's channels.
            builder.SetValue(module, DAQmxSymbols.AIChannels, new string[] { "ai0", "ai1", "ai2", "neutral" });
            // Lists the analog input soft front panel only.
            var softPanels = new string[] { "NationalInstruments.InstrumentFramework.AnalogInput" };
            builder.SetValue(module, SoftFrontPanelSymbols.SupportedSoftFrontPanels, softPanels);

            CatalogItemUtilities.AddDiagnosticSupport(builder, module);
            helper.AddModuleConnector(module, new CSeriesSlotConnectorInfo());

            var fpgaSdHelper = new CSeriesFpgaSdHelper(builder);
            // Uses the key "NI_9244" and repeats the voltage input display string given to
            // CreateRoot.
            fpgaSdHelper.TryAddFpgaInternals(module, "NI_9244", LocalizedStrings.CSeriesVoltageInputModule);
        }
    }
}
