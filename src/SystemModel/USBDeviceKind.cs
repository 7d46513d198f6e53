/*
 * Describes six USB data acquisition devices as catalog items, one class for each device, exported
 * through attributes that also carry platform, detection and hardware identifier metadata. Each
 * class pairs a public XName built from its private LocalName with a Build method that gets an
 * ICatalogItemBuilder. Build first creates the device process with BuildUsbDevice, then attaches
 * values to that process through SetValue and the CatalogItemUtilities helpers. The kind name
 * passed to BuildUsbDevice matches each class's generic interface argument, and the classes share
 * no state. One item is exported with an internal-use access modifier.
 */
using System.Xml.Linq;
using NationalInstruments.SourceModel;
using NationalInstruments.SourceModel.Envoys;
using NationalInstruments.SourceModel.Persistence;
using NationalInstruments.SystemModel;
using NationalInstruments.ReferenceModel;
using NationalInstruments.SystemDesigner;
using NationalInstruments.SoftFrontPanel.SystemModel;
using NationalInstruments.DAQmx.SystemDesigner.Plugin.Resources;
using NationalInstruments.SystemManagement;

namespace NationalInstruments.DAQmx.SystemDesign.SystemModel
{
    /// <summary>
    /// Defines the NIUSB6212BNC_73FC catalog item
    /// </summary>
    [ExportItemToCatalog(typeof(NIUSB6212BNC_73FCCatalogItem))]
    [WithPlatformSupportMetadata(PlatformSupportType.WindowsXP)]
    [WithHardwareDetectionMetadata(HardwareDetection.UnDetectable)]
    [WithHardwareIdentifierMetadata(2, 0x3923, 0x73FC)] // USB-6212 BNC
    public class NIUSB6212BNC_73FCCatalogItem : ICatalogItemExport<MSeriesUSBDeviceKind>
    {
        /// <summary>
        /// The name of the catalog item.
        /// </summary>
        public static readonly XName Name = XName.Get(LocalName, "http://www.ni.com/DAQmx.SystemDesigner.Plugin/SystemModel");

        /// <summary>
        /// Name is built from this constant in its initializer above. Because a const is fixed at
        /// compile time, the order of the two declarations does not matter. The same string is also
        /// passed to BuildUsbDevice in Build, so changing it changes both the catalog item name and
        /// the device name argument.
        /// </summary>
        private const string LocalName = "NIUSB6212BNC_73FC";

        /// <summary>
        /// Add properties to the catalog item's system model.
        /// </summary>
        /// <param name="builder">represents the builder of the catalog item.</param>
        public void Build(ICatalogItemBuilder builder)
        {
            // The device has to be created first, because every later SetValue and helper call
            // writes onto this returned process. The kind name passed here is the M Series USB
            // kind, which matches the generic argument of ICatalogItemExport on this class.
            IProcess device = builder.BuildUsbDevice(MSeriesUSBDeviceKind.Name, LocalizedStrings.MultifunctionIODevice, LocalName);

            // Each tuple is a port number and a line count, asking for 8 lines on each of ports 0,
            // 1 and 2. That gives 24 lines, the same count passed to the Tristate power-up array
            // at the end of Build, so the tuples and that count must change together.
            string[] diLines = CatalogItemUtilities.GetLineNames(
                                    (0, 8),
                                    (1, 8),
                                    (2, 8));
            // These three port names match the three port numbers requested for diLines. The array
            // is reused for both the input and output port lists.
            string[] dioPorts = { "port0", "port1", "port2" };

            // Asks the helper for 16 analog input names; the two 6218 items ask for 32 instead.
            builder.SetValue(device, DAQmxSymbols.AIChannels, CatalogItemUtilities.GetAnalogInputNames(16));
            // The internal channel names are literal strings stored as given. The same fourteen
            // entries appear in each M Series item in this file, so a change here likely belongs
            // in the others too.
            builder.SetValue(device, DAQmxSymbols.AIInternalChannels, new[]{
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
                                                                            "_calSrcLo_vs_aignd", 
                                                                            "_calSrcMid_vs_aignd", 
                                                                            "_calref_vs_aignd", 
                                                                            "_calref_vs_calSrcHi"
            });
            // Two analog output channels, the same pair used by each M Series item here.
            builder.SetValue(device, DAQmxSymbols.AOChannels, new[] { "ao0", "ao1" });
            // Counter input and output share the ctr0 and ctr1 names. Only the output list on the
            // next line also has freqout, so output has three entries against two for input.
            builder.SetValue(device, DAQmxSymbols.CIChannels, new[] { "ctr0", "ctr1" });
            builder.SetValue(device, DAQmxSymbols.COChannels, new[] { "ctr0", "ctr1", "freqout" });
            // Digital input and output in this item use the same diLines array and the same port
            // array. As a result, every listed line is offered in both directions.
            builder.SetValue(device, DAQmxSymbols.DILines, diLines);
            builder.SetValue(device, DAQmxSymbols.DIPorts, dioPorts);

            // Passing diLines again, rather than a separate array, keeps the output lines
            // identical to the input lines. The 6218 items split the directions and so build their
            // input and output lines separately.
            builder.SetValue(device, DAQmxSymbols.DOLines, diLines);
            builder.SetValue(device, DAQmxSymbols.DOPorts, dioPorts);

            // Six soft front panel identifiers, one for each resource group set above: analog,
            // counter and digital, each in an input and an output form.
            string[] softFrontPanel = new[] {
                                                "NationalInstruments.InstrumentFramework.AnalogInput",
                                                "NationalInstruments.InstrumentFramework.AnalogOutput",
                                                "NationalInstruments.InstrumentFramework.CounterInput",
                                                "NationalInstruments.InstrumentFramework.CounterOutput",
                                                "NationalInstruments.InstrumentFramework.DigitalInput",
                                                "NationalInstruments.InstrumentFramework.DigitalOutput"
                                            };
            // Stored under the soft front panel symbol set rather than under DAQmxSymbols, as in
            // every item in this file.
            builder.SetValue(device, SoftFrontPanelSymbols.SupportedSoftFrontPanels, softFrontPanel);

            // Self-calibration is included for the M Series items and left out for the sound and
            // vibration item.
            CatalogItemUtilities.AddDiagnosticSupport(builder, device, selfCalibration: true);

            // CreateArray supplies 24 Tristate entries, one for each name in diLines, in the same
            // order. If the port tuples or the per-port line counts above change, this count has
            // to match the new number of lines.
            CatalogItemUtilities.SetDigitalPowerUpStates(
                    builder,
                    device,
                    diLines,
                    CatalogItemUtilities.CreateArray(DigitalPowerUpStatesEnum.Tristate, count: 24));
        }
    }

    /// <summary>
    /// Defines the NIUSB6216BNC_73FD catalog item
    /// </summary>
    [ExportItemToCatalog(typeof(NIUSB6216BNC_73FDCatalogItem))]
    [WithPlatformSupportMetadata(PlatformSupportType.WindowsXP)]
    [WithHardwareDetectionMetadata(HardwareDetection.UnDetectable)]
    [WithHardwareIdentifierMetadata(2, 0x3923, 0x73FD)] // USB-6216 BNC
    public class NIUSB6216BNC_73FDCatalogItem : ICatalogItemExport<MSeriesUSBDeviceKind>
    {
        /// <summary>
        /// The name of the catalog item.
        /// </summary>
        public static readonly XName Name = XName.Get(LocalName, "http://www.ni.com/DAQmx.SystemDesigner.Plugin/SystemModel");

        /// <summary>
        /// Follows the same pattern as the 6212 item: Name is derived from this constant, and Build
        /// passes the constant to BuildUsbDevice.
        /// </summary>
        private const string LocalName = "NIUSB6216BNC_73FD";

        /// <summary>
        /// Add properties to the catalog item's system model.
        /// </summary>
        /// <param name="builder">represents the builder of the catalog item.</param>
        public void Build(ICatalogItemBuilder builder)
        {
            // Created first, because every call below writes its properties onto this process.
            IProcess device = builder.BuildUsbDevice(MSeriesUSBDeviceKind.Name, LocalizedStrings.MultifunctionIODevice, LocalName);
            

            // Requests the same 8 lines on each of ports 0, 1 and 2. The resulting 24 names must
            // stay in step with the 24 Tristate states at the end of Build.
            string[] diLines = CatalogItemUtilities.GetLineNames(
                                    (0, 8),
                                    (1, 8),
                                    (2, 8));
            // One port name for each port number used in diLines.
            string[] dioPorts = { "port0", "port1", "port2" };

            // Sixteen analog input names, as in the 6212 item.
            builder.SetValue(device, DAQmxSymbols.AIChannels, CatalogItemUtilities.GetAnalogInputNames(16));
            // The same fourteen internal channel names as the other M Series items.
            builder.SetValue(device, DAQmxSymbols.AIInternalChannels, new[]{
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
                                                                            "_calSrcLo_vs_aignd", 
                                                                            "_calSrcMid_vs_aignd", 
                                                                            "_calref_vs_aignd", 
                                                                            "_calref_vs_calSrcHi"
            });
            builder.SetValue(device, DAQmxSymbols.AOChannels, new[] { "ao0", "ao1" });
            builder.SetValue(device, DAQmxSymbols.CIChannels, new[] { "ctr0", "ctr1" });
            // As with the other M Series items, counter output adds freqout to ctr0 and ctr1.
            builder.SetValue(device, DAQmxSymbols.COChannels, new[] { "ctr0", "ctr1", "freqout" });
            // Input and output share diLines and dioPorts, so all 24 lines are listed for both
            // directions.
            builder.SetValue(device, DAQmxSymbols.DILines, diLines);
            builder.SetValue(device, DAQmxSymbols.DIPorts, dioPorts);

            builder.SetValue(device, DAQmxSymbols.DOLines, diLines);
            builder.SetValue(device, DAQmxSymbols.DOPorts, dioPorts);

            // All six soft front panel kinds are listed, matching the analog, counter and digital
            // resources set above.
            string[] softFrontPanel = new[] {
                                                "NationalInstruments.InstrumentFramework.AnalogInput",
                                                "NationalInstruments.InstrumentFramework.AnalogOutput",
                                                "NationalInstruments.InstrumentFramework.CounterInput",
                                                "NationalInstruments.InstrumentFramework.CounterOutput",
                                                "NationalInstruments.InstrumentFramework.DigitalInput",
                                                "NationalInstruments.InstrumentFramework.DigitalOutput"
                                            };
            builder.SetValue(device, SoftFrontPanelSymbols.SupportedSoftFrontPanels, softFrontPanel);

            // Self-calibration is turned on, as for the other M Series items.
            CatalogItemUtilities.AddDiagnosticSupport(builder, device, selfCalibration: true);

            // Twenty-four Tristate states, one for each of the 24 names in diLines. The count and
            // the line list must change together.
            CatalogItemUtilities.SetDigitalPowerUpStates(
                                    builder,
                                    device,
                                    diLines,
                                    CatalogItemUtilities.CreateArray(DigitalPowerUpStatesEnum.Tristate, count: 24));
        }
    }

    /// <summary>
    /// Defines the NIUSB6218BNC_73FE catalog item
    /// </summary>
    [ExportItemToCatalog(typeof(NIUSB6218BNC_73FECatalogItem))]
    [WithPlatformSupportMetadata(PlatformSupportType.WindowsXP)]
    [WithHardwareDetectionMetadata(HardwareDetection.UnDetectable)]
    [WithHardwareIdentifierMetadata(2, 0x3923, 0x73FE)] // USB-6218 BNC
    public class NIUSB6218BNC_73FECatalogItem : ICatalogItemExport<MSeriesUSBDeviceKind>
    {
        /// <summary>
        /// The name of the catalog item.
        /// </summary>
        public static readonly XName Name = XName.Get(LocalName, "http://www.ni.com/DAQmx.SystemDesigner.Plugin/SystemModel");

        /// <summary>
        /// Supplies both Name and the device name that Build gives to BuildUsbDevice.
        /// </summary>
        private const string LocalName = "NIUSB6218BNC_73FE";

        /// <summary>
        /// Add properties to the catalog item's system model.
        /// </summary>
        /// <param name="builder">represents the builder of the catalog item.</param>
        public void Build(ICatalogItemBuilder builder)
        {
            // Built before any property is set, because each SetValue and helper call below takes
            // this process.
            IProcess device = builder.BuildUsbDevice(MSeriesUSBDeviceKind.Name, LocalizedStrings.MultifunctionIODevice, LocalName);
            
            // In this item doLines holds only the port 1 lines. It feeds the output lines and the
            // power-up states, while digital input is built separately from port 0.
            string[] doLines = CatalogItemUtilities.GetLineNames(
                                    (1, 8));

            // Thirty-two analog input names, twice the count used by the 6212 and 6216 items.
            builder.SetValue(device, DAQmxSymbols.AIChannels, CatalogItemUtilities.GetAnalogInputNames(32));
            // The fourteen internal channel names shared by the M Series items in this file.
            builder.SetValue(device, DAQmxSymbols.AIInternalChannels, new[]{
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
                                                                            "_calSrcLo_vs_aignd", 
                                                                            "_calSrcMid_vs_aignd", 
                                                                            "_calref_vs_aignd", 
                                                                            "_calref_vs_calSrcHi"
            });
            builder.SetValue(device, DAQmxSymbols.AOChannels, new[] { "ao0", "ao1" });
            builder.SetValue(device, DAQmxSymbols.CIChannels, new[] { "ctr0", "ctr1" });
            // Counter output adds freqout to the two counters, as in the other M Series items.
            builder.SetValue(device, DAQmxSymbols.COChannels, new[] { "ctr0", "ctr1", "freqout" });
            // Input uses port 0, a different port from doLines, so input and output here are
            // separate sets of 8 lines.
            builder.SetValue(device, DAQmxSymbols.DILines, CatalogItemUtilities.GetLineNames((0, 8)));
            // Only port0 is listed for input, matching the single port 0 request on the line
            // above.
            builder.SetValue(device, DAQmxSymbols.DIPorts, new[] { "port0" });

            // Output lines come from doLines (port 1), which pairs with the "port1" entry on the
            // next line.
            builder.SetValue(device, DAQmxSymbols.DOLines, doLines);
            builder.SetValue(device, DAQmxSymbols.DOPorts, new[] { "port1" });

            // All six soft front panel kinds are listed, even though digital input and output here
            // cover one port each.
            string[] softFrontPanel = new[] {
                                                "NationalInstruments.InstrumentFramework.AnalogInput",
                                                "NationalInstruments.InstrumentFramework.AnalogOutput",
                                                "NationalInstruments.InstrumentFramework.CounterInput",
                                                "NationalInstruments.InstrumentFramework.CounterOutput",
                                                "NationalInstruments.InstrumentFramework.DigitalInput",
                                                "NationalInstruments.InstrumentFramework.DigitalOutput"
                                            };
            builder.SetValue(device, SoftFrontPanelSymbols.SupportedSoftFrontPanels, softFrontPanel);

            // Self-calibration is turned on, matching the other M Series items.
            CatalogItemUtilities.AddDiagnosticSupport(builder, device, selfCalibration: true);

            // The eight Low states apply to the 8 lines in doLines, so only the port 1 output
            // lines get power-up states. If doLines grows, the count must grow with it.
            CatalogItemUtilities.SetDigitalPowerUpStates(
                    builder,
                    device,
                    doLines,
                    CatalogItemUtilities.CreateArray(DigitalPowerUpStatesEnum.Low, count: 8));
        }
    }

    /// <summary>
    /// Defines the USB-4431 sound and vibration catalog item
    /// </summary>
    [ExportItemToCatalog(typeof(NIUSB4431_744FCatalogItem))]
    [WithPlatformSupportMetadata(PlatformSupportType.WindowsXP)]
    [WithHardwareDetectionMetadata(HardwareDetection.UnDetectable)]
    [WithHardwareIdentifierMetadata(2, 0x3923, 0x744F)] // USB-4431
    public class NIUSB4431_744FCatalogItem : ICatalogItemExport<DSAUSBDeviceKind>
    {
        /// <summary>
        /// The name of the catalog item.
        /// </summary>
        public static readonly XName Name = XName.Get(LocalName, "http://www.ni.com/DAQmx.SystemDesigner.Plugin/SystemModel");

        /// <summary>
        /// Used for Name and as the device name passed to BuildUsbDevice. Unlike the M Series
        /// items, this class is built on the DSA USB kind.
        /// </summary>
        private const string LocalName = "NIUSB4431_744F";

        /// <summary>
        /// Add properties to the catalog item's system model.
        /// </summary>
        /// <param name="builder">represents the builder of the catalog item.</param>
        public void Build(ICatalogItemBuilder builder)
        {
            // Passes the DSA USB kind name and the sound and vibration label. The kind matches the
            // DSAUSBDeviceKind generic argument on this class.
            IProcess device = builder.BuildUsbDevice(
                DSAUSBDeviceKind.Name,
                LocalizedStrings.SoundAndVibrationDevice,
                LocalName);

            // The four analog input names are written out directly instead of coming from
            // GetAnalogInputNames. No internal channel, counter or digital lists are set for this
            // item.
            builder.SetValue(device, DAQmxSymbols.AIChannels, new[] { "ai0", "ai1", "ai2", "ai3" });
            // A single analog output channel, against two for the M Series items.
            builder.SetValue(device, DAQmxSymbols.AOChannels, new[] { "ao0" });

            // Only the analog input and output panels are listed, because this item sets no
            // counter or digital resources.
            string[] softFrontPanel = new[] {
                                                "NationalInstruments.InstrumentFramework.AnalogInput",
                                                "NationalInstruments.InstrumentFramework.AnalogOutput"
                                            };
            builder.SetValue(device, SoftFrontPanelSymbols.SupportedSoftFrontPanels, softFrontPanel);

            // Self-calibration is left out for this device, unlike the M Series items.
            CatalogItemUtilities.AddDiagnosticSupport(builder, device, selfCalibration: false);
        }
    }

    /// <summary>
    /// Defines the NIUSB6218RTSI_7458 catalog item
    /// </summary>
    [ExportItemToCatalog(typeof(NIUSB6218RTSI_7458CatalogItem), AccessModifier =  CatalogAccessModifier.InternalUse)]
    [WithPlatformSupportMetadata(PlatformSupportType.WindowsXP)]
    [WithHardwareDetectionMetadata(HardwareDetection.UnDetectable)]
    [WithHardwareIdentifierMetadata(2, 0x3923, 0x7458)] // USB-6218 RTSI
    public class NIUSB6218RTSI_7458CatalogItem : ICatalogItemExport<MSeriesUSBDeviceKind>
    {
        /// <summary>
        /// The name of the catalog item.
        /// </summary>
        public static readonly XName Name = XName.Get(LocalName, "http://www.ni.com/DAQmx.SystemDesigner.Plugin/SystemModel");

        /// <summary>
        /// Used for Name and for the BuildUsbDevice call, in the same way as the other items.
        /// Unlike them, this class is exported with an internal-use access modifier.
        /// </summary>
        private const string LocalName = "NIUSB6218RTSI_7458";

        /// <summary>
        /// Add properties to the catalog item's system model.
        /// </summary>
        /// <param name="builder">represents the builder of the catalog item.</param>
        public void Build(ICatalogItemBuilder builder)
        {
            // Uses the same M Series kind and label as the other 6218 item. The process is created
            // before any property is written to it.
            IProcess device = builder.BuildUsbDevice(
                                            MSeriesUSBDeviceKind.Name,
                                            LocalizedStrings.MultifunctionIODevice,
                                            LocalName);
            
            // As in the 6218 BNC item, doLines holds only the port 1 lines. They are used for
            // output and for power-up states.
            string[] doLines = CatalogItemUtilities.GetLineNames(
                                    (1, 8));

            // Thirty-two analog input names, as in the 6218 BNC item.
            builder.SetValue(device, DAQmxSymbols.AIChannels, CatalogItemUtilities.GetAnalogInputNames(32));
            // The same fourteen internal channel names as the other M Series items.
            builder.SetValue(device, DAQmxSymbols.AIInternalChannels, new[]{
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
                                                                            "_calSrcLo_vs_aignd", 
                                                                            "_calSrcMid_vs_aignd", 
                                                                            "_calref_vs_aignd", 
                                                                            "_calref_vs_calSrcHi"
            });
            builder.SetValue(device, DAQmxSymbols.AOChannels, new[] { "ao0", "ao1" });
            builder.SetValue(device, DAQmxSymbols.CIChannels, new[] { "ctr0", "ctr1" });
            // Counter output adds freqout to ctr0 and ctr1.
            builder.SetValue(device, DAQmxSymbols.COChannels, new[] { "ctr0", "ctr1", "freqout" });
            // The input lines for port 0 are built inline, separately from doLines. As a result,
            // input and output cover different lines.
            builder.SetValue(device, DAQmxSymbols.DILines, CatalogItemUtilities.GetLineNames((0, 8)));
            // A single input port, matching the single port 0 line request above.
            builder.SetValue(device, DAQmxSymbols.DIPorts, new[] { "port0" });

            // Output uses the port 1 lines in doLines, paired with the port1 entry on the next
            // line.
            builder.SetValue(device, DAQmxSymbols.DOLines, doLines);
            builder.SetValue(device, DAQmxSymbols.DOPorts, new[] { "port1" });

            string[] softFrontPanel = new[] {
                                                "NationalInstruments.InstrumentFramework.AnalogInput",
                                                "NationalInstruments.InstrumentFramework.AnalogOutput",
                                                "NationalInstruments.InstrumentFramework.CounterInput",
                                                "NationalInstruments.InstrumentFramework.CounterOutput",
                                                "NationalInstruments.InstrumentFramework.DigitalInput",
                                                "NationalInstruments.InstrumentFramework.DigitalOutput"
                                            };
            // All six panels are listed, as in the other M Series items.
            builder.SetValue(device, SoftFrontPanelSymbols.SupportedSoftFrontPanels, softFrontPanel);

            // Self-calibration is turned on, as for the other M Series items.
            CatalogItemUtilities.AddDiagnosticSupport(builder, device, selfCalibration: true);

            // Eight Low states, one for each port 1 line in doLines.
            CatalogItemUtilities.SetDigitalPowerUpStates(
                    builder,
                    device,
                    doLines,
                    CatalogItemUtilities.CreateArray(DigitalPowerUpStatesEnum.Low, count: 8));
        }
    }

    /// <summary>
    /// Defines the NIUSBTC01_74B7 catalog item
    /// </summary>
    [ExportItemToCatalog(typeof(NIUSBTC01_74B7CatalogItem))]
    [WithPlatformSupportMetadata(PlatformSupportType.WindowsXP)]
    [WithHardwareDetectionMetadata(HardwareDetection.UnDetectable)]
    [WithHardwareIdentifierMetadata(2, 0x3923, 0x74B7)] // NIUSBTC01 Thermocouple input device
    public class NIUSBTC01_74B7CatalogItem : ICatalogItemExport<LowCostUSBDeviceKind>
    {
        /// <summary>
        /// The name of the catalog item.
        /// </summary>
        public static readonly XName Name = XName.Get(LocalName, "http://www.ni.com/DAQmx.SystemDesigner.Plugin/SystemModel");

        /// <summary>
        /// Used for Name and as the device name in BuildUsbDevice.
        /// </summary>
        private const string LocalName = "NIUSBTC01_74B7";

        /// <summary>
        /// Add properties to the catalog item's system model.
        /// </summary>
        /// <param name="builder">represents the builder of the catalog item.</param>
        public void Build(ICatalogItemBuilder builder)
        {
            // Passes the low-cost USB kind and the temperature input label. The kind matches the
            // LowCostUSBDeviceKind generic argument on this class.
            IProcess device = builder.BuildUsbDevice(
                                            LowCostUSBDeviceKind.Name,
                                            LocalizedStrings.TemperatureInputDevice,
                                            LocalName);
            // A single analog input channel. No output, counter or digital lists are set for this
            // item.
            builder.SetValue(device, DAQmxSymbols.AIChannels, new[] { "ai0" });
            // A single internal channel name, given as a literal string.
            builder.SetValue(device, DAQmxSymbols.AIInternalChannels, new[] { "_cjtemp" });

            // Only the analog input panel, the one resource type this item sets.
            string[] softFrontPanel = new[] {
                                                "NationalInstruments.InstrumentFramework.AnalogInput"
                                            };

            builder.SetValue(device, SoftFrontPanelSymbols.SupportedSoftFrontPanels, softFrontPanel);
            // This item writes its discovery settings directly instead of calling
            // AddDiagnosticSupport, which every other item uses. The reset and self-test values
            // are plain integers stored under the discovery symbols as given.
            builder.SetValue(device, NationalInstruments.SystemManagement.DiscoverySymbols.SupportedResetModes, 0);
            builder.SetValue(device, NationalInstruments.SystemManagement.DiscoverySymbols.SupportedSelfTestModes, 1);
            // Self-calibration support is set to false here as an explicit property. The sound and
            // vibration item instead passes selfCalibration: false to the helper.
            builder.SetValue(device, NationalInstruments.SystemManagement.DiscoverySymbols.SupportsSelfCalibration, false);
        }
    }
}
