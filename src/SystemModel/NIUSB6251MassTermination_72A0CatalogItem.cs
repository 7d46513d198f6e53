/*
 * Registers a USB multifunction I/O device with the system catalog, including its accessory
 * connector. The attributes export the class, give its hardware identifier and mark hardware
 * detection as not supported. Build first fetches the device high-level helper, then creates the
 * USB device process under the M-Series USB device kind. It fills that process with channel, line
 * and port names, soft front panel identifiers, diagnostic support and digital power-up states.
 * Finally it adds one accessory slot through the helper.
 */
using NationalInstruments.SourceModel;
using NationalInstruments.SystemManagement;
using System.Xml.Linq;
using NationalInstruments.DAQmx.SystemDesigner.Plugin.Resources;
using System;
using NationalInstruments.SystemModel;

namespace NationalInstruments.DAQmx.SystemDesign.SystemModel
{
    /// <summary>
    /// Defines the catalog item for USB-6251 Mass Termination.
    /// </summary>
    [ExportItemToCatalog(typeof(NIUSB6251MassTermination_72A0CatalogItem))]
    [WithHardwareIdentifierMetadata(2, 0x3923, 0x72A0)]
    [WithHardwareDetectionMetadata(HardwareDetection.NotSupported)]
    [WithPlatformSupportMetadata(target: PlatformSupportType.Supported)]
    public class NIUSB6251MassTermination_72A0CatalogItem : ICatalogItemExport<MSeriesUSBDeviceKind>
    {
        /// <summary>
        /// Gets the catalog item's name.
        /// </summary>
        public static readonly XName Name = XName.Get(LocalName, "http://www.ni.com/DAQmx.SystemDesigner.Plugin/SystemModel");
        /// <summary>
        /// Used both for the catalog Name and as the local name of the built device, so changing it
        /// renames both.
        /// </summary>
        private const String LocalName = "NIUSB6251MassTermination_72A0";

        /// <summary>
        /// Builds a catalog item.
        /// </summary>
        public void Build(ICatalogItemBuilder builder)
        {
            // The helper is fetched up front but used only at the end, to add the accessory slot.
            // Slot creation goes through it rather than through the builder itself.
            var deviceHelper = builder.GetHighLevelHelper<IDeviceHighLevelHelper>();
            var deviceProcess = builder.BuildUsbDevice(productName: MSeriesUSBDeviceKind.Name, productFamily: LocalizedStrings.MultifunctionIODevice, localName: LocalName);

            // Three pairs whose second members total 8 + 8 + 8 = 24 lines, the same count as the
            // power-up state array below.
            var digitalLinesNames = CatalogItemUtilities.GetLineNames((0, 8), (1, 8), (2, 8));
            var digitalPortsNames = new[] { "port0", "port1", "port2" };

            builder.SetValue(deviceProcess, DAQmxSymbols.AIChannels, CatalogItemUtilities.GetAnalogInputNames(16));
            // Fifteen internal channels; the only output entries are for ao0 and ao1, matching the
            // two output channels set next.
            builder.SetValue(deviceProcess, DAQmxSymbols.AIInternalChannels, new[] { "_ai0_vs_calSrcHi", "_ai8_vs_calSrcHi", "_aignd_vs_aignd", "_aignd_vs_aisense", "_aignd_vs_aisense2", "_aignd_vs_calSrcHi", "_ao0_vs_aognd", "_ao1_vs_aognd", "_boardTempSensor_vs_aignd", "_calSrcHi_vs_aignd", "_calSrcHi_vs_calSrcHi", "_calSrcLo_vs_aignd", "_calSrcMid_vs_aignd", "_calref_vs_aignd", "_calref_vs_calSrcHi" });
            builder.SetValue(deviceProcess, DAQmxSymbols.AOChannels, new[] { "ao0", "ao1" });
            builder.SetValue(deviceProcess, DAQmxSymbols.CIChannels, new[] { "ctr0", "ctr1" });
            // Counter outputs list one more entry than counter inputs: freqout appears only on the
            // output side.
            builder.SetValue(deviceProcess, DAQmxSymbols.COChannels, new[] { "ctr0", "ctr1", "freqout" });
            // Digital input and output share one line array and one port array, so both directions
            // expose the same lines.
            builder.SetValue(deviceProcess, DAQmxSymbols.DILines, digitalLinesNames);
            builder.SetValue(deviceProcess, DAQmxSymbols.DIPorts, digitalPortsNames);
            builder.SetValue(deviceProcess, DAQmxSymbols.DOLines, digitalLinesNames);
            builder.SetValue(deviceProcess, DAQmxSymbols.DOPorts, digitalPortsNames);

            var supportedSoftFrontPanels = new[] { "NationalInstruments.InstrumentFramework.AnalogInput",
                                                   "NationalInstruments.InstrumentFramework.AnalogOutput",
                                                   "NationalInstruments.InstrumentFramework.CounterInput",
                                                   "NationalInstruments.InstrumentFramework.CounterOutput",
                                                   "NationalInstruments.InstrumentFramework.DigitalInput",
                                                   "NationalInstruments.InstrumentFramework.DigitalOutput" };
            builder.SetValue(deviceProcess, NationalInstruments.SoftFrontPanel.SystemModel.SoftFrontPanelSymbols.SupportedSoftFrontPanels, supportedSoftFrontPanels);

            builder.AddDiagnosticSupport(deviceProcess, true);

            // The 24 Tristate states pair by position with the 24 names in digitalLinesNames, so
            // both counts must change together.
            builder.SetDigitalPowerUpStates(deviceProcess, digitalLinesNames, CatalogItemUtilities.CreateArray(DigitalPowerUpStatesEnum.Tristate, 24));
            // Adds a slot named Connector0 at index 0 that accepts one of four connector choices
            // and shows the localized Connector0 label.
            deviceHelper.AddAccessorySlot(deviceProcess, "Connector0", 0, new[] { "68-Pin TB", "68-Pin SC", "Base 68-Pin BNC", "Extended 68-Pin BNC" }, LocalizedStrings.Connector0);
        }
    }
}
