/*
 * Registers four USB multifunction I/O device variants in the catalog and describes the resources
 * each one exposes. Each class carries attributes with the same vendor value 0x3923 and its own
 * product value, and it is marked autodetected. Its Build method first creates a USB device node
 * of MSeriesUSBDeviceKind, then attaches to that node its analog, counter and digital channel
 * lists, its port names and its soft front panel names. The two RTSI variants also get a
 * high-level device helper and end by adding accessory connector slots. The classes share no state
 * with each other; inside one Build, the `names` array feeds the DI lines, the DO lines and the
 * power-up states.
 */
using System.Xml.Linq;
using NationalInstruments.DAQmx.SystemDesigner.Plugin.Resources;
using NationalInstruments.SourceModel;
using NationalInstruments.SystemManagement;
using NationalInstruments.SystemModel;

namespace NationalInstruments.DAQmx.SystemDesign.SystemModel
{
    [WithPlatformSupportMetadata(PlatformSupportType.Recommended)]
    [ExportItemToCatalog(typeof(NIUSB6281OEM_7363CatalogItem), AccessModifier = CatalogAccessModifier.Internal)]
    [WithHardwareIdentifierMetadata(2, 0x3923, 0x7363)]
    [WithHardwareDetectionMetadata(HardwareDetection.Autodetected)]
    public class NIUSB6281OEM_7363CatalogItem : ICatalogItemExport<MSeriesUSBDeviceKind>
    {
        /// <summary>
        /// LocalName is both the local part of Name and the last argument to BuildUsbDevice, so
        /// changing it changes the catalog identity and the device node together.
        /// </summary>
        private const string LocalName = "NIUSB6281OEM_7363";
        /// <summary>
        /// All four classes use this same namespace, so Name differs between them only by
        /// LocalName.
        /// </summary>
        public static readonly XName Name = XName.Get(LocalName, "http://www.ni.com/DAQmx.SystemDesigner.Plugin/SystemModel");

        public void Build(ICatalogItemBuilder builder)
        {
            // The device has to exist before any SetValue call, because every later call targets
            // this handle.
            var device = builder.BuildUsbDevice(MSeriesUSBDeviceKind.Name, LocalizedStrings.MultifunctionIODevice, LocalName);
            // Ports 0, 1 and 2 get 8 lines each, for 24 lines in all. That total must match the 24
            // passed to CreateArray at the end of Build.
            var names = CatalogItemUtilities.GetLineNames(
                (0, 8),
                (1, 8),
                (2, 8));
            // These must be the same three ports used in the tuples above. They are set for both
            // DI and DO.
            var portNames = new[] { "port0", "port1", "port2" };
            // Passes 16 as the analog input count. The 32-line variants pass 32 here.
            builder.SetValue(device, DAQmxSymbols.AIChannels, CatalogItemUtilities.GetAnalogInputNames(16));
            // This list has `_ao0`/`_ao1` ground pairs, one for each of the two AO channels set
            // below. The four-output variants add `_ao2` and `_ao3` entries.
            builder.SetValue(device, DAQmxSymbols.AIInternalChannels, new[]
            {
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
                "_calref_vs_calSrcHi"
            });
            builder.SetValue(device, DAQmxSymbols.AOChannels, new[] { "ao0", "ao1" });
            builder.SetValue(device, DAQmxSymbols.CIChannels, new[] { "ctr0", "ctr1" });
            // Counter output lists the two counters that are also in CIChannels, plus `freqout`,
            // which appears only as an output.
            builder.SetValue(device, DAQmxSymbols.COChannels, new[] { "ctr0", "ctr1", "freqout" });
            // The same `names` array serves as both the DI and the DO line list, so any change to
            // the line layout applies to both directions.
            builder.SetValue(device, DAQmxSymbols.DILines, names);
            builder.SetValue(device, DAQmxSymbols.DIPorts, portNames);
            builder.SetValue(device, DAQmxSymbols.DOLines, names);
            builder.SetValue(device, DAQmxSymbols.DOPorts, portNames);
            // Each of the six panel identifiers lines up with a channel category set above: AI,
            // AO, CI, CO, DI and DO.
            builder.SetValue(device, NationalInstruments.SoftFrontPanel.SystemModel.SoftFrontPanelSymbols.SupportedSoftFrontPanels, new[]
            {
                "NationalInstruments.InstrumentFramework.AnalogInput",
                "NationalInstruments.InstrumentFramework.AnalogOutput",
                "NationalInstruments.InstrumentFramework.CounterInput",
                "NationalInstruments.InstrumentFramework.CounterOutput",
                "NationalInstruments.InstrumentFramework.DigitalInput",
                "NationalInstruments.InstrumentFramework.DigitalOutput"
            });
            // Every variant in this file passes `true` here.
            CatalogItemUtilities.AddDiagnosticSupport(builder, device, true);
            // Supplies one Tristate state per digital line, 8 + 8 + 8 = 24, in the same order as
            // `names`.
            CatalogItemUtilities.SetDigitalPowerUpStates(builder, device, names, CatalogItemUtilities.CreateArray(DigitalPowerUpStatesEnum.Tristate, 24));
        }
    }

    [WithPlatformSupportMetadata(PlatformSupportType.Recommended)]
    [ExportItemToCatalog(typeof(NIUSB6289OEM_7364CatalogItem), AccessModifier = CatalogAccessModifier.Internal)]
    [WithHardwareIdentifierMetadata(2, 0x3923, 0x7364)]
    [WithHardwareDetectionMetadata(HardwareDetection.Autodetected)]
    public class NIUSB6289OEM_7364CatalogItem : ICatalogItemExport<MSeriesUSBDeviceKind>
    {
        /// <summary>
        /// Same structure as the 0x7363 item, with a wider port0, 32 analog inputs and four analog
        /// outputs.
        /// </summary>
        private const string LocalName = "NIUSB6289OEM_7364";
        public static readonly XName Name = XName.Get(LocalName, "http://www.ni.com/DAQmx.SystemDesigner.Plugin/SystemModel");

        public void Build(ICatalogItemBuilder builder)
        {
            var device = builder.BuildUsbDevice(MSeriesUSBDeviceKind.Name, LocalizedStrings.MultifunctionIODevice, LocalName);
            // Port0 grows to 32 lines, so the total becomes 32 + 8 + 8 = 48. That is the count
            // used for the power-up states.
            var names = CatalogItemUtilities.GetLineNames(
                (0, 32),
                (1, 8),
                (2, 8));
            var portNames = new[] { "port0", "port1", "port2" };
            // Passes 32 as the analog input count, twice the value used by the 0x7363 item.
            builder.SetValue(device, DAQmxSymbols.AIChannels, CatalogItemUtilities.GetAnalogInputNames(32));
            // Same as the two-output list, plus `_ao2_vs_aognd` and `_ao3_vs_aognd` for the extra
            // analog outputs.
            builder.SetValue(device, DAQmxSymbols.AIInternalChannels, new[]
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
                "_calref_vs_calSrcHi"
            });
            // Four outputs here; the internal channel list above has one ground pair for each of
            // them.
            builder.SetValue(device, DAQmxSymbols.AOChannels, new[] { "ao0", "ao1", "ao2", "ao3" });
            builder.SetValue(device, DAQmxSymbols.CIChannels, new[] { "ctr0", "ctr1" });
            builder.SetValue(device, DAQmxSymbols.COChannels, new[] { "ctr0", "ctr1", "freqout" });
            builder.SetValue(device, DAQmxSymbols.DILines, names);
            builder.SetValue(device, DAQmxSymbols.DIPorts, portNames);
            builder.SetValue(device, DAQmxSymbols.DOLines, names);
            builder.SetValue(device, DAQmxSymbols.DOPorts, portNames);
            builder.SetValue(device, NationalInstruments.SoftFrontPanel.SystemModel.SoftFrontPanelSymbols.SupportedSoftFrontPanels, new[]
            {
                "NationalInstruments.InstrumentFramework.AnalogInput",
                "NationalInstruments.InstrumentFramework.AnalogOutput",
                "NationalInstruments.InstrumentFramework.CounterInput",
                "NationalInstruments.InstrumentFramework.CounterOutput",
                "NationalInstruments.InstrumentFramework.DigitalInput",
                "NationalInstruments.InstrumentFramework.DigitalOutput"
            });
            CatalogItemUtilities.AddDiagnosticSupport(builder, device, true);
            // 48 Tristate entries, one for each line in `names` (32 + 8 + 8).
            CatalogItemUtilities.SetDigitalPowerUpStates(builder, device, names, CatalogItemUtilities.CreateArray(DigitalPowerUpStatesEnum.Tristate, 48));
        }
    }

    [WithPlatformSupportMetadata(PlatformSupportType.Recommended)]
    [ExportItemToCatalog(typeof(NIUSB6281RTSI_7371CatalogItem), AccessModifier = CatalogAccessModifier.Internal)]
    [WithHardwareIdentifierMetadata(2, 0x3923, 0x7371)]
    [WithHardwareDetectionMetadata(HardwareDetection.Autodetected)]
    public class NIUSB6281RTSI_7371CatalogItem : ICatalogItemExport<MSeriesUSBDeviceKind>
    {
        /// <summary>
        /// Same resources as the 0x7363 item. The only addition is the accessory slot set up at the
        /// end of Build.
        /// </summary>
        private const string LocalName = "NIUSB6281RTSI_7371";
        public static readonly XName Name = XName.Get(LocalName, "http://www.ni.com/DAQmx.SystemDesigner.Plugin/SystemModel");

        public void Build(ICatalogItemBuilder builder)
        {
            // The helper is fetched before the device is created but is used only at the end, for
            // AddAccessorySlot.
            var highLevel = builder.GetHighLevelHelper<IDeviceHighLevelHelper>();
            var device = builder.BuildUsbDevice(MSeriesUSBDeviceKind.Name, LocalizedStrings.MultifunctionIODevice, LocalName);
            // Same 8/8/8 layout as the 0x7363 item, for 24 lines.
            var names = CatalogItemUtilities.GetLineNames(
                (0, 8),
                (1, 8),
                (2, 8));
            var portNames = new[] { "port0", "port1", "port2" };
            builder.SetValue(device, DAQmxSymbols.AIChannels, CatalogItemUtilities.GetAnalogInputNames(16));
            builder.SetValue(device, DAQmxSymbols.AIInternalChannels, new[]
            {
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
                "_calref_vs_calSrcHi"
            });
            builder.SetValue(device, DAQmxSymbols.AOChannels, new[] { "ao0", "ao1" });
            builder.SetValue(device, DAQmxSymbols.CIChannels, new[] { "ctr0", "ctr1" });
            builder.SetValue(device, DAQmxSymbols.COChannels, new[] { "ctr0", "ctr1", "freqout" });
            builder.SetValue(device, DAQmxSymbols.DILines, names);
            builder.SetValue(device, DAQmxSymbols.DIPorts, portNames);
            builder.SetValue(device, DAQmxSymbols.DOLines, names);
            builder.SetValue(device, DAQmxSymbols.DOPorts, portNames);
            builder.SetValue(device, NationalInstruments.SoftFrontPanel.SystemModel.SoftFrontPanelSymbols.SupportedSoftFrontPanels, new[]
            {
                "NationalInstruments.InstrumentFramework.AnalogInput",
                "NationalInstruments.InstrumentFramework.AnalogOutput",
                "NationalInstruments.InstrumentFramework.CounterInput",
                "NationalInstruments.InstrumentFramework.CounterOutput",
                "NationalInstruments.InstrumentFramework.DigitalInput",
                "NationalInstruments.InstrumentFramework.DigitalOutput"
            });
            CatalogItemUtilities.AddDiagnosticSupport(builder, device, true);
            // 24 entries, matching the 8 + 8 + 8 lines of `names`.
            CatalogItemUtilities.SetDigitalPowerUpStates(builder, device, names, CatalogItemUtilities.CreateArray(DigitalPowerUpStatesEnum.Tristate, 24));
            // Lists the accessory kinds the connector slot accepts. The 0x7372 item passes the
            // same four entries to each of its slots.
            var accessoryType = new[] { "68-Pin TB", "68-Pin SC", "Base 68-Pin BNC", "Extended 68-Pin BNC" };

            // Adds a single slot, "Connector0", at index 0, on the device built above. The call
            // must come after BuildUsbDevice because it takes that handle.
            highLevel.AddAccessorySlot(device, "Connector0", 0, accessoryType, LocalizedStrings.Connector0);
        }
    }

    [WithPlatformSupportMetadata(PlatformSupportType.Recommended)]
    [ExportItemToCatalog(typeof(NIUSB6289RTSI_7372CatalogItem), AccessModifier = CatalogAccessModifier.Internal)]
    [WithHardwareIdentifierMetadata(2, 0x3923, 0x7372)]
    [WithHardwareDetectionMetadata(HardwareDetection.Autodetected)]
    public class NIUSB6289RTSI_7372CatalogItem : ICatalogItemExport<MSeriesUSBDeviceKind>
    {
        /// <summary>
        /// Combines the 0x7364 resource layout (32/8/8 lines, 32 AI, four AO) with accessory
        /// connector slots.
        /// </summary>
        private const string LocalName = "NIUSB6289RTSI_7372";
        public static readonly XName Name = XName.Get(LocalName, "http://www.ni.com/DAQmx.SystemDesigner.Plugin/SystemModel");

        public void Build(ICatalogItemBuilder builder)
        {
            // As in the 0x7371 item, the helper is used only for the accessory slots added last.
            var highLevel = builder.GetHighLevelHelper<IDeviceHighLevelHelper>();
            var device = builder.BuildUsbDevice(MSeriesUSBDeviceKind.Name, LocalizedStrings.MultifunctionIODevice, LocalName);
            // 32 + 8 + 8 = 48 lines, the count used for the power-up states below.
            var names = CatalogItemUtilities.GetLineNames(
                (0, 32),
                (1, 8),
                (2, 8));
            var portNames = new[] { "port0", "port1", "port2" };
            builder.SetValue(device, DAQmxSymbols.AIChannels, CatalogItemUtilities.GetAnalogInputNames(32));
            builder.SetValue(device, DAQmxSymbols.AIInternalChannels, new[]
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
                "_calref_vs_calSrcHi"
            });
            builder.SetValue(device, DAQmxSymbols.AOChannels, new[] { "ao0", "ao1", "ao2", "ao3" });
            builder.SetValue(device, DAQmxSymbols.CIChannels, new[] { "ctr0", "ctr1" });
            builder.SetValue(device, DAQmxSymbols.COChannels, new[] { "ctr0", "ctr1", "freqout" });
            builder.SetValue(device, DAQmxSymbols.DILines, names);
            builder.SetValue(device, DAQmxSymbols.DIPorts, portNames);
            builder.SetValue(device, DAQmxSymbols.DOLines, names);
            builder.SetValue(device, DAQmxSymbols.DOPorts, portNames);
            builder.SetValue(device, NationalInstruments.SoftFrontPanel.SystemModel.SoftFrontPanelSymbols.SupportedSoftFrontPanels, new[]
            {
                "NationalInstruments.InstrumentFramework.AnalogInput",
                "NationalInstruments.InstrumentFramework.AnalogOutput",
                "NationalInstruments.InstrumentFramework.CounterInput",
                "NationalInstruments.InstrumentFramework.CounterOutput",
                "NationalInstruments.InstrumentFramework.DigitalInput",
                "NationalInstruments.InstrumentFramework.DigitalOutput"
            });
            CatalogItemUtilities.AddDiagnosticSupport(builder, device, true);
            // 48 entries, one per digital line in `names`.
            CatalogItemUtilities.SetDigitalPowerUpStates(builder, device, names, CatalogItemUtilities.CreateArray(DigitalPowerUpStatesEnum.Tristate, 48));
            // One array instance is passed to both slots, so both connectors accept the same four
            // accessory kinds.
            var accessoryType = new[] { "68-Pin TB", "68-Pin SC", "Base 68-Pin BNC", "Extended 68-Pin BNC" };

            // Slots are added in index order, 0 then 1. Each name string pairs with its own
            // localized label.
            highLevel.AddAccessorySlot(device, "Connector0", 0, accessoryType, LocalizedStrings.Connector0);
            // The second connector is the only difference in accessory setup from the 0x7371 item,
            // which has one slot.
            highLevel.AddAccessorySlot(device, "Connector1", 1, accessoryType, LocalizedStrings.Connector1);
        }
    }
}
