/*
 * Registers a USB multifunction device model that also exposes two accessory connectors. Build
 * takes a device helper from the builder and creates the device node, then sets channel, line and
 * port names. It then sets soft front panels, diagnostics and power-up states, and finally adds
 * the connector slots through the helper. Input and output share one line list and one port list.
 */
using System.Xml.Linq;
using NationalInstruments.DAQmx.SystemDesigner.Plugin;
using NationalInstruments.DAQmx.SystemDesigner.Plugin.Resources;
using NationalInstruments.SoftFrontPanel.SystemModel;
using NationalInstruments.SourceModel;
using NationalInstruments.SourceModel.CodeGeneration;
using NationalInstruments.SystemManagement;
using NationalInstruments.SystemModel;

// ReSharper disable InconsistentNaming
namespace NationalInstruments.DAQmx.SystemDesign.SystemModel
{
#pragma warning disable CS1591 // Missing XML comment for publicly visible type or member
    /// <summary>
    /// Exported without an access modifier, unlike the two OEM entries. The last identifier value,
    /// 0x732E, matches the class and LocalName suffix.
    /// </summary>
    [ExportItemToCatalog(typeof (NIUSB6255MassTermination_732ECatalogItem))]
    [WithHardwareIdentifierMetadata(0x0002, 0x3923, 0x732E)]
    [WithHardwareDetectionMetadata(HardwareDetection.Manual)]
    [WithPlatformSupportMetadata(PlatformSupportType.Windows)]
    public class NIUSB6255MassTermination_732ECatalogItem : ICatalogItemExport<MSeriesUSBDeviceKind>
    {
        private const string LocalName = "NIUSB6255MassTermination_732E";

        public static readonly XName Name = XName.Get(LocalName, "http://www.vendor.example/DAQmx.SystemDesigner.Plugin/SystemModel");

        public void Build(ICatalogItemBuilder builder)
        {
            // The helper is fetched before the device is built but is used only for the accessory
            // slots at the end of Build.
            var helper = builder.GetHighLevelHelper<IDeviceHighLevelHelper>();
            var usbDevice = builder.BuildUsbDevice(MSeriesUSBDeviceKind.Name, LocalizedStrings.MultifunctionIODevice, LocalName);
            // Three pairs of (port, 8) give the line list used for input, output and power-up
            // states alike.
            var digitalLineNames = CatalogItemUtilities.GetLineNames((0, 8), (1, 8), (2, 8));
            // The same three port names serve both input and output, unlike the 6215 and 6218
            // entries, which split port0 and port1.
            var digitalPortNames = new[] {"port0","port1","port2"};

            builder.SetValue(usbDevice, DAQmxSymbols.AIChannels, CatalogItemUtilities.GetAnalogInputNames(80));
            // Fifteen internal names: this list adds _aignd_vs_aisense2 to the fourteen used by
            // the 6215 and 6218 entries.
            builder.SetValue(usbDevice, DAQmxSymbols.AIInternalChannels, new []{ "_ai0_vs_calSrcHi","_ai8_vs_calSrcHi","_aignd_vs_aignd","_aignd_vs_aisense","_aignd_vs_aisense2","_aignd_vs_calSrcHi","_ao0_vs_aognd","_ao1_vs_aognd","_boardTempSensor_vs_aignd","_calSrcHi_vs_aignd","_calSrcHi_vs_calSrcHi","_calSrcLo_vs_aignd","_calSrcMid_vs_aignd","_calref_vs_aignd","_calref_vs_calSrcHi"});
            builder.SetValue(usbDevice, DAQmxSymbols.AOChannels, new []{ "ao0","ao1"});
            builder.SetValue(usbDevice, DAQmxSymbols.CIChannels, new []{ "ctr0","ctr1"});
            builder.SetValue(usbDevice, DAQmxSymbols.COChannels, new []{ "ctr0","ctr1","freqout"});
            builder.SetValue(usbDevice, DAQmxSymbols.DILines, digitalLineNames);
            builder.SetValue(usbDevice, DAQmxSymbols.DIPorts, digitalPortNames);
            builder.SetValue(usbDevice, DAQmxSymbols.DOLines, digitalLineNames);
            builder.SetValue(usbDevice, DAQmxSymbols.DOPorts, digitalPortNames);
            var softFrontPanels = new[] {
                "NationalInstruments.InstrumentFramework.AnalogInput",
                "NationalInstruments.InstrumentFramework.AnalogOutput",
                "NationalInstruments.InstrumentFramework.CounterInput",
                "NationalInstruments.InstrumentFramework.CounterOutput",
                "NationalInstruments.InstrumentFramework.DigitalInput",
                "NationalInstruments.InstrumentFramework.DigitalOutput",
            };
            builder.SetValue(usbDevice, SoftFrontPanelSymbols.SupportedSoftFrontPanels, softFrontPanels);
            CatalogItemUtilities.AddDiagnosticSupport(builder, usbDevice, selfCalibration: true);
            // Tristate rather than Low. The 24 entries come from the three pairs of 8 in
            // digitalLineNames, so adding or removing a port means changing this count.
            CatalogItemUtilities.SetDigitalPowerUpStates(
                builder,
                usbDevice,
                digitalLineNames,
                CatalogItemUtilities.CreateArray(DigitalPowerUpStatesEnum.Tristate, 24));
            // Slot index 0, labelled Connector0, accepts four accessory names.
            helper.AddAccessorySlot(usbDevice, "Connector0", 0, new[]{ "68-Pin TB", "68-Pin SC", "Base 68-Pin BNC", "Extended 68-Pin BNC"}, LocalizedStrings.Connector0);
            // Slot index 1 accepts two accessory names, and both of them differ from the slot 0
            // list except "68-Pin TB".
            helper.AddAccessorySlot(usbDevice, "Connector1", 1, new[]{ "68-Pin TB", "68-Pin Extended AI"}, LocalizedStrings.Connector1);
        }
    }
#pragma warning restore CS1591 // Missing XML comment for publicly visible type or member
}
