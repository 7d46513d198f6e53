/*
 * Describes a PCI analog output board for the catalog. Build creates the root device through the
 * module helper and sets 32 analog output channel names. It also sets one 8-line digital port for
 * both input and output, the soft front panel list and diagnostic support. It then fills static
 * analog output power-up settings and ranges before adding an accessory slot and the desktop slot
 * connector. The power-up arrays are sized to line up with the channel names.
 */
using System.ComponentModel.Composition;
using NationalInstruments.Desktop.SystemModel;
using NationalInstruments.DAQmx.SystemDesigner.Plugin.Resources;
using NationalInstruments.SoftFrontPanel.SystemModel;
using NationalInstruments.SourceModel;
using NationalInstruments.SourceModel.Persistence;
using NationalInstruments.SystemManagement;
using NationalInstruments.SystemModel;
using System.Xml.Linq;

#pragma warning disable CA1031 // Do not catch general exception types
namespace NationalInstruments.DAQmx.SystemDesign.SystemModel
{
    /// <summary>
    /// PCI-6704
    /// </summary>
    [ExportItemToCatalog(typeof(NIPCI6704_1290CatalogItem))]
    [WithHardwareIdentifierMetadata(1, 4243, 4752)]
    [WithHardwareDetectionMetadata(HardwareDetection.None)]
    public class NIPCI6704_1290CatalogItem : ICatalogItemExport<AOSeriesPCIModuleKind>
    {
        private const string LocalName = "NIPCI6704_1290";

        /// <summary>
        /// The catalog item name
        /// </summary>
        public static readonly XName Name = XName.Get(LocalName, "http://www.instrumentvendor.example/DAQmx.SystemDesigner.Plugin/SystemModel");

        /// <inheritdoc/>
        public void Build(ICatalogItemBuilder builder)
        {
            IModuleHighLevelHelper moduleHelper = builder.GetHighLevelHelper<IModuleHighLevelHelper>();
            IProcess device = moduleHelper.CreateRoot(AOSeriesPCIModuleKind.Name, LocalizedStrings.AnalogOutputDevice, LocalName);

            string[] aoChannels = CatalogItemUtilities.GetAnalogOutputNames(32);
            string[] diLines = CatalogItemUtilities.GetLineNames(new[] { (0, 8) });
            string[] ports = new[] { "port0" };

            builder.SetValue(device, DAQmxSymbols.AOChannels, aoChannels);
            builder.SetValue(device, DAQmxSymbols.DILines, diLines);
            builder.SetValue(device, DAQmxSymbols.DIPorts, ports);
            // The same line and port arrays used for input are stored for output, so the digital
            // lines are listed once for both directions.
            builder.SetValue(device, DAQmxSymbols.DOLines, diLines);
            builder.SetValue(device, DAQmxSymbols.DOPorts, ports);

            builder.SetValue(device, SoftFrontPanelSymbols.SupportedSoftFrontPanels, new[] { "NationalInstruments.InstrumentFramework.AnalogOutput", "NationalInstruments.InstrumentFramework.DigitalInput", "NationalInstruments.InstrumentFramework.DigitalOutput" });

            CatalogItemUtilities.AddDiagnosticSupport(builder, device);
            // Each array has one entry per channel name: 32 copies of 0.0, then 16 Voltage entries
            // followed by 16 Current entries (16 + 16 = 32), then an int array built the same way
            // from two pairs of 16. If the channel count changes, every array here has to change
            // with it.
            CatalogItemUtilities.SetStaticAOStates(builder, device, aoChannels, CatalogItemUtilities.CreateArray<double>(0.0, 32), CatalogItemUtilities.CreateArray<StaticAoPowerUpStatesEnum>(StaticAoPowerUpStatesEnum.Voltage, 16, StaticAoPowerUpStatesEnum.Current, 16), CatalogItemUtilities.CreateArray<int>(2, 16, 1, 16));
            // The voltage and current ranges are set once for the whole device, not once per
            // channel.
            CatalogItemUtilities.SetStaticAOVoltageRange(builder, device, -10.24, 10.24);
            CatalogItemUtilities.SetStaticAOCurrentRange(builder, device, 0, 0.0204);

            moduleHelper.AddAccessorySlot(device, "Connector0", 0, new[] { "68-Pin TB" }, LocalizedStrings.Connector0);
            moduleHelper.AddModuleConnector(device, new DesktopSlotConnectorInfo());
        }
    }
}
