/*
 * Defines the catalog entry for a USB multifunction device that has two accessory connectors.
 * Build fetches the device high-level helper, creates the device node, and then attaches channel,
 * port and line lists to it through SetValue. After the diagnostic and power-up setup, it uses the
 * helper to add one accessory slot per connector. One digital line list serves DI, DO and the
 * power-up states.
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
    /// These attributes export the class to the catalog with hardware-identifier, autodetect and
    /// Windows-platform metadata. The last identifier argument matches the hex suffix in the names.
    /// </summary>
    [ExportItemToCatalog(typeof(NIUSB6225MassTermination_7330CatalogItem))]
    [WithHardwareIdentifierMetadata(2, 14627, 0x7330)]
    [WithHardwareDetectionMetadata(HardwareDetection.Autodetect)]
    [WithPlatformSupportMetadata(PlatformSupportType.Windows)]
    public class NIUSB6225MassTermination_7330CatalogItem : ICatalogItemExport<MSeriesUSBDeviceKind>
    {
        /// <summary>
        /// Holds the same local string as LocalName, qualified with the plugin's system-model
        /// namespace.
        /// </summary>
        public static readonly XName Name = XName.Get("NIUSB6225MassTermination_7330", "http://www.vendor.example/DAQmx.SystemDesigner.Plugin/SystemModel");
        private const string LocalName = "NIUSB6225MassTermination_7330";

        public void Build(ICatalogItemBuilder builder)
        {
            // The helper is needed only for the AddAccessorySlot calls at the end of Build.
            var helper = builder.GetHighLevelHelper<IDeviceHighLevelHelper>();
            // All later SetValue and AddAccessorySlot calls target the node created here.
            var device = builder.BuildUsbDevice(MSeriesUSBDeviceKind.Name, DAQmx.SystemDesigner.Plugin.Resources.LocalizedStrings.MultifunctionIODevice, LocalName);

            // This one list drives DI lines, DO lines and power-up states, so they stay aligned.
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
            // line. Change it together with those counts.
            CatalogItemUtilities.SetDigitalPowerUpStates(builder, device, dioLines, CatalogItemUtilities.CreateArray(DigitalPowerUpStatesEnum.Tristate, 24));

            // Slot index 0 is Connector0 and accepts four 68-pin accessory kinds. The last
            // argument is the localized label shown for the slot.
            helper.AddAccessorySlot(
              device,
              "Connector0",
              0,
          new[] { "68-Pin TB", "68-Pin SC", "Base 68-Pin BNC", "Extended 68-Pin BNC" },
              DAQmx.SystemDesigner.Plugin.Resources.LocalizedStrings.Connector0);

            // Slot index 1 offers a shorter list of accessories than slot 0, with its own
            // localized label.
            helper.AddAccessorySlot(
                device,
                "Connector1",
                1,
                new[] { "68-Pin TB", "68-Pin Extended AI" },
                DAQmx.SystemDesigner.Plugin.Resources.LocalizedStrings.Connector1);
        }
    }
}
