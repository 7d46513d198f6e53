/*
 * Describes an output-only PXI digital module to the catalog with the same resources as its
 * sibling item: 64 output lines, ten output port names, one front-panel class, diagnostics and Low
 * power-up states. Build builds the output line list once and uses it both for DOLines and for the
 * power-up states. Everything is written onto the process that BuildPxi1Module returns.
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
    [ExportItemToCatalog(typeof(MIVETEC6513_70D1CatalogItem))]
    [WithHardwareIdentifierMetadata(
        1,
        0x1093,
        0x70D1
    )]
    [WithModuleMetadata(typeof(PxiHybridConnectorCatalogItem), 1, 0)]
    [WithHardwareDetectionMetadata(HardwareDetection.FullySupported)]
    public class MIVETEC6513_70D1CatalogItem : ICatalogItemExport<DigitalIOPXIModuleKind>
    {

        
        //// This is the local (vendorless) name that is used to form a fully-qualified XName
        //// for this item.
        private const string LocalName = "MIVETEC6513_70D1"; // **DO NOT CHANGE**

        public static readonly XName Name = XName.Get(LocalName, "http://www.vendor.example/DAQmx.SystemDesigner.Plugin/SystemModel");

        public void Build(ICatalogItemBuilder builder)
        {
            // The process must exist before the lines and ports below can be set on it.
            IProcess moduleProcess = builder.BuildPxi1Module(DigitalIOPXIModuleKind.Name, LocalizedStrings.PXIDigitalIOModule, LocalName);

            // Board
            var doLines = CatalogItemUtilities.GetLineNames((0,8),(1,8),(2,8),(3,8),(4,8),(5,8),(6,8),(7,8));

            // DoLines
            builder.SetValue(moduleProcess, DAQmxSymbols.DOLines, doLines);
            // DoPorts

            var doPortNames = new string[10];
            // FillPortNames is given a count of 8 for the ten-slot array; indices 8 and 9 then
            // receive the two wide names.
            CatalogItemUtilities.FillPortNames(doPortNames, 8);
            doPortNames[8] = "port0_32";
            doPortNames[9] = "port4_32";
            // The ten names here mean eight single ports plus the two wide ones.
            builder.SetValue(moduleProcess, DAQmxSymbols.DOPorts, doPortNames);

            // SoftFrontPanelSupport
            string[] fpClasses = new[]
            {
              "NationalInstruments.InstrumentFramework.DigitalOutput"
            };
            builder.SetValue(moduleProcess, SoftFrontPanelSymbols.SupportedSoftFrontPanels, fpClasses);


            builder.AddDiagnosticSupport(moduleProcess, false);


            // The doLines list here is the same one that was given to DOLines, so the power-up
            // states always cover the lines written above; 8 ports x 8 lines = 64, which matches
            // the 64 Low entries.
            builder.SetDigitalPowerUpStates(moduleProcess, doLines, CatalogItemUtilities.CreateArray(DigitalPowerUpStatesEnum.Low, 64));
        
        }
    }
}
// End of Module
