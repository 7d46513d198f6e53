/*
 * Registers four USB multifunction I/O device models in the catalog. Each model is an exported
 * class whose Build method fills in one product through the supplied builder. Attributes on each
 * class give a hardware identifier, set detection to HardwareDetection.Never and mark platform
 * support. The three classes in the OEM region are exported with AccessOnly. Build first creates
 * the product under the M Series USB device kind, then writes channel lists, digital lines and
 * ports, soft front panel identifiers, diagnostic support and power-up states onto it. Each class
 * builds its digital line list once and reuses it for input, output and power-up states.
 */
using System.Xml.Linq;
using NationalInstruments.DAQmx.SystemDesigner.Plugin.Resources;
using NationalInstruments.SoftFrontPanel.SystemModel;
using NationalInstruments.SourceModel;
using NationalInstruments.SystemManagement;
using NationalInstruments.SystemModel;
using IDeviceHighLevelHelper = NationalInstruments.SystemModel.IDeviceHighLevelHelper;

namespace NationalInstruments.DAQmx.SystemDesign.SystemModel
{
    #region USB Catalog Items

    /// <summary>
    /// The type passed to ExportItemToCatalog is the class itself, so the catalog builds this entry
    /// by calling its Build method; the identifier triple after it is what distinguishes this item
    /// from the OEM items below.
    /// </summary>
    [ExportItemToCatalog(typeof(NIUSB6229_72DECatalogItem))]
    [WithHardwareIdentifierMetadata(2, 0x3923, 0x72DE)]
    [WithHardwareDetectionMetadata(HardwareDetection.Never)]
    [WithPlatformSupportMetadata(PlatformSupportType.Supported)]
    public class NIUSB6229_72DECatalogItem : ICatalogItemExport<MSeriesUSBDeviceKind>
    {
        /// <summary>
        /// The same constant is the product name given to BuildUsbDevice and the local part of
        /// Name, so the two always agree.
        /// </summary>
        private const string LocalName = "NIUSB6229_72DE";

        /// <summary>
        /// Qualifies the local name with the shared device catalog namespace, giving other code a
        /// typed key for this entry without repeating the string.
        /// </summary>
        public static readonly XName Name = XName.Get(LocalName, CatalogItemUtilities.DeviceCatalogItemNamespaceName);

        public void Build(ICatalogItemBuilder builder)
        {
            // Every later SetValue and helper call targets the product returned here, so this call
            // must come before them.
            var product = builder.BuildUsbDevice(MSeriesUSBDeviceKind.Name,
                LocalizedStrings.MultifunctionIODevice, LocalName);

            // The second values in the pairs sum to 32 + 8 + 8 = 48, which is the length of the
            // power-up state array at the end of Build; changing one count means changing that
            // length too.
            var lines = CatalogItemUtilities.GetLineNames((0, 32), (1, 8), (2, 8));
            // Port names are listed in the same order as the first values of the pairs above (0,
            // 1, 2).
            var portNames = new[] { "port0", "port1", "port2" };

            // Thirty-two analog input names, matching the first pair's count of 32 above.
            builder.SetValue(product, DAQmxSymbols.AIChannels, CatalogItemUtilities.GetAnalogInputNames(32));
            // Fixed internal channel names; the entries for ao0 through ao3 line up with the four
            // analog output channels declared next.
            builder.SetValue(product, DAQmxSymbols.AIInternalChannels, new[]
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
            builder.SetValue(product, DAQmxSymbols.AOChannels, new[] { "ao0", "ao1", "ao2", "ao3" });
            builder.SetValue(product, DAQmxSymbols.CIChannels, new[] { "ctr0", "ctr1" });
            // Counter output lists freqout in addition to the two counters, so it has one more
            // entry than counter input.
            builder.SetValue(product, DAQmxSymbols.COChannels, new[] { "ctr0", "ctr1", "freqout" });
            // The same line array feeds the input lines, the output lines and the power-up states,
            // so all three stay consistent when the ports change.
            builder.SetValue(product, DAQmxSymbols.DILines, lines);
            builder.SetValue(product, DAQmxSymbols.DIPorts, portNames);
            builder.SetValue(product, DAQmxSymbols.DOLines, lines);
            builder.SetValue(product, DAQmxSymbols.DOPorts, portNames);
            // One soft front panel identifier per channel category configured above: analog,
            // counter and digital, each in both directions.
            string[] supportedSoftFrontPanels =
            {
                "NationalInstruments.InstrumentFramework.AnalogInput",
                "NationalInstruments.InstrumentFramework.AnalogOutput",
                "NationalInstruments.InstrumentFramework.CounterInput",
                "NationalInstruments.InstrumentFramework.CounterOutput",
                "NationalInstruments.InstrumentFramework.DigitalInput",
                "NationalInstruments.InstrumentFramework.DigitalOutput",
            };
            builder.SetValue(product, SoftFrontPanelSymbols.SupportedSoftFrontPanels, supportedSoftFrontPanels);
            // Passes true as the flag argument, as every item in this region does.
            CatalogItemUtilities.AddDiagnosticSupport(builder, product, true);
            // One Tristate entry per digital line: 48 = 32 + 8 + 8 from the line list above.
            CatalogItemUtilities.SetDigitalPowerUpStates(builder, product, lines, CatalogItemUtilities.CreateArray(DigitalPowerUpStatesEnum.Tristate, 48));
        }
    }

    #endregion USB Catalog Items

    #region OEM Catalog Items

    /// <summary>
    /// AccessOnly is the only export difference from the USB region item; the attribute values
    /// below are what tell the items apart at lookup.
    /// </summary>
    [ExportItemToCatalog(typeof(NIUSB6221OEM_72E0CatalogItem), AccessModifier = CatalogAccessModifier.AccessOnly)]
    [WithHardwareIdentifierMetadata(2, 0x3923, 0x72E0)]
    [WithHardwareDetectionMetadata(HardwareDetection.Never)]
    [WithPlatformSupportMetadata(PlatformSupportType.Supported)]
    public class NIUSB6221OEM_72E0CatalogItem : ICatalogItemExport<MSeriesUSBDeviceKind>
    {
        /// <summary>
        /// Kept equal to the string used for BuildUsbDevice and Name, like the other items.
        /// </summary>
        private const string LocalName = "NIUSB6221OEM_72E0";

        public static readonly XName Name = XName.Get(LocalName, CatalogItemUtilities.DeviceCatalogItemNamespaceName);

        public void Build(ICatalogItemBuilder builder)
        {
            var product = builder.BuildUsbDevice(MSeriesUSBDeviceKind.Name,
                LocalizedStrings.MultifunctionIODevice, LocalName);

            // Three ports of eight lines give 8 + 8 + 8 = 24 lines, which matches the 24 power-up
            // states set at the end of Build.
            var lines = CatalogItemUtilities.GetLineNames((0, 8), (1, 8), (2, 8));
            var portNames = new[] { "port0", "port1", "port2" };

            // Sixteen analog inputs, half the count of the 6229 items.
            builder.SetValue(product, DAQmxSymbols.AIChannels, CatalogItemUtilities.GetAnalogInputNames(16));
            // This list omits the ao2 and ao3 entries that the 6229 lists carry, matching the two
            // analog outputs set next.
            builder.SetValue(product, DAQmxSymbols.AIInternalChannels, new[]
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
            // Two analog outputs, consistent with the internal channel list above.
            builder.SetValue(product, DAQmxSymbols.AOChannels, new[] { "ao0", "ao1"});
            builder.SetValue(product, DAQmxSymbols.CIChannels, new[] { "ctr0", "ctr1" });
            builder.SetValue(product, DAQmxSymbols.COChannels, new[] { "ctr0", "ctr1", "freqout" });
            // The digital settings repeat the pattern of the first item, using this item's 24-line
            // array.
            builder.SetValue(product, DAQmxSymbols.DILines, lines);
            builder.SetValue(product, DAQmxSymbols.DIPorts, portNames);
            builder.SetValue(product, DAQmxSymbols.DOLines, lines);
            builder.SetValue(product, DAQmxSymbols.DOPorts, portNames);
            // Same panel set as the other items, since every channel category is still present.
            string[] supportedSoftFrontPanels =
            {
                "NationalInstruments.InstrumentFramework.AnalogInput",
                "NationalInstruments.InstrumentFramework.AnalogOutput",
                "NationalInstruments.InstrumentFramework.CounterInput",
                "NationalInstruments.InstrumentFramework.CounterOutput",
                "NationalInstruments.InstrumentFramework.DigitalInput",
                "NationalInstruments.InstrumentFramework.DigitalOutput",
            };
            builder.SetValue(product, SoftFrontPanelSymbols.SupportedSoftFrontPanels, supportedSoftFrontPanels);
            // Diagnostic support is registered with true here as well.
            CatalogItemUtilities.AddDiagnosticSupport(builder, product, true);
            // The length 24 must equal the line count from the three 8-line ports above.
            CatalogItemUtilities.SetDigitalPowerUpStates(builder, product, lines, CatalogItemUtilities.CreateArray(DigitalPowerUpStatesEnum.Tristate, 24));
        }
    }

    /// <summary>
    /// Apart from the AccessOnly export and its own identifier, Build sets the same values as the
    /// USB region item with the 0x72DE identifier.
    /// </summary>
    [ExportItemToCatalog(typeof(NIUSB6229OEM_72E2CatalogItem), AccessModifier = CatalogAccessModifier.AccessOnly)]
    [WithHardwareIdentifierMetadata(2, 0x3923, 0x72E2)]
    [WithHardwareDetectionMetadata(HardwareDetection.Never)]
    [WithPlatformSupportMetadata(PlatformSupportType.Supported)]
    public class NIUSB6229OEM_72E2CatalogItem : ICatalogItemExport<MSeriesUSBDeviceKind>
    {
        private const string LocalName = "NIUSB6229OEM_72E2";

        public static readonly XName Name = XName.Get(LocalName, CatalogItemUtilities.DeviceCatalogItemNamespaceName);

        public void Build(ICatalogItemBuilder builder)
        {
            var product = builder.BuildUsbDevice(MSeriesUSBDeviceKind.Name,
                LocalizedStrings.MultifunctionIODevice, LocalName);

            // Same port layout as that item: 32 + 8 + 8 = 48 lines.
            var lines = CatalogItemUtilities.GetLineNames((0, 32), (1, 8), (2, 8));
            var portNames = new[] { "port0", "port1", "port2" };

            // Thirty-two analog inputs, in step with the 32-line first pair above.
            builder.SetValue(product, DAQmxSymbols.AIChannels, CatalogItemUtilities.GetAnalogInputNames(32));
            // Includes the ao2 and ao3 internal entries, matching the four analog outputs below.
            builder.SetValue(product, DAQmxSymbols.AIInternalChannels, new[]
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
            // Four analog outputs, unlike the two on the 6221 items.
            builder.SetValue(product, DAQmxSymbols.AOChannels, new[] { "ao0", "ao1", "ao2", "ao3" });
            builder.SetValue(product, DAQmxSymbols.CIChannels, new[] { "ctr0", "ctr1" });
            builder.SetValue(product, DAQmxSymbols.COChannels, new[] { "ctr0", "ctr1", "freqout" });
            builder.SetValue(product, DAQmxSymbols.DILines, lines);
            builder.SetValue(product, DAQmxSymbols.DIPorts, portNames);
            builder.SetValue(product, DAQmxSymbols.DOLines, lines);
            builder.SetValue(product, DAQmxSymbols.DOPorts, portNames);
            // Panel identifiers match the other items.
            string[] supportedSoftFrontPanels =
            {
                "NationalInstruments.InstrumentFramework.AnalogInput",
                "NationalInstruments.InstrumentFramework.AnalogOutput",
                "NationalInstruments.InstrumentFramework.CounterInput",
                "NationalInstruments.InstrumentFramework.CounterOutput",
                "NationalInstruments.InstrumentFramework.DigitalInput",
                "NationalInstruments.InstrumentFramework.DigitalOutput",
            };
            builder.SetValue(product, SoftFrontPanelSymbols.SupportedSoftFrontPanels, supportedSoftFrontPanels);
            CatalogItemUtilities.AddDiagnosticSupport(builder, product, true);
            // The length 48 must track the line counts above.
            CatalogItemUtilities.SetDigitalPowerUpStates(builder, product, lines, CatalogItemUtilities.CreateArray(DigitalPowerUpStatesEnum.Tristate, 48));
        }
    }

    /// <summary>
    /// This is the only item here that also defines an accessory slot; apart from the identifier
    /// and the slot, Build sets the same values as the 6221 OEM item.
    /// </summary>
    [ExportItemToCatalog(typeof(NIUSB6221MassTermination_72E4CatalogItem), AccessModifier = CatalogAccessModifier.AccessOnly)]
    [WithHardwareIdentifierMetadata(2, 0x3923, 0x72E4)]
    [WithHardwareDetectionMetadata(HardwareDetection.Never)]
    [WithPlatformSupportMetadata(PlatformSupportType.Supported)]
    public class NIUSB6221MassTermination_72E4CatalogItem : ICatalogItemExport<MSeriesUSBDeviceKind>
    {
        private const string LocalName = "NIUSB6221MassTermination_72E4";

        public static readonly XName Name = XName.Get(LocalName, CatalogItemUtilities.DeviceCatalogItemNamespaceName);

        public void Build(ICatalogItemBuilder builder)
        {
            // The helper is fetched from the builder up front and used only at the end of Build,
            // after the product exists.
            var deviceHighLevelHelper = builder.GetHighLevelHelper<IDeviceHighLevelHelper>();
            var product = builder.BuildUsbDevice(MSeriesUSBDeviceKind.Name,
                LocalizedStrings.MultifunctionIODevice, LocalName);

            // 8 + 8 + 8 = 24 lines, matching the 24 power-up states below.
            var lines = CatalogItemUtilities.GetLineNames((0, 8), (1, 8), (2, 8));
            var portNames = new[] { "port0", "port1", "port2" };

            // Sixteen analog inputs, as on the other 6221 item.
            builder.SetValue(product, DAQmxSymbols.AIChannels, CatalogItemUtilities.GetAnalogInputNames(16));
            // No ao2 or ao3 entries, consistent with two analog outputs.
            builder.SetValue(product, DAQmxSymbols.AIInternalChannels, new[]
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
            // Two analog outputs.
            builder.SetValue(product, DAQmxSymbols.AOChannels, new[] { "ao0", "ao1" });
            builder.SetValue(product, DAQmxSymbols.CIChannels, new[] { "ctr0", "ctr1" });
            builder.SetValue(product, DAQmxSymbols.COChannels, new[] { "ctr0", "ctr1", "freqout" });
            builder.SetValue(product, DAQmxSymbols.DILines, lines);
            builder.SetValue(product, DAQmxSymbols.DIPorts, portNames);
            builder.SetValue(product, DAQmxSymbols.DOLines, lines);
            builder.SetValue(product, DAQmxSymbols.DOPorts, portNames);
            string[] supportedSoftFrontPanels =
            {
                "NationalInstruments.InstrumentFramework.AnalogInput",
                "NationalInstruments.InstrumentFramework.AnalogOutput",
                "NationalInstruments.InstrumentFramework.CounterInput",
                "NationalInstruments.InstrumentFramework.CounterOutput",
                "NationalInstruments.InstrumentFramework.DigitalInput",
                "NationalInstruments.InstrumentFramework.DigitalOutput",
            };
            // Same six panel identifiers as every other item.
            builder.SetValue(product, SoftFrontPanelSymbols.SupportedSoftFrontPanels, supportedSoftFrontPanels);
            CatalogItemUtilities.AddDiagnosticSupport(builder, product, true);
            // The length 24 must stay equal to the line count from the ports above.
            CatalogItemUtilities.SetDigitalPowerUpStates(builder, product, lines, CatalogItemUtilities.CreateArray(DigitalPowerUpStatesEnum.Tristate, 24));

            // Adds slot "Connector0" at index 0 on the product created above; it offers four
            // accessory names and uses the localized Connector0 label.
            deviceHighLevelHelper.AddAccessorySlot(product, "Connector0", 0, new[] { "68-Pin TB", "68-Pin SC", "Base 68-Pin BNC", "Extended 68-Pin BNC" }, LocalizedStrings.Connector0);
        }

    }

    #endregion OEM Catalog Items
}
