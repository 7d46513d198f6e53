/*
 * Describes one USB multifunction I/O device for the system-design catalog, exported with a
 * hardware identifier, detection disabled and Windows-only support. Build creates the USB device
 * node, then sets on it the channel and port names for analog, counter and digital I/O, the
 * supported soft front panels, diagnostic support and the power-up state of each digital output
 * line. Every call after the first works on that node through the same builder.
 */
using System.Collections.Generic;
using System.Xml.Linq;

using NationalInstruments.DAQmx.SystemDesigner.Plugin.Resources;
using NationalInstruments.SoftFrontPanel.SystemModel;
using NationalInstruments.SourceModel;
using NationalInstruments.SystemManagement;
using NationalInstruments.SystemModel;

namespace NationalInstruments.DAQmx.SystemDesign.SystemModel
{
    /// <summary>
    /// Represents a USB-6218 OEM.
    /// </summary>
    [ExportItemToCatalog(typeof(NIUSB6218_7272CatalogItem))]
    [WithHardwareIdentifierMetadata(2, 14627, 29298)]
    [WithHardwareDetectionMetadata(HardwareDetection.Disable)]
    [WithPlatformSupportMetadata(PlatformSupportType.Windows)]
    public class NIUSB6218_7272CatalogItem : ICatalogItemExport<MSeriesUSBDeviceKind>
    {
        /// <summary>
        /// Name of the hardware item. This is the XML qualified name of the item.
        /// </summary>
        public static readonly XName Name = XName.Get(LocalName, "http://www.vendor.example/DAQmx.SystemDesigner.Plugin/SystemModel");

        /// <summary>
        /// Local name of the hardware item. This is the name used in the catalog XML.
        /// </summary>
        private const string LocalName = "NIUSB6218_7272";

        /// <summary>
        /// Builds a logical model for this hardware item in the specified builder.
        /// </summary>
        /// <param name="builder">Builder on which to build the model in</param>
        public void Build(ICatalogItemBuilder builder)
        {
            // The node returned here is the target of every following call, so it must exist
            // before any value is set.
            var mseries = builder.BuildUsbDevice(MSeriesUSBDeviceKind.Name, LocalizedStrings.MultifunctionIODevice, LocalName);

            // Reused for the output lines and the power-up states; its first element, 1, matches
            // port1, the output port set below.
            var digitalLineNames = CatalogItemUtilities.GetLineNames((1, 8));
            builder.SetValue(mseries, DAQmxSymbols.AIChannels, CatalogItemUtilities.GetAnalogInputNames(32));
            // Sits beside the 32 user inputs; the ao0 and ao1 entries correspond to the two output
            // channels that follow.
            builder.SetValue(mseries, DAQmxSymbols.AIInternalChannels, new[]
            {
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
            builder.SetValue(mseries, DAQmxSymbols.AOChannels, new[] { "ao0", "ao1" });
            builder.SetValue(mseries, DAQmxSymbols.CIChannels, new[] { "ctr0", "ctr1" });
            // freqout appears only for counter output, next to the two counters shared with
            // counter input.
            builder.SetValue(mseries, DAQmxSymbols.COChannels, new[] { "ctr0", "ctr1", "freqout" });
            // Input lines come from port 0, matching port0 below, and are built inline since no
            // other call needs them.
            builder.SetValue(mseries, DAQmxSymbols.DILines, CatalogItemUtilities.GetLineNames((0, 8)));
            builder.SetValue(mseries, DAQmxSymbols.DIPorts, new[] { "port0" });
            builder.SetValue(mseries, DAQmxSymbols.DOLines, digitalLineNames);
            builder.SetValue(mseries, DAQmxSymbols.DOPorts, new[] { "port1" });

            var softFrontPanelTypes = new List<string>
            {
                "NationalInstruments.InstrumentFramework.AnalogInput",
                "NationalInstruments.InstrumentFramework.AnalogOutput",
                "NationalInstruments.InstrumentFramework.CounterInput",
                "NationalInstruments.InstrumentFramework.CounterOutput",
                "NationalInstruments.InstrumentFramework.DigitalInput",
                "NationalInstruments.InstrumentFramework.DigitalOutput",
            };

            // Lists one panel type for each channel kind set above.
            builder.SetValue(mseries, SoftFrontPanelSymbols.SupportedSoftFrontPanels, softFrontPanelTypes);

            CatalogItemUtilities.AddDiagnosticSupport(builder, mseries, true);
            // The count of 8 matches the second element of the (1, 8) tuple behind
            // digitalLineNames, so both change together.
            CatalogItemUtilities.SetDigitalPowerUpStates(
                builder,
                mseries,
                digitalLineNames,
                CatalogItemUtilities.CreateArray(DigitalPowerUpStatesEnum.Low, 8));
        }
    }
}
