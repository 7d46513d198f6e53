/*
 * Describes a PCI digital I/O board for the catalog. Build asks the builder for a module helper
 * and creates the root device process through it. It then writes digital input and output line and
 * port lists, soft front panel names and diagnostic support onto that device, and finally adds its
 * desktop slot connector. Input and output get the same port array, while their line lists are
 * built separately.
 */
using System.ComponentModel.Composition;
using System.Xml.Linq;
using NationalInstruments.Desktop.SystemModel;
using NationalInstruments.DAQmx.SystemDesigner.Plugin.Resources;
using NationalInstruments.SoftFrontPanel.SystemModel;
using NationalInstruments.SourceModel;
using NationalInstruments.SourceModel.Persistence;
using NationalInstruments.SystemManagement;
using NationalInstruments.SystemModel;

#pragma warning disable CA1031 // Do not catch general exception types
namespace NationalInstruments.DAQmx.SystemDesign.SystemModel
{
    /// <summary>
    /// PCI-6534
    /// </summary>
    [ExportItemToCatalog(typeof(NIPCI6534_12B0CatalogItem))]
    [WithHardwareIdentifierMetadata(1, 4243, 4784)]
    [WithHardwareDetectionMetadata(HardwareDetection.None)]
    [WithPlatformSupportMetadata(PlatformSupportType.PlatformFrameworkNonReconfigurable)]
    public class NIPCI6534_12B0CatalogItem : ICatalogItemExport<DigitalIOPCIModuleKind>
    {
        private const string LocalName = "NIPCI6534_12B0";

        /// <summary>
        /// The catalog item name
        /// </summary>
        public static readonly XName Name = XName.Get(LocalName, "http://www.instrumentvendor.example/DAQmx.SystemDesigner.Plugin/SystemModel");

        /// <inheritdoc/>
        public void Build(ICatalogItemBuilder builder)
        {
            IModuleHighLevelHelper moduleHelper = builder.GetHighLevelHelper<IModuleHighLevelHelper>();
            IProcess device = moduleHelper.CreateRoot(DigitalIOPCIModuleKind.Name, LocalizedStrings.DigitalIODevice, LocalName);

            // The array holds nine port names. FillPortNames is given 6, and the three
            // combined-width names are then written by hand at indices 6 to 8, so adding a port
            // means changing the array size, that count and these indices together.
            string[] allPorts = new string[9];
            CatalogItemUtilities.FillPortNames(allPorts, 6);
            allPorts[6] = "port0_16";
            allPorts[7] = "port0_32";
            allPorts[8] = "port2_16";

            builder.SetValue(device, DAQmxSymbols.DILines, CatalogItemUtilities.GetLineNames(new[] { (0, 8), (1, 8), (2, 8), (3, 8), (4, 4) }));
            builder.SetValue(device, DAQmxSymbols.DIPorts, allPorts);

            // Output lines end with the tuple (5, 4) where input lines end with (4, 4), so the two
            // line lists differ and cannot share one array the way the ports do.
            builder.SetValue(device, DAQmxSymbols.DOLines, CatalogItemUtilities.GetLineNames(new[] { (0, 8), (1, 8), (2, 8), (3, 8), (5, 4) }));
            builder.SetValue(device, DAQmxSymbols.DOPorts, allPorts);

            builder.SetValue(device, SoftFrontPanelSymbols.SupportedSoftFrontPanels, new[] { "NationalInstruments.InstrumentFramework.DigitalInput", "NationalInstruments.InstrumentFramework.DigitalOutput" });

            CatalogItemUtilities.AddDiagnosticSupport(builder, device);

            moduleHelper.AddModuleConnector(device, new DesktopSlotConnectorInfo());
        }
    }
}
