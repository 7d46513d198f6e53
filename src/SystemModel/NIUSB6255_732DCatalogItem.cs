/*
 * Registers a USB multifunction device model with three digital ports that work for both input and
 * output. Build creates the device node, which every later call takes. It then sets analog,
 * counter and digital names, soft front panels, diagnostics and Tristate power-up states. It
 * matches the mass-termination entry except for the identifier and the lack of accessory slots.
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
    /// Exported without an access modifier. The last identifier value, 0x732D, matches the class
    /// and LocalName suffix.
    /// </summary>
    [ExportItemToCatalog(typeof (NIUSB6255_732DCatalogItem))]
    [WithHardwareIdentifierMetadata(0x0002, 0x3923, 0x732D)]
    [WithHardwareDetectionMetadata(HardwareDetection.Manual)]
    [WithPlatformSupportMetadata(PlatformSupportType.Windows)]
    public class NIUSB6255_732DCatalogItem : ICatalogItemExport<MSeriesUSBDeviceKind>
    {
        private const string LocalName = "NIUSB6255_732D";

        /// <summary>
        /// Public name joining LocalName with the SystemModel namespace URI.
        /// </summary>
        public static readonly XName Name = XName.Get(LocalName, "http://www.vendor.example/DAQmx.SystemDesigner.Plugin/SystemModel");

        public void Build(ICatalogItemBuilder builder)
        {
            var device = builder.BuildUsbDevice(MSeriesUSBDeviceKind.Name, LocalizedStrings.MultifunctionIODevice, LocalName);
            // Three (port, 8) pairs make one list that is used for input lines, output lines and
            // power-up states.
            var digitalLineNames = CatalogItemUtilities.GetLineNames((0, 8), (1, 8), (2, 8));
            // These port names go with both input and output.
            var digitalPortNames = new[] {"port0","port1","port2"};

            // Eighty analog input names, the same count the mass-termination entry uses.
            builder.SetValue(device, DAQmxSymbols.AIChannels, CatalogItemUtilities.GetAnalogInputNames(80));
            // The fifteen-name internal list, including _aignd_vs_aisense2.
            builder.SetValue(device, DAQmxSymbols.AIInternalChannels, new []{ "_ai0_vs_calSrcHi","_ai8_vs_calSrcHi","_aignd_vs_aignd","_aignd_vs_aisense","_aignd_vs_aisense2","_aignd_vs_calSrcHi","_ao0_vs_aognd","_ao1_vs_aognd","_boardTempSensor_vs_aignd","_calSrcHi_vs_aignd","_calSrcHi_vs_calSrcHi","_calSrcLo_vs_aignd","_calSrcMid_vs_aignd","_calref_vs_aignd","_calref_vs_calSrcHi"});
            builder.SetValue(device, DAQmxSymbols.AOChannels, new []{ "ao0","ao1"});
            builder.SetValue(device, DAQmxSymbols.CIChannels, new []{ "ctr0","ctr1"});
            builder.SetValue(device, DAQmxSymbols.COChannels, new []{ "ctr0","ctr1","freqout"});
            builder.SetValue(device, DAQmxSymbols.DILines, digitalLineNames);
            builder.SetValue(device, DAQmxSymbols.DIPorts, digitalPortNames);
            builder.SetValue(device, DAQmxSymbols.DOLines, digitalLineNames);
            builder.SetValue(device, DAQmxSymbols.DOPorts, digitalPortNames);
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
            // The 24 Tristate entries match the three pairs of 8 behind digitalLineNames and must
            // change with them.
            CatalogItemUtilities.SetDigitalPowerUpStates(
                builder,
                device,
                digitalLineNames,
                CatalogItemUtilities.CreateArray(DigitalPowerUpStatesEnum.Tristate, 24));
        }
    }
#pragma warning restore CS1591 // Missing XML comment for publicly visible type or member
}
