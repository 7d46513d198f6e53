/*
 * Describes one USB multifunction I/O device for the catalog by recording, through a builder, the
 * channel, line and port names it exposes. Build first creates the device node, then attaches
 * every property to that one handle, so the creation call must stay first. The digital line list
 * is computed once and shared by the input lines, the output lines and the power-up states. The
 * static Name joins the same LocalName used at creation with a fixed namespace, so both
 * identifiers stay in step.
 */
using System.Collections.Generic;
using System.ComponentModel.Composition;
using System.Xml.Linq;
using NationalInstruments.DAQmx.SystemDesigner.Plugin.Resources;
using NationalInstruments.Internal;
using NationalInstruments.SoftFrontPanel.SystemModel;
using NationalInstruments.SourceModel;
using NationalInstruments.SourceModel.Persistence;
using NationalInstruments.SystemManagement;
using NationalInstruments.SystemModel;

namespace NationalInstruments.DAQmx.SystemDesign.SystemModel
{
    /// <summary>
    /// The item is exported privately, hardware detection is unsupported, only Windows is declared,
    /// and the identifier pairs the DaqMX type with 0x3923 and 0x7360, the last matching the class
    /// name suffix.
    /// </summary>
    [ExportItemToCatalog(typeof(NIUSB6216OEM_7360CatalogItem), AccessModifier = CatalogAccessModifier.Private)]
    [WithHardwareDetectionMetadata(HardwareDetection.Unsupported)]
    [WithHardwareIdentifierMetadata(ObjectTypes.DaqMX, 0x3923, 0x7360)]
    [WithPlatformSupportMetadata(PlatformSupportType.Windows)]
    public class NIUSB6216OEM_7360CatalogItem : ICatalogItemExport<MSeriesUSBDeviceKind>
    {
        private const string LocalName = "NIUSB6216OEM_7360";

        public void Build(ICatalogItemBuilder builder)
        {
            var daq = builder.BuildUsbDevice(MSeriesUSBDeviceKind.Name, LocalizedStrings.MultifunctionIODevice, LocalName);

            // NOTE: This creates line names in the form of port0/line0, port0/line1, etc in order to
            // make them compatible with the existing values in the DaqInstrumentInfo files
            var digitalLines = CatalogItemUtilities.GetLineNames(new[] { (0, 16), (1, 8), (2, 8) });
            // Line grouping - we have 3 ports, 16 lines on port0 and 8 lines on port1 and port2
            string[] lineGrouping = { "port0", "port1", "port2" };

            // The helper builds the sixteen analog input names instead of a literal list.
            builder.SetValue<IReadOnlyList<string>>(daq, DAQmxSymbols.AIChannels, CatalogItemUtilities.GetAnalogInputNames(16));
            builder.SetValue<IReadOnlyList<string>>(daq, DAQmxSymbols.AIInternalChannels, new[] { "_ai0_vs_calSrcHi", "_ai8_vs_calSrcHi", "_aignd_vs_aignd", "_aignd_vs_aisense", "_aignd_vs_calSrcHi", "_ao0_vs_aognd", "_ao1_vs_aognd", "_boardTempSensor_vs_aignd", "_calSrcHi_vs_aignd", "_calSrcHi_vs_calSrcHi", "_calSrcLo_vs_aignd", "_calSrcMid_vs_aignd", "_calref_vs_aignd", "_calref_vs_calSrcHi" });
            builder.SetValue<IReadOnlyList<string>>(daq, DAQmxSymbols.AOChannels, new[] { "ao0", "ao1" });
            builder.SetValue<IReadOnlyList<string>>(daq, DAQmxSymbols.CIChannels, new[] { "ctr0", "ctr1" });
            // Counter output lists freqout in addition to the two counters that counter input also
            // lists.
            builder.SetValue<IReadOnlyList<string>>(daq, DAQmxSymbols.COChannels, new[] { "ctr0", "ctr1", "freqout" });
            // Input and output share one line list and one port list, so changing the port layout
            // above changes both directions.
            builder.SetValue<IReadOnlyList<string>>(daq, DAQmxSymbols.DILines, digitalLines);
            builder.SetValue<IReadOnlyList<string>>(daq, DAQmxSymbols.DIPorts, lineGrouping);
            builder.SetValue<IReadOnlyList<string>>(daq, DAQmxSymbols.DOLines, digitalLines);
            builder.SetValue<IReadOnlyList<string>>(daq, DAQmxSymbols.DOPorts, lineGrouping);
            var supportedSoftFrontPanels = new[] { "NationalInstruments.InstrumentFramework.AnalogInput", "NationalInstruments.InstrumentFramework.AnalogOutput", "NationalInstruments.InstrumentFramework.CounterInput", "NationalInstruments.InstrumentFramework.CounterOutput", "NationalInstruments.InstrumentFramework.DigitalInput", "NationalInstruments.InstrumentFramework.DigitalOutput" };
            builder.SetValue<IEnumerable<string>>(daq, SoftFrontPanelSymbols.SupportedSoftFrontPanels, supportedSoftFrontPanels);
            CatalogItemUtilities.AddDiagnosticSupport(builder, daq, true);
            // 32 equals the 16 + 8 + 8 lines built above, giving one Tristate entry per line; keep
            // it equal to that total if the ports change.
            CatalogItemUtilities.SetDigitalPowerUpStates(builder, daq, digitalLines, CatalogItemUtilities.CreateArray(DigitalPowerUpStatesEnum.Tristate, 32));
        }

        public static readonly XName Name = XName.Get(LocalName, "http://www.ni.com/DAQmx.SystemDesigner.Plugin/SystemModel");
    }
}
