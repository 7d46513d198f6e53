/*
 * Adds a PXIe digital I/O module to the catalog and sets its properties when Build is called.
 * Build makes the module node first, and every later call configures the IProcess that call
 * returns. One array of line names and one array of port names are shared by the input and output
 * settings, so both directions expose the same names. The remaining calls register the digital
 * input and output soft front panels, add diagnostics without self-calibration, and mark all lines
 * as tristate at power-up with a 3.3 V logic family.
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
    [ExportItemToCatalog(typeof(NIPXIe6536B_76A4CatalogItem))]
    [PartMetadata("LicenseIdentifier", "{D040593E-F184-4AE5-9FEF-C98560B096D8}")]
    [WithHardwareIdentifierMetadata(1, 4243, 30372)]
    [WithHardwareDetectionMetadata(NationalInstruments.SystemManagement.HardwareDetection.NotDetected)]
    [WithModuleMetadata(typeof(PxiePeripheralConnectorCatalogItem), 1, 0)]
    [WithPlatformSupportMetadata(PlatformSupportType.BetaSupport)]
    /// <summary>
    /// The PXI device 'NIPXIe6536B_76A4'
    /// </summary>
    public class NIPXIe6536B_76A4CatalogItem : ICatalogItemExport<DigitalIOPXIeModuleKind>
    {
        private const string LocalName = "NIPXIe6536B_76A4";
        public static readonly XName Name = XName.Get(LocalName, "http://www.vendor.example/DAQmx.SystemDesigner.Plugin/SystemModel");

        public void Build(ICatalogItemBuilder builder)
        {
            IProcess digitalIOPXIModuleItem = builder.BuildPxieModule(DigitalIOPXIeModuleKind.Name, LocalizedStrings.PXIDigitalIOModule, LocalName);

            // The pair counts sum to 8+8+8+8+6 = 38, which matches the literal length passed to
            // CreateArray below. The two values are tied only by hand, so a change to either one
            // needs the other changed as well.
            string[] lineNames = CatalogItemUtilities.GetLineNames(
                (0, 8), (1, 8), (2, 8), (3, 8), (4, 6));
            // Eight entries are needed: five generic port names plus the three wider ones written
            // by hand.
            string[] portNames = new string[8];
            // Writes indices 0 to 4 only. The wider names are assigned afterwards at 5 to 7 and
            // would clash if count grew.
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

            // T is inferred as string[] because no type argument is written, unlike the
            // IReadOnlyList<string> calls for lines and ports.
            builder.SetValue(digitalIOPXIModuleItem, SoftFrontPanelSymbols.SupportedSoftFrontPanels, instrumentTypeNames);

            // Self-calibration is turned off for digital cards.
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
