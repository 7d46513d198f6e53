/*
 * Adds one USB multifunction I/O device to the system catalog, and its Build method tells the
 * given builder which analog, counter and digital resources the device offers. Digital input and
 * output share a single set of port and line names, and the final step assigns a power-up state to
 * each of those lines. Only constants live on the class, so repeated Build calls behave the same.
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
    /// The export attributes make the type visible to the catalog; the last hardware identifier
    /// argument carries the same digits as the LocalName suffix, and both should change together.
    /// </summary>
    [ExportItemToCatalog(typeof(NIUSB6356128MS_7565CatalogItem), AccessModifier = CatalogAccessModifier.Public)]
    [PartMetadata("LicenseIdentifier", "{D040593E-F184-4AE5-9FEF-C98560B096D8}")]
    [WithHardwareIdentifierMetadata(2, 0x3923, 0x7565)]
    [WithHardwareDetectionMetadata(HardwareDetection.CompatibleDriversPresent)]
    [WithPlatformSupportMetadata(PlatformSupportType.Windows)]
    public class NIUSB6356128MS_7565CatalogItem : ICatalogItemExport<XSeriesUSBDeviceKind>
    {
        /// <summary>
        /// Shared by the public Name and the BuildUsbDevice call, keeping the catalog name and the
        /// device name identical.
        /// </summary>
        private const string LocalName = "NIUSB6356128MS_7565";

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
            // The returned device is the target of all the SetValue calls that follow, so it must
            // be created first.
            var device = builder.BuildUsbDevice(XSeriesUSBDeviceKind.Name, LocalizedStrings.MultifunctionIODevice, LocalName);

            // Three (port, 8) pairs produce 3 × 8 = 24 line names, one group for each entry in
            // ports.
            var portLines = CatalogItemUtilities.GetLineNames((0, 8), (1, 8), (2, 8));
            var ports = new string[] { "port0", "port1", "port2" };

            builder.SetValue(device, DAQmxSymbols.AIChannels, CatalogItemUtilities.GetAnalogInputNames(8));
            builder.SetValue(device, DAQmxSymbols.AOChannels, new string[] { "ao0", "ao1" });
            builder.SetValue(device, DAQmxSymbols.CIChannels, new string[] { "ctr0", "ctr1", "ctr2", "ctr3" });
            // The output list holds the same four counters as the input list plus freqout.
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
            // Twenty-four High states line up with the 24 line names from GetLineNames; changing
            // the pairs there without changing this count would mismatch the two arrays.
            CatalogItemUtilities.SetDigitalPowerUpStates(builder, device, portLines, CatalogItemUtilities.CreateArray(DigitalPowerUpStatesEnum.High, 24));
        }
    }
}
