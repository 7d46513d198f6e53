/*
 * Describes a USB multifunction I/O device with eight analog inputs for a hardware catalog. Build
 * creates the device entry, then attaches channel and port name lists, supported soft front
 * panels, diagnostic support and digital power-up states. No `AIInternalChannels` value is set
 * here. All settings go onto the `result` returned by the first builder call, so that call must
 * run before the rest.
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
    /// Detection metadata is `Never` and export is `Internal`. The identifier pair ends in 0x756B,
    /// matching the suffix of `LocalName` and the class name.
    /// </summary>
    [PartMetadata("LicenseIdentifier", "{D040593E-F184-4AE5-9FEF-C98560B096D8}")]
    [ExportItemToCatalog(typeof(NIUSB6366128MS_756BCatalogItem), AccessModifier = CatalogAccessModifier.Internal)]
    [WithHardwareIdentifierMetadata(HardwareIdType.NIUsb, 0x3923, 0x756B)]
    [WithHardwareDetectionMetadata(HardwareDetection.Never)]
    [WithPlatformSupportMetadata]
    public class NIUSB6366128MS_756BCatalogItem : ICatalogItemExport<XSeriesUSBDeviceKind>
    {
        /// <summary>
        /// Include a publicly visible way to get this catalog item's name.
        /// </summary>
        public static readonly XName Name = XName.Get(LocalName, DAQmxSystemDesignerPluginSystemModelNamespaceSchema.ParsableNamespaceName);

        /// <summary>
        /// The XName _LocalName_ used to create the catalog item process.
        /// </summary>
        private const string LocalName = "NIUSB6366128MS_756B";

        /// <inheritdoc/>
        public void Build(ICatalogItemBuilder builder)
        {
            // Every later call in `Build` writes to `result`, which makes this call's position at
            // the top required.
            var result = builder.BuildUsbDevice(
                XSeriesUSBDeviceKind.Name,
                LocalizedStrings.MultifunctionIODevice,
                LocalName);

            // The tuple counts sum to 8 + 8 + 8 = 24. That total is the length given to
            // `CreateArray` for the power-up states at the end.
            var diLines = CatalogItemUtilities.GetLineNames((0, 8), (1, 8), (2, 8));
            var diPorts = new string[] { "port0", "port1", "port2" };

            // Eight analog input names, with no internal channel list added afterward.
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

            // Counter outputs repeat the four counter input names and add `freqout`, so five
            // outputs are listed against four inputs.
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

            // Digital output reuses the digital input line and port arrays, so both directions
            // change together when those arrays are edited.
            builder.SetValue(
                result,
                DAQmxSymbols.DOLines,
                diLines);

            builder.SetValue(
                result,
                DAQmxSymbols.DOPorts,
                diPorts);

            // One soft front panel identifier is listed per channel type configured above.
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

            // 24 `High` states, one per line from the tuples (8 + 8 + 8). This count must be
            // updated together with them.
            builder.SetDigitalPowerUpStates(
                result,
                diLines,
                CatalogItemUtilities.CreateArray(DigitalPowerUpStatesEnum.High, 24)
            );
        }
    }
}
