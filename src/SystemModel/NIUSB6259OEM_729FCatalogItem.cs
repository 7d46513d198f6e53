/*
 * Registers a 32-input, 4-output USB multifunction I/O device with the system catalog. Unlike the
 * other items here, its export attribute sets a public catalog access modifier, and Build adds no
 * accessory slots. Build creates the USB device process under the M-Series USB device kind. It
 * then attaches analog, counter and digital channel names, soft front panel identifiers,
 * diagnostic support and Tristate power-up states to that process.
 */
using NationalInstruments.DAQmx.SystemDesigner.Plugin.Resources;
using NationalInstruments.SourceModel;
using NationalInstruments.SystemManagement;
using NationalInstruments.SystemModel;
using System.Xml.Linq;
using System;

namespace NationalInstruments.DAQmx.SystemDesign.SystemModel
{
    /// <summary>
    /// Defines the catalog item for NIUSB6259OEM_729F.
    /// </summary>
    [ExportItemToCatalog(typeof(NIUSB6259OEM_729FCatalogItem), AccessModifier = CatalogAccessModifier.Public)]
    [WithHardwareIdentifierMetadata(2, 0x3923, 0x729F)]
    [WithHardwareDetectionMetadata(HardwareDetection.NotSupported)]
    [WithPlatformSupportMetadata(target: PlatformSupportType.Supported)]
    public class NIUSB6259OEM_729FCatalogItem : ICatalogItemExport<MSeriesUSBDeviceKind>
    {
        /// <summary>
        /// Gets the catalog item's name.
        /// </summary>
        public static readonly XName Name = XName.Get(LocalName, "http://www.ni.com/DAQmx.SystemDesigner.Plugin/SystemModel");
        /// <summary>
        /// Supplies the local name of both the catalog Name and the device built in Build.
        /// </summary>
        private const String LocalName = "NIUSB6259OEM_729F";

        /// <summary>
        /// Builds a catalog item.
        /// </summary>
        public void Build(ICatalogItemBuilder builder)
        {
            // Every following call on the builder targets this returned process.
            var deviceProcess = builder.BuildUsbDevice(productName: MSeriesUSBDeviceKind.Name, productFamily: LocalizedStrings.MultifunctionIODevice, localName: LocalName);
            // Line counts of 32, 8 and 8 give 48 lines across port0, port1 and port2. The power-up
            // array below must be the same length.
            var digitalLinesNames = CatalogItemUtilities.GetLineNames((0, 32), (1, 8), (2, 8));
            var digitalPortsNames = new[] { "port0", "port1", "port2" };

            // Requests 32 analog input names for this device.
            builder.SetValue(deviceProcess, DAQmxSymbols.AIChannels, CatalogItemUtilities.GetAnalogInputNames(32));
            // Seventeen internal channels, including one _aoN_vs_aognd entry for each of the four
            // analog outputs set next.
            builder.SetValue(deviceProcess, DAQmxSymbols.AIInternalChannels, new[] { "_ai0_vs_calSrcHi", "_ai8_vs_calSrcHi", "_aignd_vs_aignd", "_aignd_vs_aisense", "_aignd_vs_aisense2", "_aignd_vs_calSrcHi", "_ao0_vs_aognd", "_ao1_vs_aognd", "_ao2_vs_aognd", "_ao3_vs_aognd", "_boardTempSensor_vs_aignd", "_calSrcHi_vs_aignd", "_calSrcHi_vs_calSrcHi", "_calSrcLo_vs_aignd", "_calSrcMid_vs_aignd", "_calref_vs_aignd", "_calref_vs_calSrcHi" });

            // Four outputs; adding or removing one would leave the internal channel list above out
            // of step.
            builder.SetValue(deviceProcess, DAQmxSymbols.AOChannels, new[] { "ao0", "ao1", "ao2", "ao3" });
            builder.SetValue(deviceProcess, DAQmxSymbols.CIChannels, new[] { "ctr0", "ctr1" });
            builder.SetValue(deviceProcess, DAQmxSymbols.COChannels, new[] { "ctr0", "ctr1", "freqout" });
            // Digital input and output receive the same line and port arrays.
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

            // Forty-eight Tristate entries, one per line name, paired with digitalLinesNames by
            // position.
            builder.SetDigitalPowerUpStates(deviceProcess, digitalLinesNames, CatalogItemUtilities.CreateArray(DigitalPowerUpStatesEnum.Tristate, 48));
        }
    }
}
