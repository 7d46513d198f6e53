/*
 * Describes one USB multifunction I/O device for the system-design catalog. Attributes export it,
 * tie it to a hardware identifier, disable hardware detection and limit it to Windows. Build
 * creates the USB device node first, then attaches to that node its analog, counter and digital
 * channel and port names, the soft front panels it supports, diagnostic support and digital
 * power-up states, all through the same builder.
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
    /// Represents a USB-6215 OEM.
    /// </summary>
    [ExportItemToCatalog(typeof(NIUSB6215_7271CatalogItem))]
    [WithHardwareIdentifierMetadata(2, 14627, 29297)]
    [WithHardwareDetectionMetadata(HardwareDetection.Disable)]
    [WithPlatformSupportMetadata(PlatformSupportType.Windows)]
    public class NIUSB6215_7271CatalogItem : ICatalogItemExport<MSeriesUSBDeviceKind>
    {
        /// <summary>
        /// Name of the hardware item. This is the XML qualified name of the item.
        /// </summary>
        public static readonly XName Name = XName.Get(LocalName, "http://www.vendor.example/DAQmx.SystemDesigner.Plugin/SystemModel");

        /// <summary>
        /// Local name of the hardware item. This is the name used in the catalog XML.
        /// </summary>
        private const string LocalName = "NIUSB6215_7271";

        /// <summary>
        /// Builds a logical model for this hardware item in the specified builder.
        /// </summary>
        /// <param name="builder">Builder on which to build the model in</param>
        public void Build(ICatalogItemBuilder builder)
        {
            // Every later SetValue and utility call targets the node returned here, so it has to
            // be created first; LocalName links the node to this item's catalog XML entry.
            var mseries = builder.BuildUsbDevice(MSeriesUSBDeviceKind.Name, LocalizedStrings.MultifunctionIODevice, LocalName);

            // Held in a local because the same list feeds both the output lines and the power-up
            // states below; the tuple's first element, 1, matches the output port name port1 set
            // later.
            var digitalLineNames = CatalogItemUtilities.GetLineNames((1, 4));
            builder.SetValue(mseries, DAQmxSymbols.AIChannels, CatalogItemUtilities.GetAnalogInputNames(16));
            // Internal channels are set apart from the 16 user inputs; the ao0 and ao1 entries
            // line up with the two analog output channels set next.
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
            // Counter output lists freqout on top of the two counters that counter input lists.
            builder.SetValue(mseries, DAQmxSymbols.COChannels, new[] { "ctr0", "ctr1", "freqout" });
            // Input lines use port 0, matching port0 below, and are built inline because nothing
            // else reuses them.
            builder.SetValue(mseries, DAQmxSymbols.DILines, CatalogItemUtilities.GetLineNames((0, 4)));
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

            // One soft front panel type for each channel kind configured above: analog, counter
            // and digital, each as input and output.
            builder.SetValue(mseries, SoftFrontPanelSymbols.SupportedSoftFrontPanels, softFrontPanelTypes);

            CatalogItemUtilities.AddDiagnosticSupport(builder, mseries, true);
            // Four Low states are passed one by one for the lines from (1, 4), so this count is
            // kept in step with digitalLineNames if that tuple changes.
            CatalogItemUtilities.SetDigitalPowerUpStates(
                builder,
                mseries,
                digitalLineNames,
                DigitalPowerUpStatesEnum.Low,
                DigitalPowerUpStatesEnum.Low,
                DigitalPowerUpStatesEnum.Low,
                DigitalPowerUpStatesEnum.Low);
        }
    }
}
