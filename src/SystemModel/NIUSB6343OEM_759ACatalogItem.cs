/*
 * Describes a USB multifunction I/O device with 32 analog inputs and four analog outputs for a
 * hardware catalog. Build creates the device entry through the builder, then attaches channel and
 * port name lists, the supported soft front panels, diagnostic support and digital power-up
 * states. All of these go onto the single `result` object, so the `BuildUsbDevice` call must come
 * first.
 */
using System.ComponentModel.Composition;
using System.Xml.Linq;
using NationalInstruments.DAQmx.SystemDesigner.Plugin.Resources;
using NationalInstruments.SoftFrontPanel.SystemModel;
using NationalInstruments.SourceModel;
using NationalInstruments.SystemManagement;
using NationalInstruments.SystemModel;

namespace NationalInstruments.DAQmx.SystemDesign.SystemModel
{
    /// <summary>
    /// Detection metadata is `Never` and export is `Internal`. The identifier pair ends in 0x759A,
    /// matching the suffix of `LocalName` and the class name.
    /// </summary>
    [PartMetadata("LicenseIdentifier", "{D040593E-F184-4AE5-9FEF-C98560B096D8}")]
    [ExportItemToCatalog(typeof(NIUSB6343OEM_759ACatalogItem), AccessModifier = CatalogAccessModifier.Internal)]
    [WithHardwareIdentifierMetadata(HardwareIdType.NIUsb, 0x3923, 0x759A)]
    [WithHardwareDetectionMetadata(HardwareDetection.Never)]
    [WithPlatformSupportMetadata]
    public class NIUSB6343OEM_759ACatalogItem : ICatalogItemExport<XSeriesUSBDeviceKind>
    {
        /// <summary>
        /// Include a publicly visible way to get this catalog item's name.
        /// </summary>
        public static readonly XName Name = XName.Get(LocalName, DAQmxSystemDesignerPluginSystemModelNamespaceSchema.ParsableNamespaceName);

        /// <summary>
        /// The XName _LocalName_ used to create the catalog item process.
        /// </summary>
        private const string LocalName = "NIUSB6343OEM_759A";

        /// <inheritdoc/>
        public void Build(ICatalogItemBuilder builder)
        {
            // `result` is the handle every following `SetValue` and helper call targets. It
            // combines the device kind name, a localized category string and `LocalName`.
            var result = builder.BuildUsbDevice(
                XSeriesUSBDeviceKind.Name,
                LocalizedStrings.MultifunctionIODevice,
                LocalName);

            // The first group is wider here: 32 + 8 + 8 gives 48 lines. That total is the count
            // passed to `CreateArray` for the power-up states at the end.
            var diLines = CatalogItemUtilities.GetLineNames((0, 32), (1, 8), (2, 8));
            var diPorts = new string[] { "port0", "port1", "port2" };

            builder.SetValue(
                result,
                DAQmxSymbols.AIChannels,
                CatalogItemUtilities.GetAnalogInputNames(32));

            // This list carries entries for `ao0` through `ao3`, one per analog output set below,
            // and it also includes an `_aignd_vs_aisense2` entry.
            builder.SetValue(
                result,
                DAQmxSymbols.AIInternalChannels,
                new string[]
                {
                    "_ai0_vs_calSrcHi",
                    "_ai8_vs_calSrcHi",
                    "_aignd_vs_aignd",
                    "_aignd_vs_aisense",
                    "_aignd_vs_aisense2",
                    "_aignd_vs_calSrcHi",
                    "_ao0_vs_aognd",
                    "_ao1_vs_aognd",
                    "_ao2_vs_aognd",
                    "_ao3_vs_aognd",
                    "_boardTempSensor_vs_aignd",
                    "_calSrcHi_vs_aignd",
                    "_calSrcHi_vs_calSrcHi",
                    "_calSrcMid_vs_aignd",
                    "_calref_vs_aignd",
                    "_calref_vs_calSrcHi"
                });

            // Four analog output names, which agree with the four `_aoN_vs_aognd` internal entries
            // above.
            builder.SetValue(
                result,
                DAQmxSymbols.AOChannels,
                new string[] { "ao0", "ao1", "ao2", "ao3"});

            builder.SetValue(
                result,
                DAQmxSymbols.CIChannels,
                new string[] { "ctr0", "ctr1", "ctr2", "ctr3" });

            // Counter outputs repeat the four counter names from the input list and add `freqout`,
            // so there are five outputs against four inputs.
            builder.SetValue(
                result,
                DAQmxSymbols.COChannels,
                new string[] { "ctr0", "ctr1", "ctr2", "ctr3", "freqout" });

            builder.SetValue(
                result,
                DAQmxSymbols.DILines,
                diLines);

            builder.SetValue(
                result,
                DAQmxSymbols.DIPorts,
                diPorts);

            // Digital output lines and ports reuse the digital input arrays, so one edit to
            // `diLines` or `diPorts` changes both directions.
            builder.SetValue(
                result,
                DAQmxSymbols.DOLines,
                diLines);

            builder.SetValue(
                result,
                DAQmxSymbols.DOPorts,
                diPorts);

            // There is one soft front panel identifier for each of the six channel types
            // configured above.
            var supportedSoftFPs = new string[]
            {
                 "NationalInstruments.InstrumentFramework.AnalogInput",
                 "NationalInstruments.InstrumentFramework.AnalogOutput",
                 "NationalInstruments.InstrumentFramework.CounterInput",
                 "NationalInstruments.InstrumentFramework.CounterOutput",
                 "NationalInstruments.InstrumentFramework.DigitalInput",
                 "NationalInstruments.InstrumentFramework.DigitalOutput"
            };

            builder.SetValue(result, SoftFrontPanelSymbols.SupportedSoftFrontPanels, supportedSoftFPs);

            builder.AddDiagnosticSupport(result, true);

            // 48 `High` states, one per line from the tuples (32 + 8 + 8). This count has to be
            // kept equal to that total if the line layout is edited.
            builder.SetDigitalPowerUpStates(
                result,
                diLines,
                CatalogItemUtilities.CreateArray(DigitalPowerUpStatesEnum.High, 48)
            );
        }
    }
}
