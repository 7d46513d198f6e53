/*
 * Adds a PXIe digital I/O module to the catalog and fills in its properties when Build runs. The
 * module node is created first, and the IProcess it returns is the target of every setting that
 * follows. One line-name array and one port-name array are built and given unchanged to both the
 * input and the output settings, so the two directions match. After that, Build lists the digital
 * input and output soft front panels, adds diagnostics with self-calibration off, and sets all
 * lines to tristate at power-up with a 3.3 V logic family.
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
    [ExportItemToCatalog(typeof(NIPXIe6535_72F7C4C4CatalogItem))]
    [PartMetadata("LicenseIdentifier", "{D040593E-F184-4AE5-9FEF-C98560B096D8}")]
    [WithHardwareIdentifierMetadata(1, 4243, 1928840388, new int[]{29431})]
    [WithHardwareDetectionMetadata(NationalInstruments.SystemManagement.HardwareDetection.NotDetected)]
    [WithModuleMetadata(typeof(PxiePeripheralConnectorCatalogItem), 1, 0)]
    [WithPlatformSupportMetadata(PlatformSupportType.BetaSupport)]
    /// <summary>
    /// The PXI device 'NIPXIe6535_72F7C4C4'
    /// </summary>
    public class NIPXIe6535_72F7C4C4CatalogItem : ICatalogItemExport<DigitalIOPXIeModuleKind>
    {
        private const string LocalName = "NIPXIe6535_72F7C4C4";
        public static readonly XName Name = XName.Get(LocalName, "http://www.vendor.example/DAQmx.SystemDesigner.Plugin/SystemModel");

        public void Build(ICatalogItemBuilder builder)
        {
            IProcess digitalIOPXIModuleItem = builder.BuildPxieModule(DigitalIOPXIeModuleKind.Name, LocalizedStrings.PXIDigitalIOModule, LocalName);

            // The counts in the pairs add up to 8+8+8+8+6 = 38, the same length given to
            // CreateArray for the power-up states. Editing a pair means editing that literal too.
            string[] lineNames = CatalogItemUtilities.GetLineNames(
                (0, 8), (1, 8), (2, 8), (3, 8), (4, 6));
            string[] portNames = new string[8];
            // The helper fills indices 0 to 4, and the three assignments after it fill indices 5
            // to 7.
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

            // With no explicit type argument, T is inferred as string[] here, not
            // IReadOnlyList<string> as in the calls above.
            builder.SetValue(digitalIOPXIModuleItem, SoftFrontPanelSymbols.SupportedSoftFrontPanels, instrumentTypeNames);

            // Self-calibration is off, as in the other digital entries.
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
