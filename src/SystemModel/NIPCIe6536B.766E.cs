/*
 * Builds the catalog description of a digital-only PCIe device of the DigitalIO PCI module kind.
 * Build creates a root through the module helper. It then sets matching input and output line and
 * port lists, the digital soft front panels, diagnostic support, Tristate power-up states and a
 * 3.3 V logic family. It ends by adding a desktop slot connector. The attributes give the PCI
 * hardware identifier, unsupported detection and PXIe and desktop PC platform support.
 */
using System.Xml.Linq;
using NationalInstruments.SourceModel;

using NationalInstruments.DAQmx.SystemDesigner.Plugin.Resources;

namespace NationalInstruments.DAQmx.SystemDesign.SystemModel
{
    /// <summary>
    /// The export uses the default access, while the MSeries items here are private.
    /// </summary>
    [ExportItemToCatalog(typeof(NIPCIe6536B_766ECatalogItem))]
    [NationalInstruments.SystemModel.WithHardwareIdentifierMetadata(NationalInstruments.SystemModel.HardwareIdDevKind.PCICarrierDeviceId, 4243, 30318)]
    [NationalInstruments.SystemManagement.WithHardwareDetectionMetadata(NationalInstruments.SystemManagement.HardwareDetection.NotSupported)]
    [NationalInstruments.SystemManagement.WithPlatformSupportMetadata(NationalInstruments.SystemManagement.PlatformSupportType.PXIeAndDesktopPC)]
    public class NIPCIe6536B_766ECatalogItem : ICatalogItemExport<DigitalIOPCIModuleKind>
    {
        /// <summary> The name of this component. </summary>
        public static readonly XName Name = XName.Get(LocalName, DAQmxSystemDesignerPluginSystemModelNamespaceSchema.ParsableNamespaceName);

        /// <summary>
        /// The name of this component without its namespace.
        /// </summary>
        private const string LocalName = "NIPCIe6536B_766E";

        /// Declaring DAQmx system items
        /// <summary>
        /// Builds the system item created by this component.
        /// </summary>
        /// <param name="builder"> Factory which is provided by the framework.  The builder may not build entities outside the transaction scope of this method. </param>
        public void Build(ICatalogItemBuilder builder)
        {
            var moduleHelper = builder.GetHighLevelHelper<NationalInstruments.SystemModel.IModuleHighLevelHelper>();
            // Every value set later in Build attaches to this root, so this call must come first.
            IProcess root = moduleHelper.CreateRoot(DigitalIOPCIModuleKind.Name,
                                            LocalizedStrings.DigitalIODevice,
                                            LocalName, null, 1);

            // One line array serves input, output and power-up states; editing these five pairs
            // changes all three.
            string[] diLines = CatalogItemUtilities.GetLineNames((0, 8), (1, 8), (2, 8), (3, 8), (4, 6));
            // The array has eight entries. The first part is filled through FillPortNames with a
            // count of 5, and slots 5 to 7 take combined port names set by hand, so the size must
            // grow if a name is added.
            string[] diOutputPorts = new string[8];
            CatalogItemUtilities.FillPortNames(diOutputPorts, 5);
            diOutputPorts[5] = "port0_16";
            diOutputPorts[6] = "port0_32";
            diOutputPorts[7] = "port2_16";

            // The same line and port arrays go to both input and output.
            builder.SetValue(root, DAQmxSymbols.DILines, diLines);
            builder.SetValue(root, DAQmxSymbols.DIPorts, diOutputPorts);
            builder.SetValue(root, DAQmxSymbols.DOLines, diLines);
            builder.SetValue(root, DAQmxSymbols.DOPorts, diOutputPorts);

            // Only the digital input and output panels are listed for this device.
            string[] softfrontpanels =
            {
                "NationalInstruments.InstrumentFramework.DigitalInput",
                "NationalInstruments.InstrumentFramework.DigitalOutput",
            };
            builder.SetValue(root, NationalInstruments.SoftFrontPanel.SystemModel.SoftFrontPanelSymbols.SupportedSoftFrontPanels, softfrontpanels);

            // The flag is false here, as in the other digital-only items.
            CatalogItemUtilities.AddDiagnosticSupport(builder, root, false);

            // The Tristate array takes its length from diLines.Length, so each line name gets one
            // state.
            CatalogItemUtilities.SetDigitalPowerUpStates(builder, root, diLines,
                CatalogItemUtilities.CreateArray(DigitalPowerUpStatesEnum.Tristate, diLines.Length));

            // The 3.3 V logic family is set as its own root value after the power-up states.
            CatalogItemUtilities.SetDigitalPowerUpStateLogicFamily(builder, root, DigitalPowerUpStateLogicFamilyEnum.LogicFamily3Point3V);

            // The desktop slot connector is added last.
            moduleHelper.AddModuleConnector(root, new NationalInstruments.Desktop.SystemModel.DesktopSlotConnectorInfo());
        }
    }
}
