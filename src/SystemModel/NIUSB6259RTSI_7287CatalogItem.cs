/*
 * Describes one USB multifunction I/O device for the system-design catalog, exported with the
 * Internal access modifier, a hardware identifier, detection disabled and Windows-only support.
 * Build fetches a device helper, creates the USB device node and sets on it analog, counter and
 * digital channel names, three bidirectional digital ports, soft front panel types, diagnostic
 * support and Tristate power-up states. It then uses the helper to add two accessory connector
 * slots that share one list of options.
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
    /// Represents a USB-6259 OEM.
    /// </summary>
    [ExportItemToCatalog(typeof(NIUSB6259RTSI_7287CatalogItem), AccessModifier = CatalogAccessModifier.Internal)]
    [WithHardwareIdentifierMetadata(2, 14627, 29319)]
    [WithHardwareDetectionMetadata(HardwareDetection.Disable)]
    [WithPlatformSupportMetadata(PlatformSupportType.Windows)]
    public class NIUSB6259RTSI_7287CatalogItem : ICatalogItemExport<MSeriesUSBDeviceKind>
    {
        /// <summary>
        /// Name of the hardware item. This is the XML qualified name of the item.
        /// </summary>
        public static readonly XName Name = XName.Get(LocalName, "http://www.vendor.example/DAQmx.SystemDesigner.Plugin/SystemModel");

        /// <summary>
        /// Local name of the hardware item. This is the name used in the catalog XML.
        /// </summary>
        private const string LocalName = "NIUSB6259RTSI_7287";

        /// <summary>
        /// Builds a logical model for this hardware item in the specified builder.
        /// </summary>
        /// <param name="builder">Builder on which to build the model in</param>
        public void Build(ICatalogItemBuilder builder)
        {
            // Fetched from the builder up front and used only at the end to add the accessory
            // slots.
            var deviceHelper = builder.GetHighLevelHelper<IDeviceHighLevelHelper>();
            // The returned node is the target of every SetValue and helper call that follows.
            var mseries = builder.BuildUsbDevice(MSeriesUSBDeviceKind.Name, LocalizedStrings.MultifunctionIODevice, LocalName);

            // Port 0 contributes 32 lines and ports 1 and 2 eight each, 48 in total; the same list
            // serves input, output and power-up states.
            var digitalLineNames = CatalogItemUtilities.GetLineNames((0, 32), (1, 8), (2, 8));
            var portNames = new[] { "port0", "port1", "port2" };
            builder.SetValue(mseries, DAQmxSymbols.AIChannels, CatalogItemUtilities.GetAnalogInputNames(32));
            // Includes _ao2_vs_aognd and _ao3_vs_aognd because this device has four analog
            // outputs, plus _aignd_vs_aisense2 beyond the base set.
            builder.SetValue(mseries, DAQmxSymbols.AIInternalChannels, new[]
            {
                "_ai0_vs_calSrcHi",
                "_ai8_vs_calSrcHi",
                "_aignd_vs_aignd",
                "_aignd_vs_aisense",
                "_aignd_vs_aisense2",
                "_aignd_vs_calSrcHi",
                "_ao0_vs_aognd",
                "_ao1_vs_aognd",
                "_ao2_vs_aognd",
                "_ao3_vs_aognd",
                "_boardTempSensor_vs_aignd",
                "_calSrcHi_vs_aignd",
                "_calSrcHi_vs_calSrcHi",
                "_calSrcLo_vs_aignd",
                "_calSrcMid_vs_aignd",
                "_calref_vs_aignd",
                "_calref_vs_calSrcHi",
            });
            // Four outputs, one for each _aoN_vs_aognd internal channel above.
            builder.SetValue(mseries, DAQmxSymbols.AOChannels, new[] { "ao0", "ao1", "ao2", "ao3" });
            builder.SetValue(mseries, DAQmxSymbols.CIChannels, new[] { "ctr0", "ctr1" });
            builder.SetValue(mseries, DAQmxSymbols.COChannels, new[] { "ctr0", "ctr1", "freqout" });
            // Input and output share both line and port lists, so every listed line is set for
            // both directions.
            builder.SetValue(mseries, DAQmxSymbols.DILines, digitalLineNames);
            builder.SetValue(mseries, DAQmxSymbols.DIPorts, portNames);
            builder.SetValue(mseries, DAQmxSymbols.DOLines, digitalLineNames);
            builder.SetValue(mseries, DAQmxSymbols.DOPorts, portNames);

            var softFrontPanelTypes = new List<string>
            {
                "NationalInstruments.InstrumentFramework.AnalogInput",
                "NationalInstruments.InstrumentFramework.AnalogOutput",
                "NationalInstruments.InstrumentFramework.CounterInput",
                "NationalInstruments.InstrumentFramework.CounterOutput",
                "NationalInstruments.InstrumentFramework.DigitalInput",
                "NationalInstruments.InstrumentFramework.DigitalOutput",
            };

            // One panel type for each channel kind set above.
            builder.SetValue(mseries, SoftFrontPanelSymbols.SupportedSoftFrontPanels, softFrontPanelTypes);

            CatalogItemUtilities.AddDiagnosticSupport(builder, mseries, true);
            // 48 is 32 + 8 + 8 from the tuples above and has to track them if the line layout
            // changes.
            CatalogItemUtilities.SetDigitalPowerUpStates(
                builder,
                mseries,
                digitalLineNames,
                CatalogItemUtilities.CreateArray(DigitalPowerUpStatesEnum.Tristate, 48));

            // One array is passed to both slots, so both connectors offer the same four accessory
            // choices.
            var slotOptions = new string[]
            {
                "68-Pin TB",
                "68-Pin SC",
                "Base 68-Pin BNC",
                "Extended 68-Pin BNC",
            };

            // Slots are told apart by name and by index, 0 here and 1 next, each with its own
            // localized label.
            deviceHelper.AddAccessorySlot(mseries, "Connector0", 0, slotOptions, LocalizedStrings.Connector0);
            deviceHelper.AddAccessorySlot(mseries, "Connector1", 1, slotOptions, LocalizedStrings.Connector1);
        }
    }
}
