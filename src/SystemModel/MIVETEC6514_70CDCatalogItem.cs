/*
 * Describes a PXI digital module split into two halves: ports 0 to 3 carry 32 input lines and
 * ports 4 to 7 carry 32 output lines. Build writes both line lists, the two sets of port names and
 * both front-panel classes onto the process from BuildPxi1Module. It then adds diagnostics and Low
 * power-up states. Only the output half gets power-up states, so the output line list is built
 * once and used twice.
 */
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

    [PartMetadata("LicenseIdentifier", "{D040593E-F184-4AE5-9FEF-C98560B096D8}")]
    [ExportItemToCatalog(typeof(MIVETEC6514_70CDCatalogItem))]
    [WithHardwareIdentifierMetadata(
        1,
        0x1093,
        0x70CD
    )]
    [WithModuleMetadata(typeof(PxiHybridConnectorCatalogItem), 1, 0)]
    [WithHardwareDetectionMetadata(HardwareDetection.FullySupported)]
    public class MIVETEC6514_70CDCatalogItem : ICatalogItemExport<DigitalIOPXIModuleKind>
    {
        //// This is the local (vendorless) name that is used to form a fully-qualified XName
        //// for this item.
        private const string LocalName = "MIVETEC6514_70CD"; // **DO NOT CHANGE**

        /// <summary>
        /// Name joins LocalName with a fixed namespace, so changing LocalName also changes this
        /// qualified name.
        /// </summary>
        public static readonly XName Name = XName.Get(LocalName, "http://www.vendor.example/DAQmx.SystemDesigner.Plugin/SystemModel");

        public void Build(ICatalogItemBuilder builder)
        {
            // All the settings that follow target this process, so it is created first.
            IProcess moduleProcess = builder.BuildPxi1Module(DigitalIOPXIModuleKind.Name,LocalizedStrings.PXIDigitalIOModule,LocalName);

            // Board
            var doLines = CatalogItemUtilities.GetLineNames((4, 8), (5, 8), (6, 8), (7, 8));

            // DiLines
            builder.SetValue(moduleProcess, DAQmxSymbols.DILines,CatalogItemUtilities.GetLineNames((0, 8), (1, 8), (2, 8), (3, 8)));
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
            // The front-panel list names one input class and one output class to match the two
            // halves of the module.
            builder.SetValue(moduleProcess, SoftFrontPanelSymbols.SupportedSoftFrontPanels, fpClasses);

            //diag
            builder.AddDiagnosticSupport(moduleProcess, false);
       
           
            // The 32 Low states line up one to one with the 32 output lines of ports 4 to 7 held
            // in doLines.
            builder.SetDigitalPowerUpStates(moduleProcess, doLines, CatalogItemUtilities.CreateArray(DigitalPowerUpStatesEnum.Low, 32));
          

        }
    }

}

// End of Module
