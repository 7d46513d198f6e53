/*
 * Exports a catalog item for a USB multifunction I/O device with hardware identifier (2, 0x3923,
 * 0x7389), using the default catalog access. Build creates the device under MSeriesUSBDeviceKind
 * and records its analog input, internal, analog output, counter and digital channel names. One
 * 24-entry line-name array is reused for digital input, digital output and power-up states. The
 * build ends by adding diagnostic support and a single accessory slot through the high-level
 * helper obtained at the start.
 */
using System.Collections.Immutable;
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
    /// No AccessModifier is given here, unlike the RTSI variants 739F and 73A0, which export as
    /// Internal.
    /// </summary>
    [ExportItemToCatalog(typeof(NIUSB6212MassTermination_7389CatalogItem))]
    [WithHardwareIdentifierMetadata(2, 0x3923, 0x7389)]
    [WithHardwareDetectionMetadata(HardwareDetection.Detect)]
    [WithPlatformSupportMetadata(PlatformSupportType.Full)]
    public class NIUSB6212MassTermination_7389CatalogItem : ICatalogItemExport<MSeriesUSBDeviceKind>
    {
        private const string LocalName = "NIUSB6212MassTermination_7389";

        public static readonly XName Name = XName.Get(LocalName, "http://www.ni.com/DAQmx.SystemDesigner.Plugin/SystemModel");

        public void Build(ICatalogItemBuilder builder)
        {
            // deviceHelper is needed only for AddAccessorySlot at the end of Build.
            var deviceHelper = builder.GetHighLevelHelper<IDeviceHighLevelHelper>();
            var device = builder.BuildUsbDevice(MSeriesUSBDeviceKind.Name, LocalizedStrings.MultifunctionIODevice, LocalName);

            // Three tuples of 8 yield the 24 line names that are shared by DI, DO and the power-up
            // states.
            var digitalLineNames = CatalogItemUtilities.GetLineNames((0, 8), (1, 8), (2, 8));
            var digitalPortNames = new[] { "port0", "port1", "port2" };

            builder.SetValue(device, DAQmxSymbols.AIChannels, CatalogItemUtilities.GetAnalogInputNames(16));
            // These calibration and ground pairings are set separately from the 16 user-facing
            // inputs produced by GetAnalogInputNames(16).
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
            // freqout appears only among the output counters; ctr0 and ctr1 are listed for both
            // input and output.
            builder.SetValue(device, DAQmxSymbols.COChannels, new[] { "ctr0", "ctr1", "freqout" });
            builder.SetValue(device, DAQmxSymbols.DILines, digitalLineNames);
            builder.SetValue(device, DAQmxSymbols.DIPorts, digitalPortNames);
            // Reusing digitalLineNames means editing that one array changes DI, DO and the
            // power-up states together.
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
            
            // CreateArray yields 24 Tristate values, equal to 8 + 8 + 8 from the line tuples, so
            // each line gets one state.
            CatalogItemUtilities.SetDigitalPowerUpStates(
                    builder,
                    device,
                    digitalLineNames,
                    CatalogItemUtilities.CreateArray(DigitalPowerUpStatesEnum.Tristate, 24));

            // Connector0 is passed with the value 0, the four 68-pin accessory options and a
            // localized display label.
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
