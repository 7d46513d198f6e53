using System;
using System.Collections.Generic;
using NationalInstruments.SoftFrontPanel.SystemModel;
using NationalInstruments.SourceModel;
using NationalInstruments.SystemModel;
using NationalInstruments.SystemManagement;
using System.ComponentModel.Composition;
using System.Xml.Linq;
using NationalInstruments.DAQmx.SystemDesigner.Plugin.Resources;

namespace NationalInstruments.DAQmx.SystemDesign.SystemModel
{
    /// <summary>
    /// The OEM items are exported with the Legacy access modifier, while the mass-termination and
    /// BNC items use the default. The license identifier is the same for all five classes.
    /// </summary>
    [PartMetadata("LicenseIdentifier", "{D040593E-F184-4AE5-9FEF-C98560B096D8}")]
    [ExportItemToCatalog(typeof(NIUSB635632MSOEM_759FCatalogItem), AccessModifier = CatalogAccessModifier.Legacy)]
    [WithHardwareIdentifierMetadata(2, 14627, 30111)]
    [WithHardwareDetectionMetadata(HardwareDetection.None)]
    [WithPlatformSupportMetadata(PlatformSupportType.WindowsDesktop)]
    public class NIUSB635632MSOEM_759FCatalogItem : ICatalogItemExport<XSeriesUSBDeviceKind>
    {
        /// <summary>
        /// LocalName is used both as the device name passed to BuildUsbDevice and as the local part
        /// of Name. Renaming it changes both together, and it must stay unique within the
        /// namespace.
        /// </summary>
        private const string LocalName = "NIUSB635632MSOEM_759F";
        public static readonly XName Name = XName.Get(LocalName, "http://www.ni.com/DAQmx.SystemDesigner.Plugin/SystemModel");

        /// <summary>
        /// Adds the USB-6356 OEM device to the catalog.
        /// </summary>
        public void Build(ICatalogItemBuilder builder)
        {
            // Every later SetValue call targets this process, so it has to be built before
            // anything else.
            var topLevelProcess = builder.BuildUsbDevice(XSeriesUSBDeviceKind.Name, LocalizedStrings.MultifunctionIODevice, LocalName);

            // Create pre-defined lines
            var linesAndPorts = CatalogItemUtilities.GetLineNames((0, 8), (1, 8), (2, 8));
            // There is one port name for each (port, count) tuple passed to GetLineNames. Adding a
            // tuple means adding a port name here too.
            var portNames = new[] { "port0", "port1", "port2" };

            //AI channels - 8
            builder.SetValue(topLevelProcess, DAQmxSymbols.AIChannels, CatalogItemUtilities.GetAnalogInputNames(8));

            //AO channels - 2
            builder.SetValue(topLevelProcess, DAQmxSymbols.AOChannels, new []{"ao0", "ao1"});

            //CI channels - 4
            builder.SetValue(topLevelProcess, DAQmxSymbols.CIChannels, new []{"ctr0", "ctr1", "ctr2", "ctr3"});

            //CO channels - 4 (ctr 0-3) and freqout;
            builder.SetValue(topLevelProcess, DAQmxSymbols.COChannels, new []{"ctr0", "ctr1", "ctr2", "ctr3", "freqout"});

            //DI Lines and ports, XFC does not use if we have predefined lines, but we are setting anyway since test code uses these.
            builder.SetValue(topLevelProcess, DAQmxSymbols.DILines, linesAndPorts);
            // The same port array serves both input and output, so this device lists every port as
            // bidirectional.
            builder.SetValue(topLevelProcess, DAQmxSymbols.DIPorts, portNames);

            //DO Lines and ports, XFC does not use if we have predefined lines, but we are setting anyway since test code uses these.
            builder.SetValue(topLevelProcess, DAQmxSymbols.DOLines, linesAndPorts);
            builder.SetValue(topLevelProcess, DAQmxSymbols.DOPorts, portNames);

            // SFP Support
            const string acceptableSftp = "NationalInstruments.InstrumentFramework.AnalogInput," +
                                          "NationalInstruments.InstrumentFramework.AnalogOutput," +
                                          "NationalInstruments.InstrumentFramework.CounterInput," +
                                          "NationalInstruments.InstrumentFramework.CounterOutput," +
                                          "NationalInstruments.InstrumentFramework.DigitalInput," +
                                          "NationalInstruments.InstrumentFramework.DigitalOutput";
            // Splitting on commas yields the six framework names. A comma inside a name would
            // break it into two entries.
            builder.SetValue(topLevelProcess, SoftFrontPanelSymbols.SupportedSoftFrontPanels, acceptableSftp.Split(','));

            // Diagnostic Support
            CatalogItemUtilities.AddDiagnosticSupport(builder, topLevelProcess, true);

            // Digital Power-Up States
            var states = CatalogItemUtilities.CreateArray(DigitalPowerUpStatesEnum.High, 24);
            // 24 is 8 + 8 + 8, the total line count of ports 0 to 2. The states array must stay
            // the same length as linesAndPorts.
            CatalogItemUtilities.SetDigitalPowerUpStates(builder, topLevelProcess, linesAndPorts, states);
        }
    }

    /// <summary>
    /// The only differences from the class above are the type, the local name and the last hardware
    /// identifier value. The channel layout is the same.
    /// </summary>
    [PartMetadata("LicenseIdentifier", "{D040593E-F184-4AE5-9FEF-C98560B096D8}")]
    [ExportItemToCatalog(typeof(NIUSB636664MSOEM_75A0CatalogItem), AccessModifier = CatalogAccessModifier.Legacy)]
    [WithHardwareIdentifierMetadata(2, 14627, 30112)]
    [WithHardwareDetectionMetadata(HardwareDetection.None)]
    [WithPlatformSupportMetadata(PlatformSupportType.WindowsDesktop)]
    public class NIUSB636664MSOEM_75A0CatalogItem : ICatalogItemExport<XSeriesUSBDeviceKind>
    {
        private const string LocalName = "NIUSB636664MSOEM_75A0";
        public static readonly XName Name = XName.Get(LocalName, "http://www.ni.com/DAQmx.SystemDesigner.Plugin/SystemModel");

        /// <summary>
        /// Adds the USB-6366 OEM device to the catalog.
        /// </summary>
        public void Build(ICatalogItemBuilder builder)
        {
            var topLevelProcess = builder.BuildUsbDevice(XSeriesUSBDeviceKind.Name, LocalizedStrings.MultifunctionIODevice, LocalName);

            // Create pre-defined lines
            var linesAndPorts = CatalogItemUtilities.GetLineNames((0, 8), (1, 8), (2, 8));
            // There is one port name for each tuple passed to GetLineNames above.
            var portNames = new[] { "port0", "port1", "port2" };

            //AI channels - ai0 - ai7
            builder.SetValue(topLevelProcess, DAQmxSymbols.AIChannels, CatalogItemUtilities.GetAnalogInputNames(8));

            //AO channels - ao0, ao1
            builder.SetValue(topLevelProcess, DAQmxSymbols.AOChannels, new[] { "ao0", "ao1" });

            //CI channels - ctr0 - ctr3
            builder.SetValue(topLevelProcess, DAQmxSymbols.CIChannels, new[] { "ctr0", "ctr1", "ctr2", "ctr3" });

            //CO channels - ctr0-ctr3, freqout
            builder.SetValue(topLevelProcess, DAQmxSymbols.COChannels, new[] { "ctr0", "ctr1", "ctr2", "ctr3", "freqout" });

            //DI Lines and ports, XFC does not use if we have predefined lines, but we are setting anyway since test code uses these.
            builder.SetValue(topLevelProcess, DAQmxSymbols.DILines, linesAndPorts);
            // Input and output share one port array, so all three ports appear on both sides.
            builder.SetValue(topLevelProcess, DAQmxSymbols.DIPorts, portNames);

            //DO Lines and ports, XFC does not use if we have predefined lines, but we are setting anyway since test code uses these.
            builder.SetValue(topLevelProcess, DAQmxSymbols.DOLines, linesAndPorts);
            builder.SetValue(topLevelProcess, DAQmxSymbols.DOPorts, portNames);

            // SFP Support
            const string acceptableSftp = "NationalInstruments.InstrumentFramework.AnalogInput," +
                                          "NationalInstruments.InstrumentFramework.AnalogOutput," +
                                          "NationalInstruments.InstrumentFramework.CounterInput," +
                                          "NationalInstruments.InstrumentFramework.CounterOutput," +
                                          "NationalInstruments.InstrumentFramework.DigitalInput," +
                                          "NationalInstruments.InstrumentFramework.DigitalOutput";
            // The comma-joined constant becomes six panel names. Keep commas out of the individual
            // names.
            builder.SetValue(topLevelProcess, SoftFrontPanelSymbols.SupportedSoftFrontPanels, acceptableSftp.Split(','));

            // Diagnostic Support
            CatalogItemUtilities.AddDiagnosticSupport(builder, topLevelProcess, true);

            // Digital Power-Up States
            var states = CatalogItemUtilities.CreateArray(DigitalPowerUpStatesEnum.High, 24);
            // 24 states match the 8 + 8 + 8 lines. Changing the line layout means changing this
            // count as well.
            CatalogItemUtilities.SetDigitalPowerUpStates(builder, topLevelProcess, linesAndPorts, states);
        }
    }

    /// <summary>
    /// This item has no AccessModifier, unlike the two OEM items, and it is the only one here that
    /// adds an accessory slot.
    /// </summary>
    [PartMetadata("LicenseIdentifier", "{D040593E-F184-4AE5-9FEF-C98560B096D8}")]
    [ExportItemToCatalog(typeof(NIUSB636664MSMassTermination_75A1CatalogItem))]
    [WithHardwareIdentifierMetadata(2, 14627, 30113)]
    [WithHardwareDetectionMetadata(HardwareDetection.None)]
    [WithPlatformSupportMetadata(PlatformSupportType.WindowsDesktop)]
    public class NIUSB636664MSMassTermination_75A1CatalogItem : ICatalogItemExport<XSeriesUSBDeviceKind>
    {
        private const string LocalName = "NIUSB636664MSMassTermination_75A1";
        public static readonly XName Name = XName.Get(LocalName, "http://www.ni.com/DAQmx.SystemDesigner.Plugin/SystemModel");

        /// <summary>
        /// Adds the USB-6366 Mass Term device to the catalog.
        /// </summary>
        public void Build(ICatalogItemBuilder builder)
        {
            // The helper is fetched up front and cast to IAccessoryConnectorHighLevelHelper at the
            // end of Build. If the returned object does not implement that interface, the cast
            // throws InvalidCastException, after all the other values have already been set.
            var helper = builder.GetHighLevelHelper<IDeviceHighLevelHelper>();
            var topLevelProcess = builder.BuildUsbDevice(XSeriesUSBDeviceKind.Name, LocalizedStrings.MultifunctionIODevice, LocalName);

            // Create pre-defined lines
            var linesAndPorts = CatalogItemUtilities.GetLineNames((0, 8), (1, 8), (2, 8));
            // The three port names line up with the three tuples above.
            var portNames = new[] { "port0", "port1", "port2" };

            //AI channels - 8
            builder.SetValue(topLevelProcess, DAQmxSymbols.AIChannels, CatalogItemUtilities.GetAnalogInputNames(8));

            //AO channels - 2
            builder.SetValue(topLevelProcess, DAQmxSymbols.AOChannels, new []{"ao0", "ao1"});

            //CI channels - 4
            builder.SetValue(topLevelProcess, DAQmxSymbols.CIChannels, new []{"ctr0", "ctr1", "ctr2", "ctr3"});

            //CO channels - 4 (ctr 0-3) and freqout;
            builder.SetValue(topLevelProcess, DAQmxSymbols.COChannels, new []{"ctr0", "ctr1", "ctr2", "ctr3", "freqout"});

            //DI Lines and ports, XFC does not use if we have predefined lines, but we are setting anyway since test code uses these.
            builder.SetValue(topLevelProcess, DAQmxSymbols.DILines, linesAndPorts);
            // The same ports are given for input and output.
            builder.SetValue(topLevelProcess, DAQmxSymbols.DIPorts, portNames);

            //DO Lines and ports, XFC does not use if we have predefined lines, but we are setting anyway since test code uses these.
            builder.SetValue(topLevelProcess, DAQmxSymbols.DOLines, linesAndPorts);
            builder.SetValue(topLevelProcess, DAQmxSymbols.DOPorts, portNames);

            // SFP Support
            const string acceptableSftp = "NationalInstruments.InstrumentFramework.AnalogInput," +
                                          "NationalInstruments.InstrumentFramework.AnalogOutput," +
                                          "NationalInstruments.InstrumentFramework.CounterInput," +
                                          "NationalInstruments.InstrumentFramework.CounterOutput," +
                                          "NationalInstruments.InstrumentFramework.DigitalInput," +
                                          "NationalInstruments.InstrumentFramework.DigitalOutput";
            // This yields the six instrument framework panel names, split on commas.
            builder.SetValue(topLevelProcess, SoftFrontPanelSymbols.SupportedSoftFrontPanels, acceptableSftp.Split(','));

            // Diagnostic Support
            CatalogItemUtilities.AddDiagnosticSupport(builder, topLevelProcess, true);

            // Digital Power-Up States
            var states = CatalogItemUtilities.CreateArray(DigitalPowerUpStatesEnum.High, 24);
            // 24 states cover 8 + 8 + 8 lines. The 68-pin accessory slot is added after the
            // digital setup, on the same process, as Connector0 at index 0, with the four
            // connector kinds listed.
            CatalogItemUtilities.SetDigitalPowerUpStates(builder, topLevelProcess, linesAndPorts, states);

            // Add 68-pin connector
            var connectorsToAdd = new List<string> { "68-Pin TB", "68-Pin SC", "Base 68-Pin BNC", "Extended 68-Pin BNC" };
            ((IAccessoryConnectorHighLevelHelper)helper).AddAccessorySlot(topLevelProcess, "Connector0", 0, connectorsToAdd, LocalizedStrings.Connector0);
        }
    }

    /// <summary>
    /// Unlike the devices above, this BNC item lists 16 analog inputs and a set of internal
    /// channels.
    /// </summary>
    [PartMetadata("LicenseIdentifier", "{D040593E-F184-4AE5-9FEF-C98560B096D8}")]
    [ExportItemToCatalog(typeof(NIUSB6341BNC_75DACatalogItem))]
    [WithHardwareIdentifierMetadata(2, 14627, 30170)]
    [WithHardwareDetectionMetadata(HardwareDetection.None)]
    [WithPlatformSupportMetadata(PlatformSupportType.WindowsDesktop)]
    public class NIUSB6341BNC_75DACatalogItem : ICatalogItemExport<XSeriesUSBDeviceKind>
    {
        private const string LocalName = "NIUSB6341BNC_75DA";
        public static readonly XName Name = XName.Get(LocalName, "http://www.ni.com/DAQmx.SystemDesigner.Plugin/SystemModel");

        /// <summary>
        /// Adds the USB-6341 BNC device to the catalog.
        /// </summary>
        public void Build(ICatalogItemBuilder builder)
        {
            // All of the values below are attached to this process.
            var topLevelProcess = builder.BuildUsbDevice(XSeriesUSBDeviceKind.Name, LocalizedStrings.MultifunctionIODevice, LocalName);

            // Create pre-defined lines
            var linesAndPorts = CatalogItemUtilities.GetLineNames((0, 8), (1, 8), (2, 8));
            // Port names correspond one to one with the GetLineNames tuples.
            var portNames = new[] { "port0", "port1", "port2" };

            // AI channels - 16
            builder.SetValue(topLevelProcess, DAQmxSymbols.AIChannels, CatalogItemUtilities.GetAnalogInputNames(16));

            // AI internal channels
            builder.SetValue(topLevelProcess, DAQmxSymbols.AIInternalChannels, new[]
            {
                "_ai0_vs_calSrcHi", "_ai8_vs_calSrcHi", "_aignd_vs_aignd", "_aignd_vs_aisense", "_aignd_vs_calSrcHi",
                "_ao0_vs_aognd", "_ao1_vs_aognd", "_boardTempSensor_vs_aignd", "_calSrcHi_vs_aignd", "_calSrcHi_vs_calSrcHi",
                "_calSrcMid_vs_aignd", "_calref_vs_aignd", "_calref_vs_calSrcHi"
            });

            // AO channels - 2
            builder.SetValue(topLevelProcess, DAQmxSymbols.AOChannels, new[] { "ao0", "ao1" });

            // CI channels - 4
            builder.SetValue(topLevelProcess, DAQmxSymbols.CIChannels, new[] { "ctr0", "ctr1", "ctr2", "ctr3" });

            // CO channels - 4 plus freqout;
            builder.SetValue(topLevelProcess, DAQmxSymbols.COChannels, new[] { "ctr0", "ctr1", "ctr2", "ctr3", "freqout" });

            //DI Lines and ports, XFC does not use if we have predefined lines, but we are setting anyway since test code uses these.
            builder.SetValue(topLevelProcess, DAQmxSymbols.DILines, linesAndPorts);
            // Input and output share these port names.
            builder.SetValue(topLevelProcess, DAQmxSymbols.DIPorts, portNames);

            //DO Lines and ports, XFC does not use if we have predefined lines, but we are setting anyway since test code uses these.
            builder.SetValue(topLevelProcess, DAQmxSymbols.DOLines, linesAndPorts);
            builder.SetValue(topLevelProcess, DAQmxSymbols.DOPorts, portNames);

            // SFP Support
            const string acceptableSftp = "NationalInstruments.InstrumentFramework.AnalogInput," +
                                          "NationalInstruments.InstrumentFramework.AnalogOutput," +
                                          "NationalInstruments.InstrumentFramework.CounterInput," +
                                          "NationalInstruments.InstrumentFramework.CounterOutput," +
                                          "NationalInstruments.InstrumentFramework.DigitalInput," +
                                          "NationalInstruments.InstrumentFramework.DigitalOutput";
            // The split produces six names, and the order follows the constant.
            builder.SetValue(topLevelProcess, SoftFrontPanelSymbols.SupportedSoftFrontPanels, acceptableSftp.Split(','));

            // Diagnostic Support
            CatalogItemUtilities.AddDiagnosticSupport(builder, topLevelProcess, true);

            // Digital Power-Up States
            var states = CatalogItemUtilities.CreateArray(DigitalPowerUpStatesEnum.High, 24);
            // 24 entries for 8 + 8 + 8 lines, so the lengths must agree.
            CatalogItemUtilities.SetDigitalPowerUpStates(builder, topLevelProcess, linesAndPorts, states);
        }
    }

    /// <summary>
    /// This item differs from the 6341 item in having 32 analog inputs, 4 analog outputs and a
    /// 32-line port0.
    /// </summary>
    [PartMetadata("LicenseIdentifier", "{D040593E-F184-4AE5-9FEF-C98560B096D8}")]
    [ExportItemToCatalog(typeof(NIUSB6343BNC_75DBCatalogItem))]
    [WithHardwareIdentifierMetadata(2, 14627, 30171)]
    [WithHardwareDetectionMetadata(HardwareDetection.None)]
    [WithPlatformSupportMetadata(PlatformSupportType.WindowsDesktop)]
    public class NIUSB6343BNC_75DBCatalogItem : ICatalogItemExport<XSeriesUSBDeviceKind>
    {
        /// <summary>
        /// The local name must stay unique, as it also forms Name.
        /// </summary>
        private const string LocalName = "NIUSB6343BNC_75DB";
        public static readonly XName Name = XName.Get(LocalName, "http://www.ni.com/DAQmx.SystemDesigner.Plugin/SystemModel");

        /// <summary>
        /// Adds the USB-6343 BNC device to the catalog.
        /// </summary>
        public void Build(ICatalogItemBuilder builder)
        {
            // Each setting that follows is stored on this process.
            var topLevelProcess = builder.BuildUsbDevice(XSeriesUSBDeviceKind.Name, LocalizedStrings.MultifunctionIODevice, LocalName);

            // Create pre-defined lines
            var linesAndPorts = CatalogItemUtilities.GetLineNames((0, 32), (1, 8), (2, 8));
            // Three names for three tuples, even though port0 is wider than the other two.
            var portNames = new[] { "port0", "port1", "port2" };

            //AI channels - 32
            builder.SetValue(topLevelProcess, DAQmxSymbols.AIChannels, CatalogItemUtilities.GetAnalogInputNames(32));

            //AI internal channels
            builder.SetValue(topLevelProcess, DAQmxSymbols.AIInternalChannels, new[]
            {
                "_ai0_vs_calSrcHi", "_ai8_vs_calSrcHi", "_aignd_vs_aignd", "_aignd_vs_aisense", "_aignd_vs_aisense2",
                "_aignd_vs_calSrcHi", "_ao0_vs_aognd", "_ao1_vs_aognd", "_ao2_vs_aognd", "_ao3_vs_aognd",
                "_boardTempSensor_vs_aignd", "_calSrcHi_vs_aignd", "_calSrcHi_vs_calSrcHi", "_calSrcMid_vs_aignd",
                "_calref_vs_aignd", "_calref_vs_calSrcHi"
            });

            //AO channels - 4
            builder.SetValue(topLevelProcess, DAQmxSymbols.AOChannels, new[] { "ao0", "ao1", "ao2", "ao3" });

            //CI channels - 4
            builder.SetValue(topLevelProcess, DAQmxSymbols.CIChannels, new[] { "ctr0", "ctr1", "ctr2", "ctr3" });

            //CO channels - 4 (ctr 0-3) and freqout;
            builder.SetValue(topLevelProcess, DAQmxSymbols.COChannels, new[] { "ctr0", "ctr1", "ctr2", "ctr3", "freqout" });

            //DI Lines and ports, XFC does not use if we have predefined lines, but we are setting anyway since test code uses these.
            builder.SetValue(topLevelProcess, DAQmxSymbols.DILines, linesAndPorts);
            // Input and output list the same ports.
            builder.SetValue(topLevelProcess, DAQmxSymbols.DIPorts, portNames);

            //DO Lines and ports, XFC does not use if we have predefined lines, but we are setting anyway since test code uses these.
            builder.SetValue(topLevelProcess, DAQmxSymbols.DOLines, linesAndPorts);
            builder.SetValue(topLevelProcess, DAQmxSymbols.DOPorts, portNames);

            // SFP Support
            const string acceptableSftp = "NationalInstruments.InstrumentFramework.AnalogInput," +
                                          "NationalInstruments.InstrumentFramework.AnalogOutput," +
                                          "NationalInstruments.InstrumentFramework.CounterInput," +
                                          "NationalInstruments.InstrumentFramework.CounterOutput," +
                                          "NationalInstruments.InstrumentFramework.DigitalInput," +
                                          "NationalInstruments.InstrumentFramework.DigitalOutput";
            // Splitting on commas gives the same six panel names used by the other items.
            builder.SetValue(topLevelProcess, SoftFrontPanelSymbols.SupportedSoftFrontPanels, acceptableSftp.Split(','));

            // Diagnostic Support
            CatalogItemUtilities.AddDiagnosticSupport(builder, topLevelProcess, true);

            // Digital Power-Up States
            var states = CatalogItemUtilities.CreateArray(DigitalPowerUpStatesEnum.High, 48);
            // 48 is 32 + 8 + 8, the line count of this device, unlike the 24 used by the other
            // items. If port0 changes width, this count has to change with it so that each line
            // gets exactly one state.
            CatalogItemUtilities.SetDigitalPowerUpStates(builder, topLevelProcess, linesAndPorts, states);
        }
    }
}
