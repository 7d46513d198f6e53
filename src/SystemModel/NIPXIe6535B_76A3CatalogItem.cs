/*
 * Registers a PXIe digital I/O module in the catalog and sets up its properties when Build is
 * called. Build creates the module node first and passes the returned IProcess to every later
 * call. It builds one array of line names and one array of port names. The same two arrays are
 * attached to both the input and output settings, so both directions list identical lines and
 * ports. It then lists the digital input and output soft front panels, adds diagnostics without
 * self-calibration, and gives every line a tristate power-up state with a 3.3 V logic family.
 */
using System.Collections.Generic;
using System.ComponentModel.Composition;
using System.Xml.Linq;
using NationalInstruments.SoftFrontPanel.SystemModel;
using NationalInstruments.SourceModel;
using NationalInstruments.SystemDesigner;
using NationalInstruments.SystemManagement;
using NationalInstruments.SystemModel;
using NationalInstruments.Pxi.SystemModel;
using NationalInstruments.DAQmx.SystemDesigner.Plugin.Controls.SctDeviceControls;
using NationalInstruments.DAQmx.SystemDesigner.Plugin.Resources;

namespace NationalInstruments.DAQmx.SystemDesign.SystemModel
{
    [ExportItemToCatalog(typeof(NIPXIe6535B_76A3CatalogItem))]
    [PartMetadata("LicenseIdentifier", "{D040593E-F184-4AE5-9FEF-C98560B096D8}")]
    [WithHardwareIdentifierMetadata(1, 4243, 30371)]
    [WithHardwareDetectionMetadata(NationalInstruments.SystemManagement.HardwareDetection.NotDetected)]
    [WithModuleMetadata(typeof(PxiePeripheralConnectorCatalogItem), 1, 0)]
    [WithPlatformSupportMetadata(PlatformSupportType.BetaSupport)]
    /// <summary>
    /// The PXI device 'NIPXIe6535B_76A3'
    /// </summary>
    public class NIPXIe6535B_76A3CatalogItem : ICatalogItemExport<DigitalIOPXIeModuleKind>
    {
        private const string LocalName = "NIPXIe6535B_76A3";
        public static readonly XName Name = XName.Get(LocalName, "http://www.vendor.example/DAQmx.SystemDesigner.Plugin/SystemModel");

        public void Build(ICatalogItemBuilder builder)
        {
            IProcess digitalIOPXIModuleItem = builder.BuildPxieModule(DigitalIOPXIeModuleKind.Name, LocalizedStrings.PXIDigitalIOModule, LocalName);

            // The second numbers of the pairs sum to 8+8+8+8+6 = 38, which is the length passed to
            // CreateArray below. That 38 is written out by hand, so changing the pairs also needs
            // a matching change there.
            string[] lineNames = CatalogItemUtilities.GetLineNames(
                (0, 8), (1, 8), (2, 8), (3, 8), (4, 6));
            // The array has eight slots: five are filled by the helper and three hold the wider
            // port names set by hand.
            string[] portNames = new string[8];
            // Fills the first five entries. The wider names below are assigned afterwards, so
            // raising count above 5 would have them overwritten.
            CatalogItemUtilities.FillPortNames(portNames, count: 5);
            portNames[5] = "port0_16";
            portNames[6] = "port0_32";
            portNames[7] = "port2_16";

            builder.SetValue<IReadOnlyList<string>>(digitalIOPXIModuleItem, DAQmxSymbols.DILines, lineNames);
            builder.SetValue<IReadOnlyList<string>>(digitalIOPXIModuleItem, DAQmxSymbols.DIPorts, portNames);

            builder.SetValue<IReadOnlyList<string>>(digitalIOPXIModuleItem, DAQmxSymbols.DOLines, lineNames);
            builder.SetValue<IReadOnlyList<string>>(digitalIOPXIModuleItem, DAQmxSymbols.DOPorts, portNames);

            string[] instrumentTypeNames = { "NationalInstruments.InstrumentFramework.DigitalInput",
                                    "NationalInstruments.InstrumentFramework.DigitalOutput"};

            // No type argument is given here, so T is inferred as string[] rather than the
            // IReadOnlyList<string> used for the line and port lists.
            builder.SetValue(digitalIOPXIModuleItem, SoftFrontPanelSymbols.SupportedSoftFrontPanels, instrumentTypeNames);

            // Digital cards leave self-calibration out of their diagnostics.
            CatalogItemUtilities.AddDiagnosticSupport(builder, digitalIOPXIModuleItem,
                selfCalibration: false);

            CatalogItemUtilities.SetDigitalPowerUpStates(builder, digitalIOPXIModuleItem,
                lineNames,
                CatalogItemUtilities.CreateArray(DigitalPowerUpStatesEnum.Tristate, 38));
            CatalogItemUtilities.SetDigitalPowerUpStateLogicFamily(builder, digitalIOPXIModuleItem,
                                                                    DigitalPowerUpStateLogicFamilyEnum.LogicFamily3Point3V);
        }
    }
}
