/*
 * Registers a PXIe digital I/O module in the catalog and configures it when Build runs. Build
 * creates the module node first, and the returned IProcess is passed to each call after it. A
 * single line-name array and a single port-name array are built and attached to both the input and
 * output settings, so the two sides carry the same lists. Build then names the digital input and
 * output soft front panels, adds diagnostics with self-calibration disabled, and sets a tristate
 * power-up state on all lines with a 3.3 V logic family.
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
    [ExportItemToCatalog(typeof(NIPXIe6536_72F8C4C4CatalogItem))]
    [PartMetadata("LicenseIdentifier", "{D040593E-F184-4AE5-9FEF-C98560B096D8}")]
    [WithHardwareIdentifierMetadata(1, 4243, 1928905924, new int[]{29432})]
    [WithHardwareDetectionMetadata(NationalInstruments.SystemManagement.HardwareDetection.NotDetected)]
    [WithModuleMetadata(typeof(PxiePeripheralConnectorCatalogItem), 1, 0)]
    [WithPlatformSupportMetadata(PlatformSupportType.BetaSupport)]
    /// <summary>
    /// The PXI device 'NIPXIe6536_72F8C4C4'
    /// </summary>
    public class NIPXIe6536_72F8C4C4CatalogItem : ICatalogItemExport<DigitalIOPXIeModuleKind>
    {
        private const string LocalName = "NIPXIe6536_72F8C4C4";
        public static readonly XName Name = XName.Get(LocalName, "http://www.vendor.example/DAQmx.SystemDesigner.Plugin/SystemModel");

        public void Build(ICatalogItemBuilder builder)
        {
            IProcess digitalIOPXIModuleItem = builder.BuildPxieModule(DigitalIOPXIeModuleKind.Name, LocalizedStrings.PXIDigitalIOModule, LocalName);

            // Adding the counts in the pairs gives 8+8+8+8+6 = 38, the same figure passed to
            // CreateArray for the power-up states. Nothing in the code links the two, so they must
            // be kept equal by hand.
            string[] lineNames = CatalogItemUtilities.GetLineNames(
                (0, 8), (1, 8), (2, 8), (3, 8), (4, 6));
            // The array has eight slots: five generic port names from the helper and three wider
            // names assigned by hand.
            string[] portNames = new string[8];
            // Covers indices 0 to 4. Indices 5 to 7 are assigned next, so count must not
            // exceed 5.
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

            // No type argument is written, so T is inferred as string[] rather than
            // IReadOnlyList<string> as in the line and port calls.
            builder.SetValue(digitalIOPXIModuleItem, SoftFrontPanelSymbols.SupportedSoftFrontPanels, instrumentTypeNames);

            // Digital entries turn off self-calibration.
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
