using System.ComponentModel.Composition;
using System.Xml.Linq;
using NationalInstruments;
using NationalInstruments.DAQmx.SystemDesigner.Plugin;
using NationalInstruments.DAQmx.SystemDesigner.Plugin.Resources;
using NationalInstruments.Pxi.SystemModel;
using NationalInstruments.SoftFrontPanel.SystemModel;
using NationalInstruments.SourceModel;
using NationalInstruments.SystemManagement;
using NationalInstruments.SystemModel;

namespace NationalInstruments.DAQmx.SystemDesign.SystemModel
{
    /// <summary>
    /// This is the MIVETEC6529_7327 catalog item implementation.
    /// </summary>
    [ExportItemToCatalog(typeof(MIVETEC6529_7327CatalogItem))]
    [WithModuleMetadata(typeof(PxiHybridConnectorCatalogItem), (ushort)1, (ushort)0)]
    [WithHardwareIdentifierMetadata((ushort)1, (ushort)0x1093, (ushort)0x7327)]
    [WithHardwareDetectionMetadata(HardwareDetection.None)]
    [PartMetadata("LicenseIdentifier", "{D040593E-F184-4AE5-9FEF-C98560B096D8}")]
    public class MIVETEC6529_7327CatalogItem : ICatalogItemExport<DigitalIOPXIModuleKind>
    {
        /// <summary>
        /// The local name of the model that has been set for this catalog item
        /// </summary>
        private const string LocalName = "MIVETEC6529_7327";

        /// <summary>
        /// Name of catalog item.
        /// </summary>
        /// <remarks>
        /// This needs to be kept in sync with the @kind hardware detection pattern element item name.
        /// </remarks>
        public static readonly XName Name = XName.Get(LocalName, "http://www.ni.com/DAQmx.SystemDesigner.Plugin/SystemModel");

        /// <summary>
        /// Builds this instance.
        /// </summary>
        public void Build(ICatalogItemBuilder builder)
        {
            // A digital-only module, so no analog or counter channels are set and only the digital
            // input front panel is offered.
            var module = builder.BuildPxi1Module(
                DigitalIOPXIModuleKind.Name,
                LocalizedStrings.PXIDigitalIOModule,
                LocalName);
            // Six ports of eight lines give 48 input lines, port0 through port5; the port tuples
            // must stay in step with the port count below.
            builder.SetValue(
                module,
                DAQmxSymbols.DILines,
                CatalogItemUtilities.GetLineNames((0, 8), (1, 8), (2, 8), (3, 8), (4, 8), (5, 8)));
            // Six ports must match the six port tuples used for the line names above.
            builder.SetValue(module, DAQmxSymbols.DIPorts, CatalogItemUtilities.GetPortNames(6));

            // Set SoftFrontPanel Support
            var supportedFrontPanels = new[] { "NationalInstruments.InstrumentFramework.DigitalInput" };
            // The diagnostics call below leaves out self-calibration, unlike the other modules
            // here.
            builder.SetValue(module, SoftFrontPanelSymbols.SupportedSoftFrontPanels, supportedFrontPanels);

            // Add Diagnostics Support
            builder.AddDiagnosticSupport(module, selfCalibration: false);
        }
    }
}
