/*
 * Registers an internal catalog item for a simulated USB DAQ device that is never detected from
 * hardware and runs natively. Build first creates the device node through the builder, then writes
 * its channel lists, digital ports and lines, supported soft front panels, diagnostic support and
 * digital power-up states onto that node, so every later call depends on the handle returned
 * first.
 */
using System.ComponentModel.Composition;
using System.Xml.Linq;
using NationalInstruments.DAQmx.SystemDesigner.Plugin.Resources;
using NationalInstruments.SoftFrontPanel.SystemModel;
using NationalInstruments.SourceModel;
using NationalInstruments.SourceModel.Envoys;
using NationalInstruments.SystemManagement;
using NationalInstruments.SystemModel;
using static NationalInstruments.SourceModel.CatalogItemSymbol;

namespace NationalInstruments.DAQmx.SystemDesign.SystemModel
{
    [ExportItemToCatalog(typeof(NISimulatedDAQDevice_7870CatalogItem), AccessModifier = CatalogAccessModifier.Internal)]
    [WithHardwareDetectionMetadata(HardwareDetection.NotDetected)]
    [WithPlatformSupportMetadata(PlatformSupportType.Native)]
    [WithHardwareIdentifierMetadata(2, 0x3923, 0x7870)]
    public class NISimulatedDAQDevice_7870CatalogItem : ICatalogItemExport<XSeriesUSBDeviceKind>
    {
        private const string LocalName = "NISimulatedDAQDevice_7870";

        /// <inheritdoc/>
        public static readonly System.Xml.Linq.XName Name = GetSystemModelRes(LocalName);

        /// <inheritdoc />
        public void Build(ICatalogItemBuilder builder)
        {
            // Passes XSeriesUSBDeviceKind, the localized display name and LocalName, and the
            // returned node is the target of every SetValue below.
            var daqDevice = builder.BuildUsbDevice(
                    XSeriesUSBDeviceKind.Name,
                    LocalizedStrings.NISimulatedDAQDevice,
                    LocalName);
            // Three (port, count) pairs of 8 lines each; the power-up array at the end is sized
            // 24, the sum of these counts, so editing the pairs means editing that size too.
            var lineNames = CatalogItemUtilities.GetLineNames((0, 8), (1, 8), (2, 8));
            // One port list serves both input and output, just as lineNames does, so both
            // directions share the same names.
            var digitalPorts = new[] { "port0", "port1", "port2" };
            // Analog input gets eight names from the helper, while analog output has two fixed
            // names.
            builder.SetValue(daqDevice, DAQmxSymbols.AIChannels, CatalogItemUtilities.GetAnalogInputNames(8));
            builder.SetValue(daqDevice, DAQmxSymbols.AOChannels, new[] { "ao0", "ao1" });
            builder.SetValue(daqDevice, DAQmxSymbols.CIChannels, new[] { "ctr0", "ctr1", "ctr2", "ctr3" });
            // Counter output lists the same four counters as counter input plus freqout.
            builder.SetValue(daqDevice, DAQmxSymbols.COChannels, new[] { "ctr0", "ctr1", "ctr2", "ctr3", "freqout" });
            builder.SetValue(daqDevice, DAQmxSymbols.DILines, lineNames);
            builder.SetValue(daqDevice, DAQmxSymbols.DIPorts, digitalPorts);
            builder.SetValue(daqDevice, DAQmxSymbols.DOLines, lineNames);
            builder.SetValue(daqDevice, DAQmxSymbols.DOPorts, digitalPorts);
            var supportedSoftFrontPanels = new[]
                                               {
                                                   CatalogItemUtilities.AnalogInputPanel,
                                                   CatalogItemUtilities.AnalogOutputPanel,
                                                   CatalogItemUtilities.CounterInputPanel,
                                                   CatalogItemUtilities.CounterOutputPanel,
                                                   CatalogItemUtilities.DigitalInputPanel,
                                                   CatalogItemUtilities.DigitalOutputPanel
                                               };
            builder.SetValue(daqDevice, SoftFrontPanelSymbols.SupportedSoftFrontPanels, supportedSoftFrontPanels);
            // Unlike the chassis items, this device enables self-calibration in its diagnostic
            // support.
            CatalogItemUtilities.AddDiagnosticSupport(builder, daqDevice, selfCalibration: true);
            // Every one of the 24 lines is set to power up high.
            CatalogItemUtilities.SetDigitalPowerUpStates(builder, daqDevice,
                                                         lineNames,
                                                         CatalogItemUtilities.CreateArray(DigitalPowerUpStatesEnum.High,
                                                                                          24));
        }
    }
}
