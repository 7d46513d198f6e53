/*
 * Describes a USB multifunction I/O device for a hardware catalog by filling in a builder. Build
 * first creates the device entry. It then attaches name lists for analog input, internal analog
 * input, analog output, counter and digital channels and ports, plus the supported soft front
 * panels, diagnostic support and digital power-up states. Every later call writes to the `result`
 * returned by `BuildUsbDevice`, so that call must stay first.
 */
using System.ComponentModel.Composition;
using System.Xml.Linq;

using NationalInstruments.SoftFrontPanel.SystemModel;
using NationalInstruments.SourceModel;
using NationalInstruments.SourceModel.Persistence;
using NationalInstruments.SystemManagement;
using NationalInstruments.SystemModel;
using NationalInstruments.DAQmx.SystemDesigner.Plugin.Resources;

namespace NationalInstruments.DAQmx.SystemDesign.SystemModel
{
    /// <summary>
    /// Detection metadata is `Never` and export is `Internal`. The identifier pair ends in 0x7599,
    /// the same suffix as `LocalName` and the class name, so a variant copied from this file needs
    /// all three changed together.
    /// </summary>
    [PartMetadata("LicenseIdentifier", "{D040593E-F184-4AE5-9FEF-C98560B096D8}")]
    [ExportItemToCatalog(typeof(NIUSB6341OEM_7599CatalogItem), AccessModifier = CatalogAccessModifier.Internal)]
    [WithHardwareIdentifierMetadata(HardwareIdType.NIUsb, 0x3923, 0x7599)]
    [WithHardwareDetectionMetadata(HardwareDetection.Never)]
    [WithPlatformSupportMetadata]
    public class NIUSB6341OEM_7599CatalogItem : ICatalogItemExport<XSeriesUSBDeviceKind>
    {
        /// <summary>
        /// Include a publicly visible way to get this catalog item's name.
        /// </summary>
        public static readonly XName Name = XName.Get(LocalName, DAQmxSystemDesignerPluginSystemModelNamespaceSchema.ParsableNamespaceName);

        /// <summary>
        /// The XName _LocalName_ used to create the catalog item process.
        /// </summary>
        private const string LocalName = "NIUSB6341OEM_7599";

        /// <inheritdoc/>
        public void Build(ICatalogItemBuilder builder)
        {
            // `result` is the handle every following `SetValue` and helper call targets. It
            // combines the device kind name, a localized category string and `LocalName`.
            var result = builder.BuildUsbDevice(
                XSeriesUSBDeviceKind.Name,
                LocalizedStrings.MultifunctionIODevice,
                LocalName);

            // The second values of the tuples, 8 + 8 + 8, total 24. That is the count handed to
            // `CreateArray` for the power-up states at the end of `Build`.
            var diLines = CatalogItemUtilities.GetLineNames((0, 8), (1, 8), (2, 8));
            var diPorts = new string[] { "port0", "port1", "port2" };

            builder.SetValue(
                result,
                DAQmxSymbols.AIChannels,
                CatalogItemUtilities.GetAnalogInputNames(16));

            // The two `_aoN_vs_aognd` entries line up with the two analog output channels set
            // below.
            builder.SetValue(
                result,
                DAQmxSymbols.AIInternalChannels,
                new string[]
                {
                    "_ai0_vs_calSrcHi",
                    "_ai8_vs_calSrcHi",
                    "_aignd_vs_aignd",
                    "_aignd_vs_aisense",
                    "_aignd_vs_calSrcHi",
                    "_ao0_vs_aognd",
                    "_ao1_vs_aognd",
                    "_boardTempSensor_vs_aignd",
                    "_calSrcHi_vs_aignd",
                    "_calSrcHi_vs_calSrcHi",
                    "_calSrcMid_vs_aignd",
                    "_calref_vs_aignd",
                    "_calref_vs_calSrcHi"
                });

            builder.SetValue(
                result,
                DAQmxSymbols.AOChannels,
                new string[] { "ao0", "ao1" });

            builder.SetValue(
                result,
                DAQmxSymbols.CIChannels,
                new string[] { "ctr0", "ctr1", "ctr2", "ctr3" });

            // Counter outputs reuse the four counter names from the counter input list and add
            // `freqout`, giving five output channels against four inputs.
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

            // Digital output lines and ports get the very same arrays as digital input, so editing
            // `diLines` or `diPorts` changes both directions at once.
            builder.SetValue(
                result,
                DAQmxSymbols.DOLines,
                diLines);

            builder.SetValue(
                result,
                DAQmxSymbols.DOPorts,
                diPorts);

            // One soft front panel identifier is listed for each of the six channel types given
            // values above.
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

            // 24 `High` states, one per digital line from the tuples (8 + 8 + 8). Keep this count
            // equal to that total when the line layout changes.
            builder.SetDigitalPowerUpStates(
                result,
                diLines,
                CatalogItemUtilities.CreateArray(DigitalPowerUpStatesEnum.High, 24)
            );
		}
    }
}
