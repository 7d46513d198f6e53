/*
 * Registers a digital-only USB device model in the catalog. Build creates the node under the
 * digital IO device kind. It sets shared input/output line and port names, two soft front panels,
 * diagnostics and Low power-up states, and no analog or counter channels.
 */
using System.Xml.Linq;
using NationalInstruments.DAQmx.SystemDesigner.Plugin;
using NationalInstruments.DAQmx.SystemDesigner.Plugin.Resources;
using NationalInstruments.SoftFrontPanel.SystemModel;
using NationalInstruments.SourceModel;
using NationalInstruments.SourceModel.CodeGeneration;
using NationalInstruments.SystemManagement;
using NationalInstruments.SystemModel;

// ReSharper disable InconsistentNaming
namespace NationalInstruments.DAQmx.SystemDesign.SystemModel
{
#pragma warning disable CS1591 // Missing XML comment for publicly visible type or member
    /// <summary>
    /// The last identifier value, 0x72FF, matches the class and LocalName suffix.
    /// </summary>
    [ExportItemToCatalog(typeof (NIUSB6509_72FFCatalogItem))]
    [WithHardwareIdentifierMetadata(0x0002, 0x3923, 0x72FF)]
    [WithHardwareDetectionMetadata(HardwareDetection.Manual)]
    [WithPlatformSupportMetadata(PlatformSupportType.Windows)]
    public class NIUSB6509_72FFCatalogItem : ICatalogItemExport<DigitalIOUSBDeviceKind>
    {
        private const string LocalName = "NIUSB6509_72FF";

        public static readonly XName Name = XName.Get(LocalName, "http://www.vendor.example/DAQmx.SystemDesigner.Plugin/SystemModel");

        public void Build(ICatalogItemBuilder builder)
        {
            var device = builder.BuildUsbDevice(DigitalIOUSBDeviceKind.Name, LocalizedStrings.DigitalIODevice, LocalName);
            // Twelve (port, 8) pairs, for 96 lines, shared by input, output and the power-up call.
            var digitalLineNames = CatalogItemUtilities.GetLineNames((0, 8), (1, 8), (2, 8), (3, 8), (4, 8), (5, 8), (6, 8), (7, 8), (8, 8), (9, 8), (10, 8), (11, 8));

            // Sized for twelve per-port names plus three wider names written by hand below.
            // Growing either group means resizing this array.
            var digitalPortNames = new string[15];
            // Fills indices 0 to 11, and then indices 12 to 14 are set directly.
            CatalogItemUtilities.FillPortNames(digitalPortNames, 12);
            digitalPortNames[12] = "port0_32";
            digitalPortNames[13] = "port4_32";
            digitalPortNames[14] = "port8_32";

            builder.SetValue(device, DAQmxSymbols.DILines, digitalLineNames);
            builder.SetValue(device, DAQmxSymbols.DIPorts, digitalPortNames);
            builder.SetValue(device, DAQmxSymbols.DOLines, digitalLineNames);
            builder.SetValue(device, DAQmxSymbols.DOPorts, digitalPortNames);

            // Only the two digital panels are listed, because no analog or counter channels are
            // set on this device.
            var softFrontPanels = new[] {
                "NationalInstruments.InstrumentFramework.DigitalInput",
                "NationalInstruments.InstrumentFramework.DigitalOutput" 
            };
            builder.SetValue(device, SoftFrontPanelSymbols.SupportedSoftFrontPanels, softFrontPanels);
            // False: this device's diagnostics leave out self-calibration.
            CatalogItemUtilities.AddDiagnosticSupport(builder, device, selfCalibration: false);
            
            // Ninety-six Low entries, one for each of the 12 × 8 lines in digitalLineNames.
            CatalogItemUtilities.SetDigitalPowerUpStates(
                builder,
                device,
                digitalLineNames,
                CatalogItemUtilities.CreateArray(DigitalPowerUpStatesEnum.Low, 96));
        }
    }
#pragma warning restore CS1591 // Missing XML comment for publicly visible type or member
}
