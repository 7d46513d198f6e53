/*
 * Registers one USB multifunction I/O device with the system catalog and builds its device model.
 * The metadata attributes record a hardware identifier, mark hardware detection as not supported
 * and mark the platform as supported. Build creates a USB device process under the M-Series USB
 * device kind. It then attaches channel, line and port names, soft front panel identifiers,
 * diagnostic support and digital power-up states to that process. Every later call takes the
 * process that BuildUsbDevice returns, so that call has to come first.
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
    /// Defines the catalog item for NIUSB6221_72DC.
    /// </summary>
    [ExportItemToCatalog(typeof(NIUSB6221_72DCCatalogItem))]
    [WithHardwareIdentifierMetadata(2, 0x3923, 0x72DC)]
    [WithHardwareDetectionMetadata(HardwareDetection.NotSupported)]
    [WithPlatformSupportMetadata(target: PlatformSupportType.Supported)]
    public class NIUSB6221_72DCCatalogItem : ICatalogItemExport<MSeriesUSBDeviceKind>
    {
        /// <summary>
        /// Gets the catalog item's name.
        /// </summary>
        public static readonly XName Name = XName.Get(LocalName, "http://www.ni.com/DAQmx.SystemDesigner.Plugin/SystemModel");
        /// <summary>
        /// The same string forms the catalog Name and is the local name passed to BuildUsbDevice.
        /// Name can use it before this declaration because a const is a compile-time value.
        /// </summary>
        private const String LocalName = "NIUSB6221_72DC";

        /// <summary>
        /// Builds a catalog item.
        /// </summary>
        public void Build(ICatalogItemBuilder builder)
        {
            var deviceProcess = builder.BuildUsbDevice(productName: MSeriesUSBDeviceKind.Name, productFamily: LocalizedStrings.MultifunctionIODevice, localName: LocalName);
            // The second members of the three pairs add up to 8 + 8 + 8 = 24. That must equal the
            // length of the power-up state array built below, because both describe this same line
            // list.
            var digitalLinesNames = CatalogItemUtilities.GetLineNames((0, 8), (1, 8), (2, 8));
            // Three port names, in the same order as the first members 0, 1 and 2 used for the
            // line names.
            var digitalPortsNames = new[] { "port0", "port1", "port2" };

            builder.SetValue(deviceProcess, DAQmxSymbols.AIChannels, CatalogItemUtilities.GetAnalogInputNames(16));
            // Fifteen internal channels; the only output entries, ao0 and ao1, match the two
            // analog output channels set next.
            builder.SetValue(deviceProcess, DAQmxSymbols.AIInternalChannels, new[] { "_ai0_vs_calSrcHi", "_ai8_vs_calSrcHi", "_aignd_vs_aignd", "_aignd_vs_aisense", "_aignd_vs_aisense2", "_aignd_vs_calSrcHi", "_ao0_vs_aognd", "_ao1_vs_aognd", "_boardTempSensor_vs_aignd", "_calSrcHi_vs_aignd", "_calSrcHi_vs_calSrcHi", "_calSrcLo_vs_aignd", "_calSrcMid_vs_aignd", "_calref_vs_aignd", "_calref_vs_calSrcHi" });

            builder.SetValue(deviceProcess, DAQmxSymbols.AOChannels, new[] { "ao0", "ao1" });
            builder.SetValue(deviceProcess, DAQmxSymbols.CIChannels, new[] { "ctr0", "ctr1" });
            builder.SetValue(deviceProcess, DAQmxSymbols.COChannels, new[] { "ctr0", "ctr1", "freqout" });
            // Input and output get the same line and port arrays, so the digital lines are listed
            // identically for both directions.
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

            // One Tristate entry per digital line; they pair with digitalLinesNames by position,
            // so the count must stay 24.
            builder.SetDigitalPowerUpStates(deviceProcess, digitalLinesNames, CatalogItemUtilities.CreateArray(DigitalPowerUpStatesEnum.Tristate, 24));
        }
    }
}
