/*
 * Describes an output-only PXI digital module to the catalog. The attributes register it and link
 * it to a hardware identifier. Build adds 64 output lines over ports 0 to 7 and ten output port
 * names, then one front-panel class, diagnostics and a Low power-up state for each output line.
 * All of these go onto the process that BuildPxi1Module returns.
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
    [ExportItemToCatalog(typeof(MIVETEC6512_70D2CatalogItem))]
    [WithHardwareIdentifierMetadata(
        1,
        0x1093,
        0x70D2
    )]
    [WithModuleMetadata(typeof(PxiHybridConnectorCatalogItem), 1, 0)]
    [WithHardwareDetectionMetadata(HardwareDetection.FullySupported)]
    public class MIVETEC6512_70D2CatalogItem : ICatalogItemExport<DigitalIOPXIModuleKind>
    {
        //// This is the local (vendorless) name that is used to form a fully-qualified XName
        //// for this item.
        private const string LocalName = "MIVETEC6512_70D2"; // **DO NOT CHANGE**

        public static readonly XName Name = XName.Get(LocalName, "http://www.vendor.example/DAQmx.SystemDesigner.Plugin/SystemModel");

        public void Build(ICatalogItemBuilder builder)
        {
            // Each call below targets this process, so it has to come first.
            IProcess moduleProcess = builder.BuildPxi1Module(DigitalIOPXIModuleKind.Name, LocalizedStrings.PXIDigitalIOModule, LocalName);

            // DoLines
            builder.SetValue(moduleProcess, DAQmxSymbols.DOLines, CatalogItemUtilities.GetLineNames((0,8),(1,8),(2,8),(3,8),(4,8),(5,8),(6,8),(7,8)));

            // DoPorts

            var doPortNames = new string[10];
            // Only a count of 8 is passed for the ten-slot array; indices 8 and 9 then take the
            // two wide port names.
            CatalogItemUtilities.FillPortNames(doPortNames, 8);
            doPortNames[8] = "port0_32";
            doPortNames[9] = "port4_32";
            // The finished array holds eight single-port names and then the two wide names.
            builder.SetValue(moduleProcess, DAQmxSymbols.DOPorts, doPortNames);

            // SoftFrontPanelSupport
            string[] fpClasses = new[]
            {
              "NationalInstruments.InstrumentFramework.DigitalOutput"
            };
            builder.SetValue(moduleProcess, SoftFrontPanelSymbols.SupportedSoftFrontPanels, fpClasses);


            builder.AddDiagnosticSupport(moduleProcess, false);

            // The line spans repeat those given to DOLines: 8 ports x 8 lines = 64 lines, and the
            // 64 Low states match them one for one, so a change to the spans needs a matching
            // count here.
            builder.SetDigitalPowerUpStates(moduleProcess, CatalogItemUtilities.GetLineNames((0,8),(1,8),(2,8),(3,8),(4,8),(5,8),(6,8),(7,8)), CatalogItemUtilities.CreateArray(DigitalPowerUpStatesEnum.Low, 64));

        }
    }
}

// End of Module
