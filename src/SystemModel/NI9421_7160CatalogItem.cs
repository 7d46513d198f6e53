/*
 * Defines the catalog entry for the NI9421_7160 C Series digital module. Build creates the root
 * process, stores four counter-input channels, digital-input lines, one port, soft front panel
 * identifiers, diagnostics and a slot connector on it, then asks CSeriesFpgaSdHelper for FPGA
 * internals. That helper does nothing unless the cRIO system design assembly is loaded. The entry
 * passes the same module type, NI_9421, as the DSUB variant, so both resolve to one internals
 * catalog item.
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
    /// NI9421_7160 catalog item
    /// </summary>
    [ExportItemToCatalog(typeof(NI9421_7160CatalogItem))]
    [PartMetadata("LicenseIdentifier", "{D040593E-F184-4AE5-9FEF-C98560B096D8}")]
    [WithHardwareIdentifierMetadata(9, 4243, 29024)]
    [WithHardwareDetectionMetadata(HardwareDetection.None)]
    [WithModuleMetadata(typeof(CompactDaqConnectorCatalogItem), 1, 0)]
    public class NI9421_7160CatalogItem : ICatalogItemExport<CompactDAQModuleKind>
    {
        /// <summary>
        /// Used both for the XName in Name and as the unique name passed to CreateRoot, keeping the
        /// two identical.
        /// </summary>
        private const string LocalName = "NI9421_7160";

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
            // The module helper both creates the root and later attaches the slot connector.
            var moduleHelper = builder.GetHighLevelHelper<IModuleHighLevelHelper>();

            // All values below are written onto the process returned here, so it must be created
            // first.
            IProcess moduleProcess = moduleHelper.CreateRoot(CompactDAQModuleKind.Name, //Type of process
                                                             LocalizedStrings.CSeriesDigitalModule, //UI name
                                                             LocalName,            //Unique name
                                                             null, //Hardware identifier
                                                             1);              //Slot

            // Counters ctr0 through ctr3 are exposed for counter input.
            builder.SetValue(moduleProcess, DAQmxSymbols.CIChannels, new string[]
                             {"ctr0", "ctr1", "ctr2", "ctr3"});
            // The digital-input line names come from GetLineNames for the pair (0, 8).
            builder.SetValue(moduleProcess, DAQmxSymbols.DILines, CatalogItemUtilities.GetLineNames((0, 8)));
            builder.SetValue(moduleProcess, DAQmxSymbols.DIPorts, new string[] { "port0" });
            // Listed panels pair with the counter-input and digital-input channels set above.
            var supportedSoftFrontPanels = new string[] { "NationalInstruments.InstrumentFramework.CounterInput", "NationalInstruments.InstrumentFramework.DigitalInput" };
            builder.SetValue(moduleProcess, SoftFrontPanelSymbols.SupportedSoftFrontPanels, supportedSoftFrontPanels);

            // Self-calibration is turned off for this module's diagnostics.
            CatalogItemUtilities.AddDiagnosticSupport(builder, moduleProcess, selfCalibration: false);

            // The connector is added after the channel values, on the same root process.
            moduleHelper.AddModuleConnector(moduleProcess, new CSeriesSlotConnectorInfo());

            // Each Build makes its own helper around the current builder.
            var fpgaSdHelper = new CSeriesFpgaSdHelper(builder);
            // Unless the cRIO assembly is loaded this returns false and leaves the process as
            // built. When it is loaded, LabelName is set to the digital module UI name and the
            // item NI_9421.Function is instantiated; with no switch case for NI_9421 its process
            // name is "Mod". A missing item throws InvalidOperationException, which the helper
            // catches and turns into false.
            fpgaSdHelper.TryAddFpgaInternals(moduleProcess, "NI_9421", LocalizedStrings.CSeriesDigitalModule);
        }
    }
}
