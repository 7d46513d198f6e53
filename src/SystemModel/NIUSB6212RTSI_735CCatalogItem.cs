/*
 * Adds a catalog entry for a USB multifunction I/O device of kind MSeriesUSBDeviceKind and
 * describes what the device offers. The class attributes export it to the catalog with
 * hardware-identifier metadata, non-plug-and-play detection and cross-platform support. Build
 * creates the device node from the same LocalName that forms the public XName. It then sets on
 * that node the channel, line and port lists, the soft front panel types, diagnostic support and
 * digital power-up states.
 */
using System.ComponentModel.Composition;
using NationalInstruments.DAQmx.SystemDesigner.Plugin.Resources;
using NationalInstruments.SoftFrontPanel.SystemModel;
using NationalInstruments.SourceModel;
using NationalInstruments.SystemManagement;
using NationalInstruments.SystemModel;

namespace NationalInstruments.DAQmx.SystemDesign.SystemModel
{
    /// <summary>
    /// Provides the metadata for the DAQmx Catalog Item.
    /// </summary>
    [ExportItemToCatalog(typeof(NIUSB6212RTSI_735CCatalogItem), AccessModifier = CatalogAccessModifier.Public)]
    [WithHardwareIdentifierMetadata(2, 14627, 29532)]
    [WithHardwareDetectionMetadata(HardwareDetection.NonPnP)]
    [WithPlatformSupportMetadata(PlatformSupportType.CrossPlatform)]
    public class NIUSB6212RTSI_735CCatalogItem : ICatalogItemExport<MSeriesUSBDeviceKind>
    {
        /// <summary>
        /// Serves both as the local part of Name and as the identifier passed to BuildUsbDevice, so
        /// both take the same string.
        /// </summary>
        private const string LocalName = "NIUSB6212RTSI_735C";
        /// <summary>
        /// The unique xname for the SMarts USB device based on SystemModels Namespace
        /// </summary>
        public static readonly System.Xml.Linq.XName Name = System.Xml.Linq.XName.Get(LocalName, "http://www.vendor.example/DAQmx.SystemDesigner.Plugin/SystemModel");

        /// <summary>
        /// Description of the device `NIUSB-6212RTSI (735C)`
        /// </summary>
        public void Build(ICatalogItemBuilder builder)
        {
            // Every later SetValue and utility call targets this node, so it has to be created
            // before any of them.
            var device = builder.BuildUsbDevice(MSeriesUSBDeviceKind.Name, LocalizedStrings.MultifunctionIODevice, LocalName);

            string[] diLines = CatalogItemUtilities.GetLineNames((0, 16), (1, 8), (2, 8));
            // Entry i here matches the first element of the i-th tuple above. The same two array
            // objects are passed for both DI and DO below, so digital input and output list
            // identical lines and ports.
            string[] ports = { "port0", "port1", "port2" };

            builder.SetValue(device, DAQmxSymbols.AIChannels, CatalogItemUtilities.GetAnalogInputNames(16));
            builder.SetValue(device, DAQmxSymbols.AIInternalChannels,
                new[]
                {"_ai0_vs_calSrcHi", "_ai8_vs_calSrcHi", "_aignd_vs_aignd", "_aignd_vs_aisense", "_aignd_vs_calSrcHi", "_ao0_vs_aognd", "_ao1_vs_aognd", "_boardTempSensor_vs_aignd", "_calSrcHi_vs_aignd", "_calSrcHi_vs_calSrcHi", "_calSrcLo_vs_aignd", "_calSrcMid_vs_aignd", "_calref_vs_aignd", "_calref_vs_calSrcHi"});
            builder.SetValue(device, DAQmxSymbols.AOChannels, new[] { "ao0", "ao1" });
            builder.SetValue(device, DAQmxSymbols.CIChannels, new[] { "ctr0", "ctr1" });
            builder.SetValue(device, DAQmxSymbols.COChannels, new[] { "ctr0", "ctr1", "freqout" });
            builder.SetValue(device, DAQmxSymbols.DILines, diLines);
            builder.SetValue(device, DAQmxSymbols.DIPorts, ports);
            builder.SetValue(device, DAQmxSymbols.DOLines, diLines);
            builder.SetValue(device, DAQmxSymbols.DOPorts, ports);

            string[] supportedSoftFrontPanels = new[]
            {
                "NationalInstruments.InstrumentFramework.AnalogInput",
                "NationalInstruments.InstrumentFramework.AnalogOutput",
                "NationalInstruments.InstrumentFramework.CounterInput",
                "NationalInstruments.InstrumentFramework.CounterOutput",
                "NationalInstruments.InstrumentFramework.DigitalInput",
                "NationalInstruments.InstrumentFramework.DigitalOutput"
            };
            builder.SetValue(device, SoftFrontPanelSymbols.SupportedSoftFrontPanels, supportedSoftFrontPanels);

            CatalogItemUtilities.AddDiagnosticSupport(builder, device, true);

            // 4 * 8 gives 32 Tristate entries, equal to 16 + 8 + 8 from the second elements of the
            // tuples given to GetLineNames. If the tuples change, this count does not change with
            // them.
            var modelValues = CatalogItemUtilities.CreateArray(DigitalPowerUpStatesEnum.Tristate, 4 * 8);
            CatalogItemUtilities.SetDigitalPowerUpStates(builder, device, diLines, modelValues);
        }
    }
}
