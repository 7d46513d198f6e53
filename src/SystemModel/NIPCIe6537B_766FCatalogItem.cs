/*
 * Build describes a digital-only device whose root module is of the digital I/O PCI kind. It
 * attaches digital lines and ports, the two digital soft front panels, diagnostics, per-line
 * power-up states, a module-wide power-up logic family and a desktop slot connector. Five ports
 * produce the line names, which are reused for input, output and the power-up states. No analog or
 * counter channels are added.
 */
using System.Xml.Linq;
using NationalInstruments.DAQmx.SystemDesigner.Plugin;
using NationalInstruments.DAQmx.SystemDesigner.Plugin.Resources;
using NationalInstruments.Desktop.SystemModel;
using NationalInstruments.SoftFrontPanel.SystemModel;
using NationalInstruments.SourceModel;
using NationalInstruments.SystemManagement;
using NationalInstruments.SystemModel;

namespace NationalInstruments.DAQmx.SystemDesign.SystemModel
{
    /// <summary>
    /// Base catalog item for NI PCIe-6537B
    /// </summary>
    [ExportItemToCatalog(typeof(NIPCIe6537B_766FCatalogItem)), WithHardwareIdentifierMetadata(0x1, 0x1093, 0x766F), WithPlatformSupportMetadata(PlatformSupportType.NIDcSystemDesignerPlatform), WithHardwareDetectionMetadata(HardwareDetection.Unknown)]
    public class NIPCIe6537B_766FCatalogItem : ICatalogItemExport<DigitalIOPCIModuleKind>
    {
        /// <summary>
        /// The qualified name of the catalog item.
        /// </summary>
        public static readonly XName Name = XName.Get(LocalName, DAQmxSystemDesignerPluginSystemModelNamespaceSchema.ParsableNamespaceName);

        /// <summary>
        /// As a constant, LocalName is available to Name's initializer above.
        /// </summary>
        private const string LocalName = "NIPCIe6537B_766F";

        /// <inheritdoc/>
        public void Build(ICatalogItemBuilder builder)
        {
            var moduleHelper = builder.GetHighLevelHelper<IModuleHighLevelHelper>();
            var module = moduleHelper.CreateRoot(DigitalIOPCIModuleKind.Name, LocalizedStrings.DigitalIODevice, LocalName, null, 1);

            // Ports 0 to 3 have 8 lines each and port 4 has 6, giving 38 lines in total.
            var linesWithRanges = new[]
            {
                (0, 8),
                (1, 8),
                (2, 8),
                (3, 8),
                (4, 6)
            };

            var lineNames = CatalogItemUtilities.GetLineNames(linesWithRanges);

            // The first 5 slots are handed to FillPortNames, and slots 5 to 7 hold the combined
            // port names set below, so the length 8 is 5 + 3.
            var portNames = new string[8];
            CatalogItemUtilities.FillPortNames(portNames, 5);
            portNames[5] = "port0_16";
            portNames[6] = "port0_32";
            portNames[7] = "port2_16";

            builder.SetValue(module, DAQmxSymbols.DILines, lineNames);
            builder.SetValue(module, DAQmxSymbols.DIPorts, portNames);
            builder.SetValue(module, DAQmxSymbols.DOLines, lineNames);
            builder.SetValue(module, DAQmxSymbols.DOPorts, portNames);

            // Add SFP support.
            var sfpsSupported = new[]
            {
                CatalogItemUtilities.DigitalInputPanel,
                CatalogItemUtilities.DigitalOutputPanel
            };
            builder.SetValue(module, SoftFrontPanelSymbols.SupportedSoftFrontPanels, sfpsSupported);

            // add the diagnostic support
            CatalogItemUtilities.AddDiagnosticSupport(builder, module, false);
            // set digital power up state
            CatalogItemUtilities.SetDigitalPowerUpStates(builder, module, lineNames, CatalogItemUtilities.CreateArray(DigitalPowerUpStatesEnum.Tristate, 38));
            // set power up state logic family
            CatalogItemUtilities.SetDigitalPowerUpStateLogicFamily(builder, module, DigitalPowerUpStateLogicFamilyEnum.LogicFamily3Point3V);
            // add the vertical module.
            moduleHelper.AddModuleConnector(module, new DesktopSlotConnectorInfo());
        }
    }
}
