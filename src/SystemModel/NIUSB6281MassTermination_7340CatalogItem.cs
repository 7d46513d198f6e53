/*
 * Describes one multifunction device to a catalog. The attributes export the class with hardware
 * identifier, detection and platform metadata. Build creates a USB device node and fills it with
 * analog, counter and digital channel names, a soft front panel list, diagnostic support and
 * digital power-up states. It then attaches one accessory slot, using a helper that is fetched
 * before the device is built.
 */
using NationalInstruments.SoftFrontPanel.SystemModel;
using NationalInstruments.SourceModel;
using NationalInstruments.SystemManagement;
using NationalInstruments.SystemModel;
using NationalInstruments.DAQmx.SystemDesigner.Plugin.Resources;

namespace NationalInstruments.DAQmx.SystemDesign.SystemModel
{
    [ExportItemToCatalog(typeof(NIUSB6281MassTermination_7340CatalogItem))]
    [WithHardwareIdentifierMetadata(2,
                                    0x3923,
                                    0x7340)]
    [WithHardwareDetectionMetadata(HardwareDetection.None)]
    [WithPlatformSupportMetadata(PlatformSupportType.WindowsOnly)]
    public class NIUSB6281MassTermination_7340CatalogItem : ICatalogItemExport<MSeriesUSBDeviceKind>
    {
        /// <summary>
        /// Qualified name made from LocalName in the plugin's schema namespace. LocalName is a
        /// const, so it already has its value here even though it is declared below.
        /// </summary>
        public static readonly System.Xml.Linq.XName Name = System.Xml.Linq.XName.Get(LocalName, DAQmxSystemDesignerPluginSystemModelNamespaceSchema.ParsableNamespaceName);

        private const string LocalName = "NIUSB6281MassTermination_7340";
        public void Build(ICatalogItemBuilder builder)
        {
            //Build the accessory connector
            var deviceHelper = builder.GetHighLevelHelper<IDeviceHighLevelHelper>();
            // This is an explicit cast, so it throws InvalidCastException if the device helper
            // does not also implement the accessory connector interface.
            var accessoryConnectorHelper = (IAccessoryConnectorHighLevelHelper)deviceHelper;
            // The same LocalName string names both this device and the static Name field.
            var device = builder.BuildUsbDevice(MSeriesUSBDeviceKind.Name, LocalizedStrings.MultifunctionIODevice, LocalName);

            // The counts add to 8 + 8 + 8 = 24. That total must match the 24 entries passed to
            // SetDigitalPowerUpStates below, because this one array serves input lines, output
            // lines and power-up states.
            var digitalLines = CatalogItemUtilities.GetLineNames((0, 8), (1, 8), (2, 8));
            var digitalPorts = new string[] { "port0", "port1", "port2" };

            builder.SetValue(device, DAQmxSymbols.AIChannels, CatalogItemUtilities.GetAnalogInputNames(16));
            // Fixed internal channel names, including ao0 and ao1 entries that match the two AO
            // channels set next.
            builder.SetValue(device, DAQmxSymbols.AIInternalChannels, new string[] { "_ai0_vs_calSrcHi", "_ai8_vs_calSrcHi", "_aignd_vs_aignd", "_aignd_vs_aisense", "_aignd_vs_aisense2", "_aignd_vs_calSrcHi",
                    "_ao0_vs_aognd", "_ao1_vs_aognd", "_boardTempSensor_vs_aignd", "_calSrcHi_vs_aignd", "_calSrcHi_vs_calSrcHi", "_calSrcLo_vs_aignd", "_calSrcMid_vs_aignd",
                    "_calref_vs_aignd", "_calref_vs_calSrcHi" });
            builder.SetValue(device, DAQmxSymbols.AOChannels, new string[] { "ao0", "ao1" });
            builder.SetValue(device, DAQmxSymbols.CIChannels, new string[] { "ctr0", "ctr1" });
            builder.SetValue(device, DAQmxSymbols.COChannels, new string[] { "ctr0", "ctr1", "freqout" });
            builder.SetValue(device, DAQmxSymbols.DILines, digitalLines);
            builder.SetValue(device, DAQmxSymbols.DIPorts, digitalPorts);
            builder.SetValue(device, DAQmxSymbols.DOLines, digitalLines);
            builder.SetValue(device, DAQmxSymbols.DOPorts, digitalPorts);
            builder.SetValue(device, SoftFrontPanelSymbols.SupportedSoftFrontPanels, new string[] { "NationalInstruments.InstrumentFramework.AnalogInput", "NationalInstruments.InstrumentFramework.AnalogOutput", "NationalInstruments.InstrumentFramework.CounterInput", "NationalInstruments.InstrumentFramework.CounterOutput", "NationalInstruments.InstrumentFramework.DigitalInput", "NationalInstruments.InstrumentFramework.DigitalOutput" });
            builder.AddDiagnosticSupport(device);
            // One Tristate value per line in digitalLines. The 24 is written out rather than read
            // from the array, so it must change by hand with the line counts.
            builder.SetDigitalPowerUpStates(device, digitalLines, CatalogItemUtilities.CreateArray(DigitalPowerUpStatesEnum.Tristate, 24));
            // Runs last, after the device exists: slot "Connector0" at index 0 accepts any of the
            // four listed accessory options.
            accessoryConnectorHelper.AddAccessorySlot(device, "Connector0", 0, new[] { "68-Pin TB", "68-Pin SC", "Base 68-Pin BNC", "Extended 68-Pin BNC" }, LocalizedStrings.Connector0);
        }
    }
}
