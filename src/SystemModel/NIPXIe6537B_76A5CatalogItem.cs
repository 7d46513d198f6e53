/*
 * Adds a PXIe digital I/O module to the catalog and fills in its properties when Build is called.
 * The module node comes first, because every later builder call needs the IProcess it returns. One
 * array of line names and one array of port names are built and attached to the input and output
 * settings alike, so both directions list the same entries. Build ends by listing the digital
 * input and output soft front panels, adding diagnostics without self-calibration, and setting
 * every line to tristate at power-up with a 3.3 V logic family.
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
    [ExportItemToCatalog(typeof(NIPXIe6537B_76A5CatalogItem))]
    [PartMetadata("LicenseIdentifier", "{D040593E-F184-4AE5-9FEF-C98560B096D8}")]
    [WithHardwareIdentifierMetadata(1, 4243, 30373)]
    [WithHardwareDetectionMetadata(NationalInstruments.SystemManagement.HardwareDetection.NotDetected)]
    [WithModuleMetadata(typeof(PxiePeripheralConnectorCatalogItem), 1, 0)]
    [WithPlatformSupportMetadata(PlatformSupportType.BetaSupport)]
    /// <summary>
    /// The PXI device 'NIPXIe6537B_76A5'
    /// </summary>
    public class NIPXIe6537B_76A5CatalogItem : ICatalogItemExport<DigitalIOPXIeModuleKind>
    {
        private const string LocalName = "NIPXIe6537B_76A5";
        public static readonly XName Name = XName.Get(LocalName, "http://www.vendor.example/DAQmx.SystemDesigner.Plugin/SystemModel");

        public void Build(ICatalogItemBuilder builder)
        {
            IProcess digitalIOPXIModuleItem = builder.BuildPxieModule(DigitalIOPXIeModuleKind.Name, LocalizedStrings.PXIDigitalIOModule, LocalName);

            // The pair counts total 8+8+8+8+6 = 38, which equals the length given to CreateArray
            // below. That literal does not follow the pairs automatically, so both must be updated
            // together.
            string[] lineNames = CatalogItemUtilities.GetLineNames(
                (0, 8), (1, 8), (2, 8), (3, 8), (4, 6));
            // The array holds eight port names: five from the helper call and three wider names
            // set by hand.
            string[] portNames = new string[8];
            // Only indices 0 to 4 are expected from this call. Indices 5 to 7 are written next, so
            // count must stay at 5.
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

            // With no type argument, T is inferred as string[] here instead of the
            // IReadOnlyList<string> used for the line and port lists.
            builder.SetValue(digitalIOPXIModuleItem, SoftFrontPanelSymbols.SupportedSoftFrontPanels, instrumentTypeNames);

            // Digital entries pass false for self-calibration.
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
