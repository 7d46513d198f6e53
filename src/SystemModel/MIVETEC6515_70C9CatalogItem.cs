using System.ComponentModel.Composition;
using System.Xml.Linq;
using NationalInstruments.DAQmx.SystemDesigner.Plugin.Resources;
using NationalInstruments.Pxi.SystemModel;
using NationalInstruments.SoftFrontPanel.SystemModel;
using NationalInstruments.SourceModel;
using NationalInstruments.SystemManagement;
using NationalInstruments.SystemModel;

namespace NationalInstruments.DAQmx.SystemDesign.SystemModel
{

    /// <summary>
    /// Defines the catalog item for NI PXI-6515[70C9].
    /// </summary>
    [PartMetadata("LicenseIdentifier", "{D040593E-F184-4AE5-9FEF-C98560B096D8}")]
    [ExportItemToCatalog(typeof(MIVETEC6515_70C9CatalogItem))]
    [WithHardwareIdentifierMetadata(1, 0x1093, 0x70C9)]
    [WithModuleMetadata(typeof(PxiHybridConnectorCatalogItem), 1, 0)]
    [WithHardwareDetectionMetadata(HardwareDetection.FullySupported)]
    public class MIVETEC6515_70C9CatalogItem : ICatalogItemExport<DigitalIOPXIModuleKind>
    {

        //// This is the local (vendorless) name that is used to form a fully-qualified XName
        //// for this item.
        private const string LocalName = "MIVETEC6515_70C9"; // **DO NOT CHANGE**

        /// <summary>
        /// The qualified name of this element.
        /// </summary>
        public static readonly XName Name = XName.Get(LocalName, "http://www.vendor.example/DAQmx.SystemDesigner.Plugin/SystemModel");

        /// <summary>
        /// Called by the framework to build the catalog item.
        /// </summary>
        /// <param name="builder">The catalog builder.</param>
        public void Build(ICatalogItemBuilder builder)
        {
            // The module is created first because every later SetValue and helper call targets
            // this process.
            IProcess moduleProcess = builder.BuildPxi1Module(DigitalIOPXIModuleKind.Name, LocalizedStrings.PXIDigitalIOModule, LocalName);

            // Board
            var doLines = CatalogItemUtilities.GetLineNames((4, 8), (5, 8), (6, 8), (7, 8));

            // DiLines
            builder.SetValue(moduleProcess, DAQmxSymbols.DILines, CatalogItemUtilities.GetLineNames((0, 8), (1, 8), (2, 8), (3, 8)));
            // DiPorts
            builder.SetValue(moduleProcess, DAQmxSymbols.DIPorts, new[] { "port0", "port1", "port2", "port3", "port0_32" });
            // DoLines
            builder.SetValue(moduleProcess, DAQmxSymbols.DOLines, doLines);
            // DoPorts
            builder.SetValue(moduleProcess, DAQmxSymbols.DOPorts, new[] { "port4", "port5", "port6", "port7", "port4_32" });

            // SoftFrontPanelSupport
            string[] fpClasses = new[]
            {
                "NationalInstruments.InstrumentFramework.DigitalInput",
                "NationalInstruments.InstrumentFramework.DigitalOutput"
            };
            // The panel list matches the channel kinds set above: input and output for this board.
            builder.SetValue(moduleProcess, SoftFrontPanelSymbols.SupportedSoftFrontPanels, fpClasses);

            //diag
            builder.AddDiagnosticSupport(moduleProcess, false);

            // doLines holds the output lines of ports 4 to 7, so the 32 Low states cover
            // exactly the 4 x 8 output lines, one state per line in order.
            builder.SetDigitalPowerUpStates(moduleProcess, doLines, CatalogItemUtilities.CreateArray(DigitalPowerUpStatesEnum.Low, 32));
        }
    }

}
// End Module
