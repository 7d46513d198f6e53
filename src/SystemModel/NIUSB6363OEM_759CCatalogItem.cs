/*
 * Describes a USB multifunction I/O device for the catalog and fills in its channels, lines and
 * ports when Build is called. Build creates the USB device node, sets each resource list on it
 * through SetValue, and then adds diagnostic support and 48 digital power-up states. Unlike the
 * mass-termination items, it adds no accessory slots, so no high-level helper is requested. The
 * export attribute sets the access modifier to Public.
 */
namespace NationalInstruments.DAQmx.SystemDesign.SystemModel
{
    using System.ComponentModel.Composition;
    using System.Xml.Linq;
    using NationalInstruments.DAQmx.SystemDesigner.Plugin.Resources;
    using NationalInstruments.SoftFrontPanel.SystemModel;
    using NationalInstruments.SourceModel;
    using NationalInstruments.SystemManagement;
    using NationalInstruments.SystemModel;

    /// <summary>
    /// The catalog definition for the NIUSB-6363 OEM.
    /// </summary>
    [WithHardwareIdentifierMetadata(2, 14627, 30108)]
    [WithHardwareDetectionMetadata(HardwareDetection.Automatic)]
    [WithPlatformSupportMetadata(PlatformSupportType.Software)]
    [ExportItemToCatalog(typeof(NIUSB6363OEM_759CCatalogItem), AccessModifier = CatalogAccessModifier.Public)]
    [PartMetadata("LicenseIdentifier", "{D040593E-F184-4AE5-9FEF-C98560B096D8}")]
    public class NIUSB6363OEM_759CCatalogItem : ICatalogItemExport<XSeriesUSBDeviceKind>
    {
        /// <summary>
        /// The Xml element name of this model element.
        /// </summary>
        public static readonly XName Name = XName.Get(LocalName, "http://www.ni.com/DAQmx.SystemDesigner.Plugin/SystemModel");

        /// <summary>
        /// This is a const so the static Name initializer above can read it at type initialization;
        /// a non-const static field would still be null there.
        /// </summary>
        private const string LocalName = "NIUSB6363OEM_759C";

        /// <inheritdoc />
        public void Build(ICatalogItemBuilder builder)
        {
            // Nothing needs to be fetched before the device node, since no accessory slot is added
            // later.
            var device = builder.BuildUsbDevice(XSeriesUSBDeviceKind.Name, LocalizedStrings.MultifunctionIODevice, LocalName);

            // A 32-line port 0 plus two 8-line ports gives 48 line names. The power-up array at
            // the end uses the same count.
            var portLines = CatalogItemUtilities.GetLineNames((0, 32), (1, 8), (2, 8));
            var ports = new[] { "port0", "port1", "port2" };

            // Thirty-two analog inputs. The internal list's output entries run from ao0 to ao3, in
            // step with the four analog outputs below.
            builder.SetValue(device, DAQmxSymbols.AIChannels, CatalogItemUtilities.GetAnalogInputNames(32));
            builder.SetValue(device, DAQmxSymbols.AIInternalChannels, new[] { "_ai0_vs_calSrcHi", "_ai8_vs_calSrcHi", "_aignd_vs_aignd", "_aignd_vs_aisense", "_aignd_vs_aisense2", "_aignd_vs_calSrcHi", "_ao0_vs_aognd", "_ao1_vs_aognd", "_ao2_vs_aognd", "_ao3_vs_aognd", "_boardTempSensor_vs_aignd", "_calSrcHi_vs_aignd", "_calSrcHi_vs_calSrcHi", "_calSrcLo_vs_aignd", "_calSrcMid_vs_aignd", "_calref_vs_aignd", "_calref_vs_calSrcHi", });
            builder.SetValue(device, DAQmxSymbols.AOChannels, new[] { "ao0", "ao1", "ao2", "ao3" });
            builder.SetValue(device, DAQmxSymbols.CIChannels, new[] { "ctr0", "ctr1", "ctr2", "ctr3" });
            // The output counters are the four input counters plus freqout.
            builder.SetValue(device, DAQmxSymbols.COChannels, new[] { "ctr0", "ctr1", "ctr2", "ctr3", "freqout" });
            // Input and output use the same line and port lists, so every line is listed for both
            // directions.
            builder.SetValue(device, DAQmxSymbols.DILines, portLines);
            builder.SetValue(device, DAQmxSymbols.DIPorts, ports);
            builder.SetValue(device, DAQmxSymbols.DOLines, portLines);
            builder.SetValue(device, DAQmxSymbols.DOPorts, ports);

            // One panel for each of the six resource kinds set above.
            string[] supportedSoftFrontPanels = new[] { "NationalInstruments.InstrumentFramework.AnalogInput", "NationalInstruments.InstrumentFramework.AnalogOutput", "NationalInstruments.InstrumentFramework.CounterInput", "NationalInstruments.InstrumentFramework.CounterOutput", "NationalInstruments.InstrumentFramework.DigitalInput", "NationalInstruments.InstrumentFramework.DigitalOutput" };
            builder.SetValue(device, SoftFrontPanelSymbols.SupportedSoftFrontPanels, supportedSoftFrontPanels);
            CatalogItemUtilities.AddDiagnosticSupport(builder, device, true);
            // 48 High entries, one for each line name in portLines.
            CatalogItemUtilities.SetDigitalPowerUpStates(builder, device, portLines, CatalogItemUtilities.CreateArray(DigitalPowerUpStatesEnum.High, 48));
        }
    }
}
