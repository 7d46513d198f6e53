/*
 * Describes one USB multifunction device model for the system catalog. Build creates the device
 * node first, and every later SetValue call attaches a channel, port or line list to it. A single
 * list of digital line names is shared by input, output and the power-up states applied at the
 * end. The class holds no state beyond its constant names.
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
    /// and Windows-platform metadata. The last identifier argument equals the hex suffix in Name
    /// and LocalName.
    /// </summary>
    [ExportItemToCatalog(typeof(NIUSB6225_732FCatalogItem))]
    [WithHardwareIdentifierMetadata(2, 14627, 0x732F)]
    [WithHardwareDetectionMetadata(HardwareDetection.Autodetect)]
    [WithPlatformSupportMetadata(PlatformSupportType.Windows)]
    public class NIUSB6225_732FCatalogItem : ICatalogItemExport<MSeriesUSBDeviceKind>
    {
        /// <summary>
        /// Holds the same local string as LocalName, placed in the plugin's system-model namespace.
        /// </summary>
        public static readonly XName Name = XName.Get("NIUSB6225_732F", "http://www.vendor.example/DAQmx.SystemDesigner.Plugin/SystemModel");
        private const string LocalName = "NIUSB6225_732F";

        public void Build(ICatalogItemBuilder builder)
        {
            // This call must precede every SetValue, since each value is attached to the node it
            // returns.
            var device = builder.BuildUsbDevice(MSeriesUSBDeviceKind.Name, DAQmx.SystemDesigner.Plugin.Resources.LocalizedStrings.MultifunctionIODevice, LocalName);

            // The same list feeds DI lines, DO lines and the power-up states, so their line order
            // matches.
            var dioLines = CatalogItemUtilities.GetLineNames((0, 8), (1, 8), (2, 8));
            var dioPorts = new[] { "port0", "port1", "port2" };

            builder.SetValue(device, DAQmxSymbols.AIChannels, CatalogItemUtilities.GetAnalogInputNames(80));
            builder.SetValue(device, DAQmxSymbols.AIInternalChannels, new[] {
            "_ai0_vs_calSrcHi",
            "_ai8_vs_calSrcHi",
            "_aignd_vs_aignd",
            "_aignd_vs_aisense",
            "_aignd_vs_aisense2",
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
            // Counter output lists freqout beyond the two counters available for counter input.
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
            // 24 equals 8 + 8 + 8 from the GetLineNames tuples, giving one Tristate entry per
            // line. Keep this length in step with those counts.
            CatalogItemUtilities.SetDigitalPowerUpStates(builder, device, dioLines, CatalogItemUtilities.CreateArray(DigitalPowerUpStatesEnum.Tristate, 24));
        }
    }
}
