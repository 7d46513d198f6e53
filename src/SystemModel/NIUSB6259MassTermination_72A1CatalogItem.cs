/*
 * Registers a larger USB multifunction I/O device with two accessory connectors in the system
 * catalog. The attributes export the class, record its hardware identifier and mark hardware
 * detection as not supported. Build gets the device high-level helper and creates the USB device
 * process under the M-Series USB device kind. It sets 32 analog inputs, 4 analog outputs,
 * counters, 48 digital lines on three ports, soft front panels, diagnostic support and power-up
 * states. Last, it adds two accessory slots that offer the same connector choices.
 */
using NationalInstruments.SourceModel;
using NationalInstruments.SystemManagement;
using System.Xml.Linq;
using System;
using NationalInstruments.DAQmx.SystemDesigner.Plugin.Resources;
using NationalInstruments.SystemModel;

namespace NationalInstruments.DAQmx.SystemDesign.SystemModel
{
    /// <summary>
    /// Defines the catalog item for USB-6259 Mass Termination.
    /// </summary>
    [ExportItemToCatalog(typeof(NIUSB6259MassTermination_72A1CatalogItem))]
    [WithHardwareIdentifierMetadata(2, 0x3923, 0x72A1)]
    [WithHardwareDetectionMetadata(HardwareDetection.NotSupported)]
    [WithPlatformSupportMetadata(target: PlatformSupportType.Supported)]
    public class NIUSB6259MassTermination_72A1CatalogItem : ICatalogItemExport<MSeriesUSBDeviceKind>
    {
        /// <summary>
        /// Gets the catalog item's name.
        /// </summary>
        public static readonly XName Name = XName.Get(LocalName, "http://www.ni.com/DAQmx.SystemDesigner.Plugin/SystemModel");
        /// <summary>
        /// Both the catalog Name and the local name passed to BuildUsbDevice come from this
        /// constant.
        /// </summary>
        private const String LocalName = "NIUSB6259MassTermination_72A1";

        /// <summary>
        /// Builds a catalog item.
        /// </summary>
        public void Build(ICatalogItemBuilder builder)
        {
            // Only the accessory slot calls at the end use this helper.
            var deviceHelper = builder.GetHighLevelHelper<IDeviceHighLevelHelper>();
            var deviceProcess = builder.BuildUsbDevice(productName: MSeriesUSBDeviceKind.Name, productFamily: LocalizedStrings.MultifunctionIODevice, localName: LocalName);

            // Port 0 contributes 32 lines and ports 1 and 2 contribute 8 each, so 32 + 8 + 8 = 48.
            // That total must match the power-up state array below.
            var digitalLinesNames = CatalogItemUtilities.GetLineNames((0, 32), (1, 8), (2, 8));
            var digitalPortsNames = new[] { "port0", "port1", "port2" };

            // Requests 32 analog input names, twice the count used by the 16-input variants.
            builder.SetValue(deviceProcess, DAQmxSymbols.AIChannels, CatalogItemUtilities.GetAnalogInputNames(32));
            // Seventeen internal channels, two more than in the two-output devices because ao2 and
            // ao3 are added to match the four outputs set next.
            builder.SetValue(deviceProcess, DAQmxSymbols.AIInternalChannels, new[] { "_ai0_vs_calSrcHi", "_ai8_vs_calSrcHi", "_aignd_vs_aignd", "_aignd_vs_aisense", "_aignd_vs_aisense2", "_aignd_vs_calSrcHi", "_ao0_vs_aognd", "_ao1_vs_aognd", "_ao2_vs_aognd", "_ao3_vs_aognd", "_boardTempSensor_vs_aignd", "_calSrcHi_vs_aignd", "_calSrcHi_vs_calSrcHi", "_calSrcLo_vs_aignd", "_calSrcMid_vs_aignd", "_calref_vs_aignd", "_calref_vs_calSrcHi" });

            // These four names correspond to the four _aoN_vs_aognd internal channels above.
            builder.SetValue(deviceProcess, DAQmxSymbols.AOChannels, new[] { "ao0", "ao1", "ao2", "ao3" });
            builder.SetValue(deviceProcess, DAQmxSymbols.CIChannels, new[] { "ctr0", "ctr1" });
            builder.SetValue(deviceProcess, DAQmxSymbols.COChannels, new[] { "ctr0", "ctr1", "freqout" });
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

            // Forty-eight Tristate states, one per name in digitalLinesNames and matched by
            // position.
            builder.SetDigitalPowerUpStates(deviceProcess, digitalLinesNames, CatalogItemUtilities.CreateArray(DigitalPowerUpStatesEnum.Tristate, 48));
            // One choices array is shared by both slots, so changing it changes what both
            // connectors accept.
            var accessorySlotConnectorChoices = new[] { "68-Pin TB", "68-Pin SC", "Base 68-Pin BNC", "Extended 68-Pin BNC" };
            deviceHelper.AddAccessorySlot(deviceProcess, "Connector0", 0, accessorySlotConnectorChoices, LocalizedStrings.Connector0);
            // The second slot uses index 1 and its own name and label; names and indices differ
            // between the two slots.
            deviceHelper.AddAccessorySlot(deviceProcess, "Connector1", 1, accessorySlotConnectorChoices, LocalizedStrings.Connector1);
        }
    }
}
