/*
 * Builds the catalog entry for one USB multifunction device. Build first creates the device node
 * and then hangs each channel, port and line list off that node through the builder, so every
 * SetValue call depends on the node BuildUsbDevice returns. The digital input and output lines
 * share one list of line names, and that same list keys the power-up states set last. The class
 * keeps no mutable state of its own.
 */
using System.ComponentModel.Composition;
using System.Xml.Linq;
using NationalInstruments.InstrumentFramework;
using NationalInstruments.SourceModel;
using NationalInstruments.SoftFrontPanel.SystemModel;
using NationalInstruments.SystemManagement;
using NationalInstruments.SystemModel;

namespace NationalInstruments.DAQmx.SystemDesign.SystemModel
{
    /// <summary>
    /// These attributes export the class to the catalog and attach hardware-identifier, autodetect
    /// and Windows-platform metadata. The last identifier argument matches the hex suffix used in
    /// Name and LocalName.
    /// </summary>
    [ExportItemToCatalog(typeof(NIUSB6212_7339CatalogItem))]
    [WithHardwareIdentifierMetadata(2, 14627, 0x7339)]
    [WithHardwareDetectionMetadata(HardwareDetection.Autodetect)]
    [WithPlatformSupportMetadata(PlatformSupportType.Windows)]
    public class NIUSB6212_7339CatalogItem : ICatalogItemExport<MSeriesUSBDeviceKind>
    {
        /// <summary>
        /// Holds the same local string as LocalName, qualified with the plugin's system-model
        /// namespace.
        /// </summary>
        public static readonly XName Name = XName.Get("NIUSB6212_7339", "http://www.vendor.example/DAQmx.SystemDesigner.Plugin/SystemModel");
        private const string LocalName = "NIUSB6212_7339";

        public void Build(ICatalogItemBuilder builder)
        {
            // This must run before any SetValue call, because every later value is attached to the
            // device node it returns.
            var device = builder.BuildUsbDevice(MSeriesUSBDeviceKind.Name, DAQmx.SystemDesigner.Plugin.Resources.LocalizedStrings.MultifunctionIODevice, LocalName);

            // The same list feeds the DI lines, the DO lines and the power-up states below, which
            // keeps all three aligned line for line.
            var dioLines = CatalogItemUtilities.GetLineNames((0, 16), (1, 8), (2, 8));
            var dioPorts = new[] { "port0", "port1", "port2" };

            builder.SetValue(device, DAQmxSymbols.AIChannels, CatalogItemUtilities.GetAnalogInputNames(16));
            builder.SetValue(device, DAQmxSymbols.AIInternalChannels, new[] {
            "_ai0_vs_calSrcHi",
            "_ai8_vs_calSrcHi",
            "_aignd_vs_aignd",
            "_aignd_vs_aisense",
            "_aignd_vs_calSrcHi",
            "_ao0_vs_aognd",
            "_ao1_vs_aognd",
            "_boardTempSensor_vs_aignd",
            "_calSrcHi_vs_aignd",
            "_calSrcHi_vs_calSrcHi",
            "_calSrcLo_vs_aignd",
            "_calSrcMid_vs_aignd",
            "_calref_vs_aignd",
            "_calref_vs_calSrcHi",
            });
            builder.SetValue(device, DAQmxSymbols.AOChannels, new[] { "ao0", "ao1" });
            builder.SetValue(device, DAQmxSymbols.CIChannels, new[] { "ctr0", "ctr1" });
            // Counter output offers freqout in addition to the two counters that counter input
            // lists.
            builder.SetValue(device, DAQmxSymbols.COChannels, new[] { "ctr0", "ctr1", "freqout" });

            builder.SetValue(device, DAQmxSymbols.DILines, dioLines);
            builder.SetValue(device, DAQmxSymbols.DIPorts, dioPorts);
            builder.SetValue(device, DAQmxSymbols.DOLines, dioLines);
            builder.SetValue(device, DAQmxSymbols.DOPorts, dioPorts);

            var supportedAssocaitedViNames = new[]
            {
                "NationalInstruments.InstrumentFramework.AnalogInput",
                "NationalInstruments.InstrumentFramework.AnalogOutput",
                "NationalInstruments.InstrumentFramework.CounterInput",
                "NationalInstruments.InstrumentFramework.CounterOutput",
                "NationalInstruments.InstrumentFramework.DigitalInput",
                "NationalInstruments.InstrumentFramework.DigitalOutput"
            };

            builder.SetValue(
                device,
                SoftFrontPanelSymbols.SupportedSoftFrontPanels,
                supportedAssocaitedViNames);

            CatalogItemUtilities.AddDiagnosticSupport(builder, device, true);
            // The length 32 equals 16 + 8 + 8 from the GetLineNames tuples above, giving one
            // Tristate entry per line. Change the two together.
            CatalogItemUtilities.SetDigitalPowerUpStates(builder, device, dioLines, CatalogItemUtilities.CreateArray(DigitalPowerUpStatesEnum.Tristate, 32));
        }
    }
}
