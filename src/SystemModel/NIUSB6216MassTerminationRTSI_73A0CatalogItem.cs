/*
 * Exports an internal catalog item for a USB multifunction I/O device with hardware identifier (2,
 * 0x3923, 0x73A0). Build gets the device high-level helper, creates the node under
 * MSeriesUSBDeviceKind and assigns analog input, internal calibration, analog output, counter and
 * digital channel names. The 24 digital line names serve the input lines, output lines and
 * power-up states alike. Diagnostic support is switched on, and one connector slot offering four
 * 68-pin accessories is added last.
 */
using System.ComponentModel.Composition;
using System.Xml.Linq;
using NationalInstruments.DAQmx.SystemDesigner.Plugin;
using NationalInstruments.DAQmx.SystemDesigner.Plugin.Resources;
using NationalInstruments.SoftFrontPanel.SystemModel;
using NationalInstruments.SourceModel;
using NationalInstruments.SystemManagement;
using NationalInstruments.SystemModel;

namespace NationalInstruments.DAQmx.SystemDesign.SystemModel
{
    /// <summary>
    /// Internal access distinguishes this export from the 738A item, whose attribute omits
    /// AccessModifier.
    /// </summary>
    [ExportItemToCatalog(typeof(NIUSB6216MassTerminationRTSI_73A0CatalogItem), AccessModifier = CatalogAccessModifier.Internal)]
    [WithHardwareIdentifierMetadata(2, 0x3923, 0x73A0)]
    [WithHardwareDetectionMetadata(HardwareDetection.Detect)]
    [WithPlatformSupportMetadata(PlatformSupportType.Full)]
    public class NIUSB6216MassTerminationRTSI_73A0CatalogItem : ICatalogItemExport<MSeriesUSBDeviceKind>
    {
        private const string LocalName = "NIUSB6216MassTerminationRTSI_73A0";

        public static readonly XName Name = XName.Get(LocalName, "http://www.ni.com/DAQmx.SystemDesigner.Plugin/SystemModel");

        public void Build(ICatalogItemBuilder builder)
        {
            // Obtained before the device is built, but used only for the accessory slot at the
            // end.
            var deviceHelper = builder.GetHighLevelHelper<IDeviceHighLevelHelper>();

            var device = builder.BuildUsbDevice(MSeriesUSBDeviceKind.Name, LocalizedStrings.MultifunctionIODevice, LocalName);

            // 8 + 8 + 8 = 24 names; the Tristate array below must have the same length to cover
            // each line.
            var digitalLineNames = CatalogItemUtilities.GetLineNames((0, 8), (1, 8), (2, 8));
            var digitalPortNames = new[] { "port0", "port1", "port2" };

            builder.SetValue(device, DAQmxSymbols.AIChannels, CatalogItemUtilities.GetAnalogInputNames(16));
            // Internal channels are listed apart from the 16 standard inputs; their names pair
            // calibration sources, grounds, outputs and the temperature sensor.
            builder.SetValue(device, DAQmxSymbols.AIInternalChannels, new[]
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
                    "_calref_vs_calSrcHi"
                });
            builder.SetValue(device, DAQmxSymbols.AOChannels, new[] { "ao0", "ao1" });
            builder.SetValue(device, DAQmxSymbols.CIChannels, new[] { "ctr0", "ctr1" });
            // freqout is an output-only counter channel; ctr0 and ctr1 also appear as inputs.
            builder.SetValue(device, DAQmxSymbols.COChannels, new[] { "ctr0", "ctr1", "freqout" });
            builder.SetValue(device, DAQmxSymbols.DILines, digitalLineNames);
            builder.SetValue(device, DAQmxSymbols.DIPorts, digitalPortNames);
            // DO reuses the DI arrays, so every line and port is listed in both directions.
            builder.SetValue(device, DAQmxSymbols.DOLines, digitalLineNames);
            builder.SetValue(device, DAQmxSymbols.DOPorts, digitalPortNames);

            var supportedSoftfrontPanels = new[]
            {
                    "NationalInstruments.InstrumentFramework.AnalogInput",
                    "NationalInstruments.InstrumentFramework.AnalogOutput",
                    "NationalInstruments.InstrumentFramework.CounterInput",
                    "NationalInstruments.InstrumentFramework.CounterOutput",
                    "NationalInstruments.InstrumentFramework.DigitalInput",
                    "NationalInstruments.InstrumentFramework.DigitalOutput"
                };
            builder.SetValue(device, SoftFrontPanelSymbols.SupportedSoftFrontPanels, supportedSoftfrontPanels);
            
            CatalogItemUtilities.AddDiagnosticSupport(builder, device, true);
            
            // Each of the 24 lines starts as Tristate, one entry per line name, in the same order.
            CatalogItemUtilities.SetDigitalPowerUpStates(
                    builder,
                    device,
                    digitalLineNames,
                    CatalogItemUtilities.CreateArray(DigitalPowerUpStatesEnum.Tristate, 24));

            // A single slot, Connector0, is given the value 0, its four 68-pin accessory choices
            // and a localized label.
            deviceHelper.AddAccessorySlot(
                    device,
                    "Connector0",
                    0,
                    new[]
                    {
                            "68-Pin TB",
                            "68-Pin SC",
                            "Base 68-Pin BNC",
                            "Extended 68-Pin BNC"
                    },
                    LocalizedStrings.Connector0);
        }
    }
}
