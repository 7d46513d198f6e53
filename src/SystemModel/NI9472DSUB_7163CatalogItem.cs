/*
 * Defines the catalog entry for the NI9472DSUB_7163 C Series digital output module. Build creates
 * a root process, writes counter-output channels, digital-output lines and port, soft front panel
 * identifiers and diagnostics to it, then attaches a slot connector. It ends by asking
 * CSeriesFpgaSdHelper for FPGA internals, added only when the cRIO system design assembly is
 * loaded and the matching catalog item exists. It shares its settings and its NI_9472 module type
 * with the NI9472_7162 entry.
 */
using System;
using System.ComponentModel.Composition;
using System.Xml.Linq;
using NationalInstruments.DAQmx.SystemDesigner.Plugin.Resources;
using NationalInstruments.Restricted;
using NationalInstruments.SourceModel;
using NationalInstruments.SystemManagement;
using NationalInstruments.SystemModel;
using NationalInstruments.SoftFrontPanel.SystemModel;

namespace NationalInstruments.DAQmx.SystemDesign.SystemModel
{
    /// <summary>
    /// NI9472DSUB_7163 catalog item
    /// </summary>
    [ExportItemToCatalog(typeof(NI9472DSUB_7163CatalogItem))]
    [PartMetadata("LicenseIdentifier", "{D040593E-F184-4AE5-9FEF-C98560B096D8}")]
    [WithHardwareIdentifierMetadata(9, 4243, 29027)]
    [WithHardwareDetectionMetadata(HardwareDetection.None)]
    [WithModuleMetadata(typeof(CompactDaqConnectorCatalogItem), 1, 0)]
    public class NI9472DSUB_7163CatalogItem : ICatalogItemExport<CompactDAQModuleKind>
    {
        /// <summary>
        /// Doubles as the local part of Name and as the unique name handed to CreateRoot.
        /// </summary>
        private const string LocalName = "NI9472DSUB_7163";

        /// <summary>
        /// Name of the catalog item.
        /// </summary>
        public static readonly XName Name = XName.Get(LocalName, CatalogItemUtilities.DAQmxPluginNamespaceUrl);

        /// <summary>
        /// Builds the catalog item.
        /// </summary>
        /// <param name="builder">The builder.</param>
        public void Build(ICatalogItemBuilder builder)
        {
            // Fetched once and used both for CreateRoot and for adding the slot connector.
            var moduleHelper = builder.GetHighLevelHelper<IModuleHighLevelHelper>();

            // The returned process is the single target for all values, diagnostics, the connector
            // and the FPGA internals that follow.
            IProcess moduleProcess = moduleHelper.CreateRoot(CompactDAQModuleKind.Name, //Type of process
                                                             LocalizedStrings.CSeriesDigitalModule,  // UI name
                                                             LocalName,            // Unique name
                                                             null, //Hardware identifier
                                                             1);              // Slot


            // Five counter-output channels: the four counters plus freqout, one more than the 9481
            // entry lists.
            builder.SetValue(moduleProcess, DAQmxSymbols.COChannels, new string[]
                             {"ctr0", "ctr1", "ctr2", "ctr3", "freqout"});
            // Output line names are generated from the pair (0, 8) by GetLineNames.
            builder.SetValue(moduleProcess, DAQmxSymbols.DOLines, CatalogItemUtilities.GetLineNames((0, 8)));
            builder.SetValue(moduleProcess, DAQmxSymbols.DOPorts, new string[] { "port0" });
            var supportedSoftFrontPanels = new string[] { "NationalInstruments.InstrumentFramework.CounterOutput", "NationalInstruments.InstrumentFramework.DigitalOutput" };
            // The counter-output and digital-output panels mirror the two channel kinds stored
            // above.
            builder.SetValue(moduleProcess, SoftFrontPanelSymbols.SupportedSoftFrontPanels, supportedSoftFrontPanels);
            // Diagnostic support is added without self-calibration.
            CatalogItemUtilities.AddDiagnosticSupport(builder, moduleProcess, selfCalibration: false);

            // The slot connector is attached once all channel values are in place.
            moduleHelper.AddModuleConnector(moduleProcess, new CSeriesSlotConnectorInfo());

            // A fresh helper wraps this builder; it keeps no state between Build calls beyond a
            // shared lazy check for the cRIO assembly.
            var fpgaSdHelper = new CSeriesFpgaSdHelper(builder);
            // Returns false at once when the cRIO assembly is not loaded. Otherwise it sets
            // LabelName to the digital module UI name and instantiates NI_9472.Function from the
            // cRIO namespace. NI_9472 has no case in the helper's switch, so the internals process
            // gets the name "Mod". If that item is missing, the caught InvalidOperationException
            // yields false.
            fpgaSdHelper.TryAddFpgaInternals(moduleProcess, "NI_9472", LocalizedStrings.CSeriesDigitalModule);
        }
    }
}
