/*
 * Defines the catalog entry for the NI9421DSUB_7161 C Series digital module. Build first creates
 * the module's root process, then writes counter-input channels, digital-input lines and port,
 * soft front panel identifiers, diagnostics and a slot connector onto it through the builder.
 * Last, it hands the process to CSeriesFpgaSdHelper, which adds FPGA internals only when the cRIO
 * system design assembly is loaded. Apart from its names and the last hardware identifier number,
 * the class matches the NI9421_7160 entry, including the module type it passes to the FPGA helper.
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
    /// NI9421DSUB_7161 catalog item
    /// </summary>
    [ExportItemToCatalog(typeof(NI9421DSUB_7161CatalogItem))]
    [PartMetadata("LicenseIdentifier", "{D040593E-F184-4AE5-9FEF-C98560B096D8}")]
    [WithHardwareIdentifierMetadata(9, 4243, 29025)]
    [WithHardwareDetectionMetadata(HardwareDetection.None)]
    [WithModuleMetadata(typeof(CompactDaqConnectorCatalogItem), 1, 0)]
    public class NI9421DSUB_7161CatalogItem : ICatalogItemExport<CompactDAQModuleKind>
    {
        /// <summary>
        /// Serves twice: as the local part of Name under the DAQmx plugin namespace and as the
        /// unique name given to CreateRoot, so changing it renames both.
        /// </summary>
        private const string LocalName = "NI9421DSUB_7161";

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
            // Every later call works through this helper or the builder on the process it returns.
            var moduleHelper = builder.GetHighLevelHelper<IModuleHighLevelHelper>();

            // The process created here is the target of every SetValue, diagnostic, connector and
            // FPGA call below, so it has to exist before any of them.
            IProcess moduleProcess = moduleHelper.CreateRoot(CompactDAQModuleKind.Name, //Type of process
                                                             LocalizedStrings.CSeriesDigitalModule, // UI name
                                                             LocalName,            // Unique name
                                                             null, //Hardware identifier
                                                             1);              //Slot


            // Four counters, ctr0 to ctr3, are offered as counter-input channels beside the
            // digital-input lines.
            builder.SetValue(moduleProcess, DAQmxSymbols.CIChannels, new string[]
                             {"ctr0", "ctr1", "ctr2", "ctr3"});
            // Line names are generated by CatalogItemUtilities.GetLineNames from the pair (0, 8)
            // rather than listed by hand.
            builder.SetValue(moduleProcess, DAQmxSymbols.DILines, CatalogItemUtilities.GetLineNames((0, 8)));
            builder.SetValue(moduleProcess, DAQmxSymbols.DIPorts, new string[] { "port0" });
            // These identifiers match the two channel kinds stored above, counter input and
            // digital input.
            var supportedSoftFrontPanels = new string[] { "NationalInstruments.InstrumentFramework.CounterInput", "NationalInstruments.InstrumentFramework.DigitalInput" };
            builder.SetValue(moduleProcess, SoftFrontPanelSymbols.SupportedSoftFrontPanels, supportedSoftFrontPanels);

            // Diagnostics are attached with self-calibration turned off.
            CatalogItemUtilities.AddDiagnosticSupport(builder, moduleProcess, selfCalibration: false);

            moduleHelper.AddModuleConnector(moduleProcess, new CSeriesSlotConnectorInfo());

            // The helper keeps the builder and uses it both to set the label and to instantiate
            // the internals item.
            var fpgaSdHelper = new CSeriesFpgaSdHelper(builder);
            // Returns false without touching the process unless the cRIO assembly is loaded.
            // Otherwise it sets LabelName to the UI name, then instantiates the cRIO catalog item
            // named NI_9421.Function. NI_9421 has no case in the helper's switch, so the internals
            // process is named "Mod". A missing item ends in a caught InvalidOperationException
            // and false; Build ends the same way either way.
            fpgaSdHelper.TryAddFpgaInternals(moduleProcess, "NI_9421", LocalizedStrings.CSeriesDigitalModule);
        }
    }
}
