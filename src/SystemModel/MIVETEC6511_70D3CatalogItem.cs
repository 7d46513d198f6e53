/*
 * Describes an input-only PXI digital module to the catalog. The attributes register it and link
 * it to a hardware identifier. Build then adds 64 input lines over ports 0 to 7, ten input port
 * names, one front-panel class and diagnostic support. All of these go onto the process that
 * BuildPxi1Module returns, and no output lines, ports or power-up states are set.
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
    [ExportItemToCatalog(typeof(MIVETEC6511_70D3CatalogItem))]
    [WithHardwareIdentifierMetadata(
        1,
        0x1093,
        0x70D3
    )]
    [WithModuleMetadata(typeof(PxiHybridConnectorCatalogItem), 1, 0)]
    [WithHardwareDetectionMetadata(HardwareDetection.FullySupported)]
    public class MIVETEC6511_70D3CatalogItem : ICatalogItemExport<DigitalIOPXIModuleKind>
    {
        //// This is the local (vendorless) name that is used to form a fully-qualified XName
        //// for this item.
        private const string LocalName = "MIVETEC6511_70D3"; // **DO NOT CHANGE**

        /// <summary>
        /// Name joins LocalName with a fixed namespace, so renaming LocalName changes the qualified
        /// name that refers to this item.
        /// </summary>
        public static readonly XName Name = XName.Get(LocalName, "http://www.vendor.example/DAQmx.SystemDesigner.Plugin/SystemModel");

        public void Build(ICatalogItemBuilder builder)
        {
            // Every later call writes to this process, so it has to be built first.
            IProcess moduleProcess = builder.BuildPxi1Module(DigitalIOPXIModuleKind.Name, LocalizedStrings.PXIDigitalIOModule, LocalName);

            // DiLines
            builder.SetValue(moduleProcess, DAQmxSymbols.DILines, CatalogItemUtilities.GetLineNames((0,8),(1,8),(2,8),(3,8),(4,8),(5,8),(6,8),(7,8)));

            // DiPorts
            var diPortNames = new string[10];
            // FillPortNames gets a count of 8 for the ten-slot array, and slots 8 and 9 are set by
            // hand just after, so any added wide port name also needs a longer array.
            CatalogItemUtilities.FillPortNames(diPortNames, 8);
            diPortNames[8] = "port0_32";
            diPortNames[9] = "port4_32";
            // The array is set as input ports here; ten names in all.
            builder.SetValue(moduleProcess, DAQmxSymbols.DIPorts, diPortNames);

            // SoftFrontPanelSupport
            string[] fpClasses = new[]
            {
              "NationalInstruments.InstrumentFramework.DigitalInput"
            };
            builder.SetValue(moduleProcess, SoftFrontPanelSymbols.SupportedSoftFrontPanels, fpClasses);


            // Diagnostics are added with false here, while the multifunction module passes true.
            builder.AddDiagnosticSupport(moduleProcess, false);

        }
    }

}

// End of Module
