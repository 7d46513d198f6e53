/*
 * Describes one multifunction device to a catalog, with no accessory slots. The attributes export
 * the class with hardware identifier, detection and platform metadata. Build creates a USB device
 * node and sets 32 analog inputs, four analog outputs, counter and digital channel names, soft
 * front panels, diagnostic support and Tristate power-up states. Nothing is attached after the
 * values are set.
 */
using NationalInstruments.DAQmx.SystemDesigner.Plugin.Resources;
using NationalInstruments.SoftFrontPanel.SystemModel;
using NationalInstruments.SourceModel;
using NationalInstruments.SystemManagement;
using NationalInstruments.SystemModel;

namespace NationalInstruments.DAQmx.SystemDesign.SystemModel
{
    [ExportItemToCatalog(typeof(NIUSB6289_7343CatalogItem))]
    [WithHardwareIdentifierMetadata(2,
                                    0x3923,
                                    0x7343)]
    [WithHardwareDetectionMetadata(HardwareDetection.None)]
    [WithPlatformSupportMetadata(PlatformSupportType.WindowsOnly)]
    public class NIUSB6289_7343CatalogItem : ICatalogItemExport<MSeriesUSBDeviceKind>
    {
        /// <summary>
        /// Qualified name made from LocalName in the plugin's schema namespace. Because LocalName
        /// is a const, field order does not affect this initializer.
        /// </summary>
        public static readonly System.Xml.Linq.XName Name = System.Xml.Linq.XName.Get(LocalName, DAQmxSystemDesignerPluginSystemModelNamespaceSchema.ParsableNamespaceName);

        private const string LocalName = "NIUSB6289_7343";
        public void Build(ICatalogItemBuilder builder)
        {
            var device = builder.BuildUsbDevice(MSeriesUSBDeviceKind.Name, LocalizedStrings.MultifunctionIODevice, LocalName);

            // The counts add to 32 + 8 + 8 = 48, matching the 48 power-up states at the end. The
            // array is shared by input lines, output lines and power-up states.
            var digitalLines = CatalogItemUtilities.GetLineNames((0, 32), (1, 8), (2, 8));
            var digitalPorts = new string[] { "port0", "port1", "port2" };

            builder.SetValue(device, DAQmxSymbols.AIChannels, CatalogItemUtilities.GetAnalogInputNames(32));
            // Fixed internal channel names, with ao0 through ao3 entries that line up with the
            // four AO channels set next.
            builder.SetValue(device, DAQmxSymbols.AIInternalChannels, new string[] { "_ai0_vs_calSrcHi", "_ai8_vs_calSrcHi", "_aignd_vs_aignd", "_aignd_vs_aisense", "_aignd_vs_aisense2", "_aignd_vs_calSrcHi",
                    "_ao0_vs_aognd", "_ao1_vs_aognd", "_ao2_vs_aognd", "_ao3_vs_aognd", "_boardTempSensor_vs_aignd", "_calSrcHi_vs_aignd", "_calSrcHi_vs_calSrcHi", "_calSrcLo_vs_aignd",
                    "_calSrcMid_vs_aignd", "_calref_vs_aignd", "_calref_vs_calSrcHi" });
            builder.SetValue(device, DAQmxSymbols.AOChannels, new string[] { "ao0", "ao1", "ao2", "ao3" });
            builder.SetValue(device, DAQmxSymbols.CIChannels, new string[] { "ctr0", "ctr1" });
            builder.SetValue(device, DAQmxSymbols.COChannels, new string[] { "ctr0", "ctr1", "freqout" });
            builder.SetValue(device, DAQmxSymbols.DILines, digitalLines);
            builder.SetValue(device, DAQmxSymbols.DIPorts, digitalPorts);
            builder.SetValue(device, DAQmxSymbols.DOLines, digitalLines);
            builder.SetValue(device, DAQmxSymbols.DOPorts, digitalPorts);
            builder.SetValue(device, SoftFrontPanelSymbols.SupportedSoftFrontPanels, new string[] { "NationalInstruments.InstrumentFramework.AnalogInput", "NationalInstruments.InstrumentFramework.AnalogOutput", "NationalInstruments.InstrumentFramework.CounterInput", "NationalInstruments.InstrumentFramework.CounterOutput", "NationalInstruments.InstrumentFramework.DigitalInput", "NationalInstruments.InstrumentFramework.DigitalOutput" });
            builder.AddDiagnosticSupport(device);
            // Sets one Tristate entry per digital line. The 48 is a literal, so a change in line
            // counts needs a matching change here.
            builder.SetDigitalPowerUpStates(device, digitalLines, CatalogItemUtilities.CreateArray(DigitalPowerUpStatesEnum.Tristate, 48));
        }
    }
}
