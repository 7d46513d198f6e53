/*
 * Exposes one USB multifunction I/O device to the system catalog, and Build fills in its analog,
 * counter and digital resources through the builder it receives. Digital input and output reuse
 * one port list and one line list, and the last step sets a power-up state per line. With only
 * constants on the class, each Build call produces the same description.
 */
using System.ComponentModel.Composition;
using System.Xml.Linq;
using NationalInstruments.DAQmx.SystemDesigner.Plugin.Resources;
using NationalInstruments.DAQmx.SystemDesigner.SystemModel;
using NationalInstruments.SoftFrontPanel.SystemModel;
using NationalInstruments.SourceModel;
using NationalInstruments.SystemManagement;
using NationalInstruments.SystemModel;
using static System.FormattableString;

namespace NationalInstruments.DAQmx.SystemDesign.SystemModel
{
    /// <summary>
    /// These attributes register the type for catalog discovery; the last hardware identifier
    /// argument shares its digits with the LocalName suffix, so update both together.
    /// </summary>
    [ExportItemToCatalog(typeof(NIUSB636632MS_7567CatalogItem))]
    [PartMetadata("LicenseIdentifier", "{D040593E-F184-4AE5-9FEF-C98560B096D8}")]
    [WithHardwareIdentifierMetadata(2, 0x3923, 0x7567)]
    [WithHardwareDetectionMetadata(HardwareDetection.CompatibleDriversPresent)]
    [WithPlatformSupportMetadata(PlatformSupportType.Windows)]
    public class NIUSB636632MS_7567CatalogItem : ICatalogItemExport<XSeriesUSBDeviceKind>
    {
        /// <summary>
        /// Reused for Name and for BuildUsbDevice, which keeps the catalog name and the device name
        /// the same.
        /// </summary>
        private const string LocalName = "NIUSB636632MS_7567";

        /// <summary>
        /// The reserved name of the catalog item to be exported to the system.
        /// </summary>
        public static readonly XName Name = XName.Get(LocalName, "http://www.ni.com/DAQmx.SystemDesigner.Plugin/SystemModel");

        /// <summary>
        /// Builds the catalog items during the export operation.
        /// </summary>
        /// <param name="builder">The builder used to create the export.</param>
        public void Build(ICatalogItemBuilder builder)
        {
            // The device returned here receives every following SetValue, so creation must come
            // first.
            var device = builder.BuildUsbDevice(XSeriesUSBDeviceKind.Name, LocalizedStrings.MultifunctionIODevice, LocalName);

            // Three ports of eight lines each give 24 line names, one group per entry in ports.
            var portLines = CatalogItemUtilities.GetLineNames((0, 8), (1, 8), (2, 8));
            var ports = new string[] { "port0", "port1", "port2" };

            builder.SetValue(device, DAQmxSymbols.AIChannels, CatalogItemUtilities.GetAnalogInputNames(8));
            builder.SetValue(device, DAQmxSymbols.AOChannels, new string[] { "ao0", "ao1" });
            builder.SetValue(device, DAQmxSymbols.CIChannels, new string[] { "ctr0", "ctr1", "ctr2", "ctr3" });
            // Besides the four counters also listed for input, output adds freqout.
            builder.SetValue(device, DAQmxSymbols.COChannels, new string[] { "ctr0", "ctr1", "ctr2", "ctr3", "freqout" });

            builder.SetValue(device, DAQmxSymbols.DILines, portLines);
            builder.SetValue(device, DAQmxSymbols.DIPorts, ports);
            builder.SetValue(device, DAQmxSymbols.DOLines, portLines);
            builder.SetValue(device, DAQmxSymbols.DOPorts, ports);

            var instrumentTypes = new string[]
            {
                "NationalInstruments.InstrumentFramework.AnalogInput",
                "NationalInstruments.InstrumentFramework.AnalogOutput",
                "NationalInstruments.InstrumentFramework.CounterInput",
                "NationalInstruments.InstrumentFramework.CounterOutput",
                "NationalInstruments.InstrumentFramework.DigitalInput",
                "NationalInstruments.InstrumentFramework.DigitalOutput"
            };

            builder.SetValue(device, SoftFrontPanelSymbols.SupportedSoftFrontPanels, instrumentTypes);

            CatalogItemUtilities.AddDiagnosticSupport(builder, device, true);
            // The 24 High states pair one to one with the 3 × 8 line names; if the port pairs
            // change, this length must follow.
            CatalogItemUtilities.SetDigitalPowerUpStates(builder, device, portLines, CatalogItemUtilities.CreateArray(DigitalPowerUpStatesEnum.High, 24));
        }
    }
}
