/*
 * Describes one USB multifunction I/O device to the system catalog: Build creates the device
 * entry, then attaches analog, counter and digital channel names and the soft front panel types it
 * supports. One array of line names and one of port names serve both digital directions, and the
 * closing call gives each of those lines a power-up state. The class keeps no instance state, so
 * Build relies only on its builder argument.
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
    /// Catalog export metadata; the final hardware identifier argument uses the same digits as the
    /// suffix of LocalName, so keep them matched when editing either.
    /// </summary>
    [ExportItemToCatalog(typeof(NIUSB636632MSRTSI_7568CatalogItem), AccessModifier = CatalogAccessModifier.Public)]
    [PartMetadata("LicenseIdentifier", "{D040593E-F184-4AE5-9FEF-C98560B096D8}")]
    [WithHardwareIdentifierMetadata(2, 0x3923, 0x7568)]
    [WithHardwareDetectionMetadata(HardwareDetection.CompatibleDriversPresent)]
    [WithPlatformSupportMetadata(PlatformSupportType.Windows)]
    public class NIUSB636632MSRTSI_7568CatalogItem : ICatalogItemExport<XSeriesUSBDeviceKind>
    {
        /// <summary>
        /// Feeds both Name and BuildUsbDevice, so the exported name and the built device stay
        /// identical.
        /// </summary>
        private const string LocalName = "NIUSB636632MSRTSI_7568";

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
            // All subsequent SetValue calls write onto this device, which is why it is built
            // before anything else.
            var device = builder.BuildUsbDevice(XSeriesUSBDeviceKind.Name, LocalizedStrings.MultifunctionIODevice, LocalName);

            // Each (port, count) pair adds eight names, so the three pairs yield 24 line names
            // across port0 to port2.
            var portLines = CatalogItemUtilities.GetLineNames((0, 8), (1, 8), (2, 8));
            var ports = new string[] { "port0", "port1", "port2" };

            builder.SetValue(device, DAQmxSymbols.AIChannels, CatalogItemUtilities.GetAnalogInputNames(8));
            builder.SetValue(device, DAQmxSymbols.AOChannels, new string[] { "ao0", "ao1" });
            builder.SetValue(device, DAQmxSymbols.CIChannels, new string[] { "ctr0", "ctr1", "ctr2", "ctr3" });
            // Counter output names are the four counter inputs plus freqout.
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
            // The state array length 24 equals the 3 × 8 lines passed beside it, giving each line
            // a High power-up state; keep the count tied to the port layout.
            CatalogItemUtilities.SetDigitalPowerUpStates(builder, device, portLines, CatalogItemUtilities.CreateArray(DigitalPowerUpStatesEnum.High, 24));
        }
    }
}
