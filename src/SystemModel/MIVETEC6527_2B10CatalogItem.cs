using System.ComponentModel.Composition;
using System.Xml.Linq;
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
    /// The MIVETEC6527_2B10 Catalog Item.
    /// </summary>
    [PartMetadata("LicenseIdentifier", "{D040593E-F184-4AE5-9FEF-C98560B096D8}")]
    [WithHardwareIdentifierMetadata(0x001, 0x1093, 0x2B10)]
    [WithHardwareDetectionMetadata(HardwareDetection.None)]
    [WithModuleMetadata(typeof(PxiHybridConnectorCatalogItem), (int) ModuleConnector.Connector0, (int) ModuleAttachMode.Default)]
    [ExportItemToCatalog(typeof(MIVETEC6527_2B10CatalogItem))]
    public class MIVETEC6527_2B10CatalogItem : ICatalogItemExport<DigitalIOPXIModuleKind>
    {
        /// <summary>
        /// The local name doubles as the element name in the DAQmx namespace and as the module
        /// identifier given to the builder.
        /// </summary>
        private const string LocalName = "MIVETEC6527_2B10";

        /// <summary>
        /// The type name of the Catalog Item.
        /// </summary>
        public static readonly XName Name = XName.Get(LocalName, CatalogItemUtilities.DAQmxNamespace);

        /// <summary>
        /// Builds the process that represents this Catalog Item.
        /// </summary>
        /// <param name="builder">The builder responsible for constructing the SourceModel Process that will be added to a SystemModel.</param>
        public void Build(ICatalogItemBuilder builder)
        {
            // The process must be built first, since every later step writes onto it.
            IProcess process = builder.BuildPxi1Module(DigitalIOPXIModuleKind.Name, LocalizedStrings.PXIDigitalIOModule, LocalName);

            // Digital Input Channels - Ports 0 to 2, Digital Output Channels - Ports 3 to 5
            string[] lines = CatalogItemUtilities.GetLineNames((3, 8), (4, 8), (5, 8));
            // Input lines come from ports 0 to 2 at 8 lines each, giving 24 lines, and are kept
            // apart from the output lines.
            builder.SetValue(process, DAQmxSymbols.DILines, CatalogItemUtilities.GetLineNames((0, 8), (1, 8), (2, 8)));
            // "port0_24" is listed alongside the three 8-line input ports, next to their 24 input
            // lines.
            builder.SetValue(process, DAQmxSymbols.DIPorts, new string[] { "port0", "port1", "port2", "port0_24" });
            // The output lines are ports 3 to 5, giving 24 lines; the same array is reused below
            // for the power-up states.
            builder.SetValue(process, DAQmxSymbols.DOLines, lines);
            // "port3_24" is listed alongside the three 8-line output ports, matching the input
            // side.
            builder.SetValue(process, DAQmxSymbols.DOPorts, new string[] { "port3", "port4", "port5", "port3_24" });

            // Supported soft front panels
            var supportedSoftFrontPanels = new[] {
                "NationalInstruments.InstrumentFramework.DigitalInput"
                , "NationalInstruments.InstrumentFramework.DigitalOutput"
            };
            // Only the digital input and output panels are listed, since there are no analog or
            // counter channels.
            builder.SetValue(process, SoftFrontPanelSymbols.SupportedSoftFrontPanels, supportedSoftFrontPanels);

            // Self-calibration is left out for this module; reset and self-test are still added.
            CatalogItemUtilities.AddDiagnosticSupport(builder, process, selfCalibration: false);

            // Power-up states cover the output lines only, and the array is sized to match them:
            // 24 entries, all Low, one per line of ports 3 to 5.
            CatalogItemUtilities.SetDigitalPowerUpStates(builder, process
                , lines
                , CatalogItemUtilities.CreateArray(DigitalPowerUpStatesEnum.Low, 24));
        }
    }
}
