/*
 * Describes a PCI counter/timer board for the catalog. Build creates the root device through the
 * module helper and stores counter channel names for both counter input and counter output. It
 * also stores one port of digital lines for both input and output, plus the soft front panel list
 * and diagnostic support. It then adds one accessory slot and the desktop slot connector. Each
 * name array is built once and reused for both directions of its kind.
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
    /// PCI-6602
    /// </summary>
    [ExportItemToCatalog(typeof(NIPCI6602_1310CatalogItem))]
    [WithHardwareIdentifierMetadata(1, 4243, 4880)]
    [WithHardwareDetectionMetadata(HardwareDetection.None)]
    public class NIPCI6602_1310CatalogItem : ICatalogItemExport<TIOSeriesPCIModuleKind>
    {
        private const string LocalName = "NIPCI6602_1310";

        /// <summary>
        /// The catalog item name
        /// </summary>
        public static readonly XName Name = XName.Get(LocalName, "http://www.instrumentvendor.example/DAQmx.SystemDesigner.Plugin/SystemModel");

        /// <inheritdoc/>
        public void Build(ICatalogItemBuilder builder)
        {
            IModuleHighLevelHelper moduleHelper = builder.GetHighLevelHelper<IModuleHighLevelHelper>();
            IProcess device = moduleHelper.CreateRoot(TIOSeriesPCIModuleKind.Name, LocalizedStrings.CounterTimerDevice, LocalName);

            // Eight counter names serve as both the counter input and the counter output channels,
            // so the one array instance is set on two symbols.
            string[] counterNames = CatalogItemUtilities.GetCounterNames(8);
            // The single tuple (0, 32) yields the line names for port0, matching the one-entry
            // ports array below.
            string[] lineNames = CatalogItemUtilities.GetLineNames(new[] { (0, 32) });
            string[] ports = new[] { "port0" };

            builder.SetValue(device, DAQmxSymbols.CIChannels, counterNames);
            builder.SetValue(device, DAQmxSymbols.COChannels, counterNames);
            builder.SetValue(device, DAQmxSymbols.DILines, lineNames);
            builder.SetValue(device, DAQmxSymbols.DIPorts, ports);
            builder.SetValue(device, DAQmxSymbols.DOLines, lineNames);
            builder.SetValue(device, DAQmxSymbols.DOPorts, ports);

            builder.SetValue(device, SoftFrontPanelSymbols.SupportedSoftFrontPanels, new[] { "NationalInstruments.InstrumentFramework.CounterInput", "NationalInstruments.InstrumentFramework.CounterOutput", "NationalInstruments.InstrumentFramework.DigitalInput", "NationalInstruments.InstrumentFramework.DigitalOutput" });

            CatalogItemUtilities.AddDiagnosticSupport(builder, device);

            // Slot index 0, labelled Connector0, accepts the one listed accessory type, 68-Pin
            // TIO.
            moduleHelper.AddAccessorySlot(device, "Connector0", 0, new[] { "68-Pin TIO" }, LocalizedStrings.Connector0);
            moduleHelper.AddModuleConnector(device, new DesktopSlotConnectorInfo());
        }
    }
}
