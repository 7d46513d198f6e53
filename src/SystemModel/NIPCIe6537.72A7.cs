/*
 * Builds the catalog description of a digital-only PCIe device of the DigitalIO PCI module kind.
 * Build gets the module helper, creates the root, and then writes the shared input and output line
 * and port lists and the digital soft front panels. It continues with diagnostic support, Tristate
 * power-up states and a 3.3 V logic family, and ends with a desktop slot connector. The attributes
 * tie the item to a PCI hardware identifier, mark detection unsupported and declare PXIe and
 * desktop PC support.
 */
using System.Xml.Linq;
using NationalInstruments.SourceModel;

using NationalInstruments.DAQmx.SystemDesigner.Plugin.Resources;

namespace NationalInstruments.DAQmx.SystemDesign.SystemModel
{
    /// <summary>
    /// No access modifier is given, unlike the private MSeries exports in this document.
    /// </summary>
    [ExportItemToCatalog(typeof(NIPCIe6537_72A7CatalogItem))]
    [NationalInstruments.SystemModel.WithHardwareIdentifierMetadata(NationalInstruments.SystemModel.HardwareIdDevKind.PCICarrierDeviceId, 4243, 29351)]
    [NationalInstruments.SystemManagement.WithHardwareDetectionMetadata(NationalInstruments.SystemManagement.HardwareDetection.NotSupported)]
    [NationalInstruments.SystemManagement.WithPlatformSupportMetadata(NationalInstruments.SystemManagement.PlatformSupportType.PXIeAndDesktopPC)]
    public class NIPCIe6537_72A7CatalogItem : ICatalogItemExport<DigitalIOPCIModuleKind>
    {
        /// <summary> The name of this component. </summary>
        public static readonly XName Name = XName.Get(LocalName, DAQmxSystemDesignerPluginSystemModelNamespaceSchema.ParsableNamespaceName);

        /// <summary>
        /// The name of this component without its namespace.
        /// </summary>
        private const string LocalName = "NIPCIe6537_72A7";

        /// Declaring DAQmx system items
        /// <summary>
        /// Builds the system item created by this component.
        /// </summary>
        /// <param name="builder"> Factory which is provided by the framework.  The builder may not build entities outside the transaction scope of this method. </param>
        public void Build(ICatalogItemBuilder builder)
        {
            var moduleHelper = builder.GetHighLevelHelper<NationalInstruments.SystemModel.IModuleHighLevelHelper>();
            // The root created here is the single target of all later SetValue and helper calls.
            IProcess root = moduleHelper.CreateRoot(DigitalIOPCIModuleKind.Name,
                                            LocalizedStrings.DigitalIODevice,
                                            LocalName, null, 1);

            // This array is reused for DI, DO and the power-up states, so its five pairs define
            // the lines for all three.
            string[] diLines = CatalogItemUtilities.GetLineNames((0, 8), (1, 8), (2, 8), (3, 8), (4, 6));
            // The array holds eight names. FillPortNames receives a count of 5, and indices 5 to 7
            // are assigned combined names by hand, so adding a name requires a larger array.
            string[] diOutputPorts = new string[8];
            CatalogItemUtilities.FillPortNames(diOutputPorts, 5);
            diOutputPorts[5] = "port0_16";
            diOutputPorts[6] = "port0_32";
            diOutputPorts[7] = "port2_16";

            // Input and output get identical arrays.
            builder.SetValue(root, DAQmxSymbols.DILines, diLines);
            builder.SetValue(root, DAQmxSymbols.DIPorts, diOutputPorts);
            builder.SetValue(root, DAQmxSymbols.DOLines, diLines);
            builder.SetValue(root, DAQmxSymbols.DOPorts, diOutputPorts);

            // Only the two digital panels apply to this device.
            string[] softfrontpanels =
            {
                "NationalInstruments.InstrumentFramework.DigitalInput",
                "NationalInstruments.InstrumentFramework.DigitalOutput",
            };
            builder.SetValue(root, NationalInstruments.SoftFrontPanel.SystemModel.SoftFrontPanelSymbols.SupportedSoftFrontPanels, softfrontpanels);

            // The flag is false for this digital-only item and true for the MSeries items.
            CatalogItemUtilities.AddDiagnosticSupport(builder, root, false);

            // The state array length comes from diLines.Length, so there is one Tristate entry per
            // line.
            CatalogItemUtilities.SetDigitalPowerUpStates(builder, root, diLines,
                CatalogItemUtilities.CreateArray(DigitalPowerUpStatesEnum.Tristate, diLines.Length));

            // The 3.3 V logic family is stored separately from the per-line states set just above.
            CatalogItemUtilities.SetDigitalPowerUpStateLogicFamily(builder, root, DigitalPowerUpStateLogicFamilyEnum.LogicFamily3Point3V);

            // The desktop slot connector is the final addition to the root.
            moduleHelper.AddModuleConnector(root, new NationalInstruments.Desktop.SystemModel.DesktopSlotConnectorInfo());
        }
    }
}
