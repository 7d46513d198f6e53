/*
 * Registers one USB multifunction device model in the catalog and describes its capabilities. The
 * class attributes export it and attach identifier, detection and platform metadata. Build creates
 * the device node first, because every later SetValue and utility call takes that node. It then
 * attaches analog, counter and digital names, soft front panels, diagnostics and per-line power-up
 * states.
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
    /// This entry sets FrameworkPrivate access, which the 6255 and 6509 entries leave out. The last
    /// identifier value, 0x72ED, matches the suffix of the class name and LocalName.
    /// </summary>
    [ExportItemToCatalog(typeof (NIUSB6215OEM_72EDCatalogItem), AccessModifier = CatalogAccessModifier.FrameworkPrivate)]
    [WithHardwareIdentifierMetadata(0x0002, 0x3923, 0x72ED)]
    [WithHardwareDetectionMetadata(HardwareDetection.Manual)]
    [WithPlatformSupportMetadata(PlatformSupportType.Windows)]
    public class NIUSB6215OEM_72EDCatalogItem: ICatalogItemExport<MSeriesUSBDeviceKind>
    {
        private const string LocalName = "NIUSB6215OEM_72ED";

        /// <summary>
        /// Joins LocalName with the SystemModel namespace URI, so renaming LocalName also changes
        /// this public name.
        /// </summary>
        public static readonly XName Name = XName.Get(LocalName, "http://www.vendor.example/DAQmx.SystemDesigner.Plugin/SystemModel");

        public void Build(ICatalogItemBuilder builder)
        {
            var device = builder.BuildUsbDevice(MSeriesUSBDeviceKind.Name, LocalizedStrings.MultifunctionIODevice, LocalName);
            // Built once and reused for the output-line list and the power-up call, so both always
            // describe the same lines.
            var digitalLineNames = CatalogItemUtilities.GetLineNames((1, 4));
            // Sixteen analog input names, half the count the 6218 entry asks for.
            builder.SetValue(device, DAQmxSymbols.AIChannels, CatalogItemUtilities.GetAnalogInputNames(16));
            builder.SetValue(device, DAQmxSymbols.AIInternalChannels, new []{ "_ai0_vs_calSrcHi","_ai8_vs_calSrcHi","_aignd_vs_aignd","_aignd_vs_aisense","_aignd_vs_calSrcHi","_ao0_vs_aognd","_ao1_vs_aognd","_boardTempSensor_vs_aignd","_calSrcHi_vs_aignd","_calSrcHi_vs_calSrcHi","_calSrcLo_vs_aignd","_calSrcMid_vs_aignd","_calref_vs_aignd","_calref_vs_calSrcHi"});
            builder.SetValue(device, DAQmxSymbols.AOChannels, new []{ "ao0","ao1"});
            builder.SetValue(device, DAQmxSymbols.CIChannels, new []{ "ctr0","ctr1"});
            // Counter outputs add freqout to the two counters that are also listed as inputs.
            builder.SetValue(device, DAQmxSymbols.COChannels, new []{ "ctr0","ctr1","freqout"});
            // Input lines come from the (0, 4) pair and go with port0, while output lines come
            // from (1, 4) and go with port1.
            builder.SetValue(device, DAQmxSymbols.DILines, CatalogItemUtilities.GetLineNames((0, 4)));
            builder.SetValue(device, DAQmxSymbols.DIPorts, new []{ "port0"});
            builder.SetValue(device, DAQmxSymbols.DOLines, digitalLineNames);
            builder.SetValue(device, DAQmxSymbols.DOPorts, new []{ "port1"});
            var softFrontPanels = new[] {
                "NationalInstruments.InstrumentFramework.AnalogInput",
                "NationalInstruments.InstrumentFramework.AnalogOutput",
                "NationalInstruments.InstrumentFramework.CounterInput",
                "NationalInstruments.InstrumentFramework.CounterOutput",
                "NationalInstruments.InstrumentFramework.DigitalInput",
                "NationalInstruments.InstrumentFramework.DigitalOutput",
            };
            builder.SetValue(device, SoftFrontPanelSymbols.SupportedSoftFrontPanels, softFrontPanels);
            // This device's diagnostics include self-calibration; the digital-only entry passes
            // false here.
            CatalogItemUtilities.AddDiagnosticSupport(builder, device, selfCalibration: true);
            // The four Low entries are written out by hand, one for each of the 4 in the (1, 4)
            // pair behind digitalLineNames. If that count changes, this array must change with it,
            // or the states and lines no longer pair up. The 6218 entry builds the same shape with
            // CreateArray.
            CatalogItemUtilities.SetDigitalPowerUpStates(
                builder,
                device,
                digitalLineNames,
                 new [] {
                        DigitalPowerUpStatesEnum.Low, 
                        DigitalPowerUpStatesEnum.Low,
                        DigitalPowerUpStatesEnum.Low,
                        DigitalPowerUpStatesEnum.Low
                    });
        }
    }
#pragma warning restore CS1591 // Missing XML comment for publicly visible type or member
}
