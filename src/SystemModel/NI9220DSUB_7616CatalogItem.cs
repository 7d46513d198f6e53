/*
 * Describes one analog voltage input module as a catalog entry. Build first creates the module's
 * root node, and every later call writes onto that node, so creating it must stay first. The
 * channel names are generated for a count of 16, and the analog input soft front panel is listed.
 * Diagnostics, the C Series slot connector and the FPGA internals are then added.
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

namespace NationalInstruments.DAQmx.SystemDesign.SystemModel
{
    /// <summary>
    /// Class to capture catalog items for Compact DAQ AI module.
    /// </summary>
    [PartMetadata("LicenseIdentifier", "{D040593E-F184-4AE5-9FEF-C98560B096D8}")]
    [ExportItemToCatalog(typeof(NI9220DSUB_7616CatalogItem))]
    [WithHardwareIdentifierMetadata(0x9, 0x1093, 0x7616)]
    [WithHardwareDetectionMetadata(HardwareDetection.Unsupported)]
    [WithModuleMetadata(typeof(CompactDaqConnectorCatalogItem), 1, 0)]
    public class NI9220DSUB_7616CatalogItem : ICatalogItemExport<CompactDAQModuleKind>
    {
        /// <summary>
        /// Serves both as the local part of Name and as the identifier given to CreateRoot, so
        /// changing it changes both together.
        /// </summary>
        private const string LocalName = "NI9220DSUB_7616";
        /// <summary>
        /// Xml name for the <see cref="NI9220DSUB_7616CatalogItem"/>.
        /// </summary>
        public static readonly XName Name = XName.Get(LocalName, "http://www.vendor.example/DAQmx.SystemDesigner.Plugin/SystemModel");

        public void Build(ICatalogItemBuilder builder)
        {
            var helper = builder.GetHighLevelHelper<IModuleHighLevelHelper>();
            var module = helper.CreateRoot(CompactDAQModuleKind.Name, LocalizedStrings.CSeriesVoltageInputModule, LocalName);

            // Load the DAQmx engine with the module's channels.
            builder.SetValue(module, DAQmxSymbols.AIChannels, CatalogItemUtilities.GetAnalogInputNames(16));
            // Only the analog input soft front panel is offered for this module.
            var softPanels = new string[] { "NationalInstruments.InstrumentFramework.AnalogInput" };
            builder.SetValue(module, SoftFrontPanelSymbols.SupportedSoftFrontPanels, softPanels);

            CatalogItemUtilities.AddDiagnosticSupport(builder, module);
            helper.AddModuleConnector(module, new CSeriesSlotConnectorInfo());

            var fpgaSdHelper = new CSeriesFpgaSdHelper(builder);
            // The FPGA entry is keyed by "NI_9220" rather than LocalName, and it reuses the
            // display string given to CreateRoot, so edit the two together.
            fpgaSdHelper.TryAddFpgaInternals(module, "NI_9220", LocalizedStrings.CSeriesVoltageInputModule);
        }
    }
}
