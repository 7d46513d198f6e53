/*
 * Describes a USB multifunction I/O device for the catalog and fills in its channels, lines and
 * ports when Build is called. Build creates the USB device node and sets each resource list on it
 * through SetValue. It then adds diagnostic support and digital power-up states. Unlike the
 * mass-termination items, it declares no accessory slot, so it never asks the builder for a
 * high-level helper. Its export attribute also sets the access modifier to Public.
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
    /// The catalog definition for the NIUSB-6361 OEM.
    /// </summary>
    [WithHardwareIdentifierMetadata(2, 14627, 30107)]
    [WithHardwareDetectionMetadata(HardwareDetection.Automatic)]
    [WithPlatformSupportMetadata(PlatformSupportType.Software)]
    [ExportItemToCatalog(typeof(NIUSB6361OEM_759BCatalogItem), AccessModifier = CatalogAccessModifier.Public)]
    [PartMetadata("LicenseIdentifier", "{D040593E-F184-4AE5-9FEF-C98560B096D8}")]
    public class NIUSB6361OEM_759BCatalogItem : ICatalogItemExport<XSeriesUSBDeviceKind>
    {
        /// <summary>
        /// The Xml element name of this model element.
        /// </summary>
        public static readonly XName Name = XName.Get(LocalName, "http://www.ni.com/DAQmx.SystemDesigner.Plugin/SystemModel");

        /// <summary>
        /// This is a const so the static Name initializer above can read it. A non-const static
        /// field here would still be null at that point.
        /// </summary>
        private const string LocalName = "NIUSB6361OEM_759B";

        /// <inheritdoc />
        public void Build(ICatalogItemBuilder builder)
        {
            // Here the device node is the first thing created, because no high-level helper is
            // needed later.
            var device = builder.BuildUsbDevice(XSeriesUSBDeviceKind.Name, LocalizedStrings.MultifunctionIODevice, LocalName);

            // Three ports of eight lines each give 24 line names. That total must stay in step
            // with the 24 power-up states passed to CreateArray at the end.
            var portLines = CatalogItemUtilities.GetLineNames((0, 8), (1, 8), (2, 8));
            var ports = new[] { "port0", "port1", "port2" };

            // The sixteen analog inputs are paired with an internal list whose output entries
            // cover only ao0 and ao1, matching the two analog outputs.
            builder.SetValue(device, DAQmxSymbols.AIChannels, CatalogItemUtilities.GetAnalogInputNames(16));
            builder.SetValue(device, DAQmxSymbols.AIInternalChannels, new[] { "_ai0_vs_calSrcHi", "_ai8_vs_calSrcHi", "_aignd_vs_aignd", "_aignd_vs_aisense", "_aignd_vs_calSrcHi", "_ao0_vs_aognd", "_ao1_vs_aognd", "_boardTempSensor_vs_aignd", "_calSrcHi_vs_aignd", "_calSrcHi_vs_calSrcHi", "_calSrcLo_vs_aignd", "_calSrcMid_vs_aignd", "_calref_vs_aignd", "_calref_vs_calSrcHi", });
            builder.SetValue(device, DAQmxSymbols.AOChannels, new[] { "ao0", "ao1" });
            builder.SetValue(device, DAQmxSymbols.CIChannels, new[] { "ctr0", "ctr1", "ctr2", "ctr3" });
            // freqout appears only among the outputs, so there are five output counters against
            // four input counters.
            builder.SetValue(device, DAQmxSymbols.COChannels, new[] { "ctr0", "ctr1", "ctr2", "ctr3", "freqout" });
            // Input and output share the same line and port lists, so each line is offered in both
            // directions.
            builder.SetValue(device, DAQmxSymbols.DILines, portLines);
            builder.SetValue(device, DAQmxSymbols.DIPorts, ports);
            builder.SetValue(device, DAQmxSymbols.DOLines, portLines);
            builder.SetValue(device, DAQmxSymbols.DOPorts, ports);

            // One panel for each resource kind set above.
            string[] supportedSoftFrontPanels = new[] { "NationalInstruments.InstrumentFramework.AnalogInput", "NationalInstruments.InstrumentFramework.AnalogOutput", "NationalInstruments.InstrumentFramework.CounterInput", "NationalInstruments.InstrumentFramework.CounterOutput", "NationalInstruments.InstrumentFramework.DigitalInput", "NationalInstruments.InstrumentFramework.DigitalOutput" };
            builder.SetValue(device, SoftFrontPanelSymbols.SupportedSoftFrontPanels, supportedSoftFrontPanels);
            CatalogItemUtilities.AddDiagnosticSupport(builder, device, true);
            // 24 High states, one for each line name built at the top.
            CatalogItemUtilities.SetDigitalPowerUpStates(builder, device, portLines, CatalogItemUtilities.CreateArray(DigitalPowerUpStatesEnum.High, 24));
        }
    }
}
