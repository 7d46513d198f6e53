/*
 * Describes a USB multifunction I/O device with eight analog inputs for a hardware catalog. Build
 * creates the device entry, then attaches channel and port name lists, the supported soft front
 * panels, diagnostic support and digital power-up states to it. Unlike items that list internal
 * analog input channels, this one sets no `AIInternalChannels` value. Every setter uses the
 * `result` returned by the first builder call.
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
    /// Detection metadata is `Never` and export is `Internal`. The identifier pair ends in 0x756C,
    /// the same suffix as `LocalName` and the class name.
    /// </summary>
    [PartMetadata("LicenseIdentifier", "{D040593E-F184-4AE5-9FEF-C98560B096D8}")]
    [ExportItemToCatalog(typeof(NIUSB6366128MSRTSI_756CCatalogItem), AccessModifier = CatalogAccessModifier.Internal)]
    [WithHardwareIdentifierMetadata(HardwareIdType.NIUsb, 0x3923, 0x756C)]
    [WithHardwareDetectionMetadata(HardwareDetection.Never)]
    [WithPlatformSupportMetadata]
    public class NIUSB6366128MSRTSI_756CCatalogItem : ICatalogItemExport<XSeriesUSBDeviceKind>
    {
        /// <summary>
        /// Include a publicly visible way to get this catalog item's name.
        /// </summary>
        public static readonly XName Name = XName.Get(LocalName, DAQmxSystemDesignerPluginSystemModelNamespaceSchema.ParsableNamespaceName);

        /// <summary>
        /// The XName _LocalName_ used to create the catalog item process.
        /// </summary>
        private const string LocalName = "NIUSB6366128MSRTSI_756C";

        /// <inheritdoc/>
        public void Build(ICatalogItemBuilder builder)
        {
            // Every later call writes to `result`, so this call must stay at the top of `Build`.
            var result = builder.BuildUsbDevice(
                XSeriesUSBDeviceKind.Name,
                LocalizedStrings.MultifunctionIODevice,
                LocalName);

            // Three tuples whose second values sum to 8 + 8 + 8 = 24. That is the count of
            // power-up states built at the end.
            var diLines = CatalogItemUtilities.GetLineNames((0, 8), (1, 8), (2, 8));
            var diPorts = new string[] { "port0", "port1", "port2" };

            // Eight analog input names are generated here. No internal channel list follows in
            // this item.
            builder.SetValue(
                result,
                DAQmxSymbols.AIChannels,
                CatalogItemUtilities.GetAnalogInputNames(8));

            builder.SetValue(
                result,
                DAQmxSymbols.AOChannels,
                new string[] { "ao0", "ao1" });

            builder.SetValue(
                result,
                DAQmxSymbols.CIChannels,
                new string[] { "ctr0", "ctr1", "ctr2", "ctr3" });

            // Counter outputs are the four counter input names plus `freqout`, so there are five
            // outputs against four inputs.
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

            // Digital output reuses the digital input line and port arrays, so a change to either
            // array affects both directions.
            builder.SetValue(
                result,
                DAQmxSymbols.DOLines,
                diLines);

            builder.SetValue(
                result,
                DAQmxSymbols.DOPorts,
                diPorts);

            // One soft front panel identifier is listed for each channel type that was given names
            // above.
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

            // 24 `High` states, one for each line from the tuples (8 + 8 + 8). Keep this count in
            // step with those tuples.
            builder.SetDigitalPowerUpStates(
                result,
                diLines,
                CatalogItemUtilities.CreateArray(DigitalPowerUpStatesEnum.High, 24)
            );
        }
    }
}
