/*
 * Defines the catalog entry for the NI9481_7164 C Series relay output module. Build creates a root
 * process under the relay output UI name, then stores four counter-output channels, a narrower set
 * of digital-output lines, one port, soft front panel identifiers and diagnostics on it, and
 * attaches a slot connector. Last, CSeriesFpgaSdHelper adds FPGA internals, but only when the cRIO
 * system design assembly is loaded and the NI_9481 catalog item can be instantiated.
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
    /// NI9481_7164 catalog item
    /// </summary>
    [ExportItemToCatalog(typeof(NI9481_7164CatalogItem))]
    [PartMetadata("LicenseIdentifier", "{D040593E-F184-4AE5-9FEF-C98560B096D8}")]
    [WithHardwareIdentifierMetadata(9, 4243, 29028)]
    [WithHardwareDetectionMetadata(HardwareDetection.None)]
    [WithModuleMetadata(typeof(CompactDaqConnectorCatalogItem), 1, 0)]
    public class NI9481_7164CatalogItem : ICatalogItemExport<CompactDAQModuleKind>
    {
        /// <summary>
        /// Used both as the local part of Name and as the unique name passed to CreateRoot.
        /// </summary>
        private const string LocalName = "NI9481_7164";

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
            // Used for the root process and later for the slot connector.
            var moduleHelper = builder.GetHighLevelHelper<IModuleHighLevelHelper>();

            // The relay output UI name given here is also passed as the label to the FPGA helper
            // at the end.
            IProcess moduleProcess = moduleHelper.CreateRoot(CompactDAQModuleKind.Name, //Type of process
                                                             LocalizedStrings.CSeriesRelayOutputModule,  // UI name
                                                             LocalName,            // Unique name
                                                             null, //Hardware identifier
                                                             1);              // Slot


            // Four counters, ctr0 to ctr3; unlike the 9472 entries there is no freqout channel.
            builder.SetValue(moduleProcess, DAQmxSymbols.COChannels, new string[]
                             {"ctr0", "ctr1", "ctr2", "ctr3"});
            // The pair (0, 4) gives GetLineNames a narrower range than the (0, 8) used by the 9472
            // entries.
            builder.SetValue(moduleProcess, DAQmxSymbols.DOLines, CatalogItemUtilities.GetLineNames((0, 4)));
            builder.SetValue(moduleProcess, DAQmxSymbols.DOPorts, new string[] { "port0" });
            // These panels correspond to the counter-output and digital-output channels set above.
            var supportedSoftFrontPanels = new string[] { "NationalInstruments.InstrumentFramework.CounterOutput", "NationalInstruments.InstrumentFramework.DigitalOutput" };
            builder.SetValue(moduleProcess, SoftFrontPanelSymbols.SupportedSoftFrontPanels, supportedSoftFrontPanels);
            // Diagnostic support is added without self-calibration, as for the other single-slot
            // modules.
            CatalogItemUtilities.AddDiagnosticSupport(builder, moduleProcess, selfCalibration: false);

            // Attached after all channel values and diagnostics, on the same root.
            moduleHelper.AddModuleConnector(moduleProcess, new CSeriesSlotConnectorInfo());

            // Wraps the current builder; the helper keeps that builder for setting the label and
            // instantiating the internals.
            var fpgaSdHelper = new CSeriesFpgaSdHelper(builder);
            // Returns false and leaves the process as is when the cRIO assembly is not loaded.
            // Otherwise LabelName is set to the relay output UI name and NI_9481.Function is
            // instantiated from the cRIO namespace, with process name "Mod" because NI_9481 has no
            // switch case. A missing item is caught as InvalidOperationException and reported as
            // false.
            fpgaSdHelper.TryAddFpgaInternals(moduleProcess, "NI_9481", LocalizedStrings.CSeriesRelayOutputModule);
        }
    }
}
