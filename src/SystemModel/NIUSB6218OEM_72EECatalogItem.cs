/*
 * Registers a USB multifunction device model in the catalog and fills in its channels, digital
 * lines and ports, soft front panels, diagnostics and power-up states. Build first creates the
 * device node, which every later call needs. One shared line list then feeds both the output lines
 * and the power-up states.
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
    /// Exported with FrameworkPrivate access. The last identifier value, 0x72EE, matches the class
    /// and LocalName suffix.
    /// </summary>
    [ExportItemToCatalog(typeof (NIUSB6218OEM_72EECatalogItem), AccessModifier = CatalogAccessModifier.FrameworkPrivate)]
    [WithHardwareIdentifierMetadata(0x0002, 0x3923, 0x72EE)]
    [WithHardwareDetectionMetadata(HardwareDetection.Manual)]
    [WithPlatformSupportMetadata(PlatformSupportType.Windows)]
    public class NIUSB6218OEM_72EECatalogItem: ICatalogItemExport<MSeriesUSBDeviceKind>
    {
        private const string LocalName = "NIUSB6218OEM_72EE";

        /// <summary>
        /// Public name that combines LocalName with the SystemModel namespace URI.
        /// </summary>
        public static readonly XName Name = XName.Get(LocalName, "http://www.vendor.example/DAQmx.SystemDesigner.Plugin/SystemModel");

        public void Build(ICatalogItemBuilder builder)
        {
            var device = builder.BuildUsbDevice(MSeriesUSBDeviceKind.Name, LocalizedStrings.MultifunctionIODevice, LocalName);
            // The (1, 8) pair yields the output lines, which go with port1. The same list is
            // passed to the power-up call.
            var digitalLineNames = CatalogItemUtilities.GetLineNames((1, 8));
            // Thirty-two analog input names; the internal calibration list below is the same
            // fourteen names the 6215 entry uses.
            builder.SetValue(device, DAQmxSymbols.AIChannels, CatalogItemUtilities.GetAnalogInputNames(32));
            builder.SetValue(device, DAQmxSymbols.AIInternalChannels, new []{ "_ai0_vs_calSrcHi","_ai8_vs_calSrcHi","_aignd_vs_aignd","_aignd_vs_aisense","_aignd_vs_calSrcHi","_ao0_vs_aognd","_ao1_vs_aognd","_boardTempSensor_vs_aignd","_calSrcHi_vs_aignd","_calSrcHi_vs_calSrcHi","_calSrcLo_vs_aignd","_calSrcMid_vs_aignd","_calref_vs_aignd","_calref_vs_calSrcHi"});
            builder.SetValue(device, DAQmxSymbols.AOChannels, new []{ "ao0","ao1"});
            builder.SetValue(device, DAQmxSymbols.CIChannels, new []{ "ctr0","ctr1"});
            builder.SetValue(device, DAQmxSymbols.COChannels, new []{ "ctr0","ctr1","freqout"});
            // Input lines use the (0, 8) pair and go with port0, so inputs and outputs sit on
            // separate ports.
            builder.SetValue(device, DAQmxSymbols.DILines, CatalogItemUtilities.GetLineNames((0, 8)));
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
            CatalogItemUtilities.AddDiagnosticSupport(builder, device, selfCalibration: true);
            // CreateArray(Low, 8) gives eight entries, one for each of the 8 in the (1, 8) pair.
            // Both counts must change together.
            CatalogItemUtilities.SetDigitalPowerUpStates(
                builder,
                device,
                digitalLineNames,
                CatalogItemUtilities.CreateArray(DigitalPowerUpStatesEnum.Low, 8));
        }
    }
#pragma warning restore CS1591 // Missing XML comment for publicly visible type or member
}
