/*
 * Defines catalog entries for several USB data-acquisition devices and USB chassis. Each class's
 * attributes export it to the catalog with hardware identifier and detection metadata, and its
 * Build method fills in the entry through an ICatalogItemBuilder. Device items create a node with
 * BuildUsbDevice, then attach channel lists, port lists, soft front panel names and diagnostic
 * support to it, and the two XSeriesUSBDeviceKind items also set digital power-up states. Chassis
 * items create a node with BuildUsbChassis and add only diagnostics and slot connectors. No state
 * is shared between classes, since each Build works only on the node it creates plus
 * CatalogItemUtilities helpers. The OEM item is exported with internal catalog access, the three
 * chassis items carry no platform-support attribute, and NImyDAQ_755BCatalogItem carries no
 * license metadata.
 */
using NationalInstruments.SystemModel;

namespace NationalInstruments.DAQmx.SystemDesign.SystemModel
{
    /// <summary>
    /// Catalog item for the low-cost USB-6003 device.
    /// </summary>
    [global::System.ComponentModel.Composition.PartMetadata("LicenseIdentifier", "{D040593E-F184-4AE5-9FEF-C98560B096D8}")]
    [NationalInstruments.SourceModel.ExportItemToCatalog(typeof(NIUSB6003_76C6CatalogItem))]
    [NationalInstruments.SystemModel.WithHardwareIdentifierMetadata(2, 14627, 30406)]
    [NationalInstruments.SystemManagement.WithHardwareDetectionMetadata(default(global::NationalInstruments.SystemManagement.HardwareDetection))]
    [NationalInstruments.SystemManagement.WithPlatformSupportMetadata(global::NationalInstruments.SystemManagement.PlatformSupportType.SupportsCore)]
    public class NIUSB6003_76C6CatalogItem : global::NationalInstruments.SourceModel.ICatalogItemExport<LowCostUSBDeviceKind>
    {
        /// <summary>
        /// Qualifies the same text as LocalName with the plugin's system-model XML namespace,
        /// giving this item a namespaced identifier. Both fields hold identical text, so renaming
        /// the item means changing both.
        /// </summary>
        public static readonly global::System.Xml.Linq.XName Name = global::System.Xml.Linq.XName.Get("NIUSB6003_76C6", "http://www.ni.com/DAQmx.SystemDesigner.Plugin/SystemModel");
        const string LocalName = "NIUSB6003_76C6";

        /// <inheritdoc/>
        public void Build(NationalInstruments.SourceModel.ICatalogItemBuilder builder)
        {
            // BuildUsbDevice must run first because every later SetValue call and
            // AddDiagnosticSupport act on the node it returns. The kind name comes from
            // LowCostUSBDeviceKind, the same type given as the generic argument of
            // ICatalogItemExport on this class.
            var device = builder.BuildUsbDevice(LowCostUSBDeviceKind.Name, global::NationalInstruments.DAQmx.SystemDesigner.Plugin.Resources.LocalizedStrings.MultifunctionIODevice, LocalName);
            // The first items of the tuples, 0, 1 and 2, line up with port0, port1 and port2 in
            // digitalPortArray. The second items, 8, 4 and 1, differ per port here, whereas the X
            // Series items use 8 for all three ports.
            var diPortLines = CatalogItemUtilities.GetLineNames(new[] { (0, 8), (1, 4), (2, 1) });
            var digitalPortArray = new string[] { "port0", "port1", "port2" };

            // Eight analog input names are generated from a count rather than listed. No
            // COChannels value is set for this item, which agrees with the panel list below having
            // no CounterOutput entry.
            builder.SetValue(device, DAQmxSymbols.AIChannels, CatalogItemUtilities.GetAnalogInputNames(8));
            builder.SetValue(device, DAQmxSymbols.AOChannels, new string[] { "ao0", "ao1" });
            // Only one counter name is given, and it appears only as an input channel on this
            // item.
            builder.SetValue(device, DAQmxSymbols.CIChannels, new string[] { "ctr0" });
            // The same line array goes to DILines and DOLines, and the same port array goes to
            // DIPorts and DOPorts. Each line and port is therefore offered for both directions,
            // and editing diPortLines or digitalPortArray changes both.
            builder.SetValue(device, DAQmxSymbols.DILines, diPortLines);
            builder.SetValue(device, DAQmxSymbols.DIPorts, digitalPortArray);
            builder.SetValue(device, DAQmxSymbols.DOLines, diPortLines);
            builder.SetValue(device, DAQmxSymbols.DOPorts, digitalPortArray);

            // Each panel type name lines up with a channel family set above: analog input, analog
            // output, counter input, digital input and digital output. CounterOutput is absent
            // because this item defines no counter output channels.
            var sftPanels = new string[]
            {
                "NationalInstruments.InstrumentFramework.AnalogInput"
                , "NationalInstruments.InstrumentFramework.AnalogOutput"
                , "NationalInstruments.InstrumentFramework.CounterInput"
                , "NationalInstruments.InstrumentFramework.DigitalInput"
                , "NationalInstruments.InstrumentFramework.DigitalOutput"
            };

            // SupportedSoftFrontPanels
            builder.SetValue(device, NationalInstruments.SoftFrontPanel.SystemModel.SoftFrontPanelSymbols.SupportedSoftFrontPanels, sftPanels);

            // Add diagnostic support
            CatalogItemUtilities.AddDiagnosticSupport(builder, device, false);
        }
    }

    /// <summary>
    /// Catalog item for the low-cost USB-6003 OEM device.
    /// </summary>
    [global::System.ComponentModel.Composition.PartMetadata("LicenseIdentifier", "{D040593E-F184-4AE5-9FEF-C98560B096D8}")]
    [NationalInstruments.SourceModel.ExportItemToCatalog(typeof(NIUSB6003OEM_76C7CatalogItem), AccessModifier = NationalInstruments.SourceModel.CatalogAccessModifier.Internal)]
    [NationalInstruments.SystemModel.WithHardwareIdentifierMetadata(2, 14627, 30407)]
    [NationalInstruments.SystemManagement.WithHardwareDetectionMetadata(default(global::NationalInstruments.SystemManagement.HardwareDetection))]
    [NationalInstruments.SystemManagement.WithPlatformSupportMetadata(global::NationalInstruments.SystemManagement.PlatformSupportType.SupportsCore)]
    public class NIUSB6003OEM_76C7CatalogItem : global::NationalInstruments.SourceModel.ICatalogItemExport<LowCostUSBDeviceKind>
    {
        /// <summary>
        /// Holds the OEM local name under the same XML namespace. Apart from this name, the
        /// hardware metadata and internal catalog access, the item is identical to
        /// NIUSB6003_76C6CatalogItem, so the two stay alike only if edited together.
        /// </summary>
        public static readonly global::System.Xml.Linq.XName Name = global::System.Xml.Linq.XName.Get("NIUSB6003OEM_76C7", "http://www.ni.com/DAQmx.SystemDesigner.Plugin/SystemModel");
        const string LocalName = "NIUSB6003OEM_76C7";

        /// <inheritdoc/>
        public void Build(NationalInstruments.SourceModel.ICatalogItemBuilder builder)
        {
            // Uses the same device kind and display string as the non-OEM item, so the two differ
            // in the catalog only by local name.
            var device = builder.BuildUsbDevice(LowCostUSBDeviceKind.Name, global::NationalInstruments.DAQmx.SystemDesigner.Plugin.Resources.LocalizedStrings.MultifunctionIODevice, LocalName);
            // Uses the same 8, 4 and 1 line counts for ports 0 to 2 as NIUSB6003_76C6CatalogItem.
            var diPortLines = CatalogItemUtilities.GetLineNames(new[] { (0, 8), (1, 4), (2, 1) });
            var digitalPortArray = new string[] { "port0", "port1", "port2" };

            // The channel lists below repeat the non-OEM item's lists: eight generated analog
            // inputs, two analog outputs, one counter input and no counter outputs.
            builder.SetValue(device, DAQmxSymbols.AIChannels, CatalogItemUtilities.GetAnalogInputNames(8));
            builder.SetValue(device, DAQmxSymbols.AOChannels, new string[] { "ao0", "ao1" });
            builder.SetValue(device, DAQmxSymbols.CIChannels, new string[] { "ctr0" });
            // Here too the shared arrays serve both digital directions, so every line is listed as
            // both input and output.
            builder.SetValue(device, DAQmxSymbols.DILines, diPortLines);
            builder.SetValue(device, DAQmxSymbols.DIPorts, digitalPortArray);
            builder.SetValue(device, DAQmxSymbols.DOLines, diPortLines);
            builder.SetValue(device, DAQmxSymbols.DOPorts, digitalPortArray);

            // Lists the same five panels as the non-OEM item, without CounterOutput, to match the
            // absence of COChannels.
            var sftPanels = new string[]
            {
                "NationalInstruments.InstrumentFramework.AnalogInput"
                , "NationalInstruments.InstrumentFramework.AnalogOutput"
                , "NationalInstruments.InstrumentFramework.CounterInput"
                , "NationalInstruments.InstrumentFramework.DigitalInput"
                , "NationalInstruments.InstrumentFramework.DigitalOutput"
            };

            // SupportedSoftFrontPanels
            builder.SetValue(device, NationalInstruments.SoftFrontPanel.SystemModel.SoftFrontPanelSymbols.SupportedSoftFrontPanels, sftPanels);

            // Add diagnostic support
            CatalogItemUtilities.AddDiagnosticSupport(builder, device, false);
        }
    }

    /// <summary>
    /// Catalog item for the super-speed USB-6349 X Series device.
    /// </summary>
    [global::System.ComponentModel.Composition.PartMetadata("LicenseIdentifier", "{D040593E-F184-4AE5-9FEF-C98560B096D8}")]
    [NationalInstruments.SourceModel.ExportItemToCatalog(typeof(NIUSB6349_79F7CatalogItem))]
    [NationalInstruments.SystemModel.WithHardwareIdentifierMetadata(2, 14627, 31223)]
    [NationalInstruments.SystemManagement.WithHardwareDetectionMetadata(default(global::NationalInstruments.SystemManagement.HardwareDetection))]
    [NationalInstruments.SystemManagement.WithPlatformSupportMetadata(global::NationalInstruments.SystemManagement.PlatformSupportType.SupportsCore)]
    public class NIUSB6349_79F7CatalogItem : global::NationalInstruments.SourceModel.ICatalogItemExport<XSeriesUSBDeviceKind>
    {
        /// <summary>
        /// Namespaced identifier for this X Series item; it holds the same text as LocalName.
        /// </summary>
        public static readonly global::System.Xml.Linq.XName Name = global::System.Xml.Linq.XName.Get("NIUSB6349_79F7", "http://www.ni.com/DAQmx.SystemDesigner.Plugin/SystemModel");
        const string LocalName = "NIUSB6349_79F7";

        /// <inheritdoc/>
        public void Build(NationalInstruments.SourceModel.ICatalogItemBuilder builder)
        {
            // Uses XSeriesUSBDeviceKind as the kind, matching this class's generic argument, with
            // the same multifunction display string as the low-cost items.
            var device = builder.BuildUsbDevice(XSeriesUSBDeviceKind.Name, global::NationalInstruments.DAQmx.SystemDesigner.Plugin.Resources.LocalizedStrings.MultifunctionIODevice, LocalName);
            // Three ports of 8 lines give 8 + 8 + 8 = 24 lines, and 24 is the length of the
            // power-up state array passed at the end of Build. If a tuple here changes, that count
            // must change with it so each line keeps one state.
            var diPortLines = CatalogItemUtilities.GetLineNames(new[] { (0, 8), (1, 8), (2, 8) });
            var digitalPortArray = new string[] { "port0", "port1", "port2" };

            // Generates 32 analog input names. The only channel-list difference from
            // NIUSB6346BNC_7A08CatalogItem is this count, which is 8 there.
            builder.SetValue(device, DAQmxSymbols.AIChannels, CatalogItemUtilities.GetAnalogInputNames(32));
            builder.SetValue(device, DAQmxSymbols.AOChannels, new string[] { "ao0", "ao1" });
            // Four counters are listed as inputs.
            builder.SetValue(device, DAQmxSymbols.CIChannels, new string[] { "ctr0", "ctr1", "ctr2", "ctr3" });
            // Counter outputs reuse the four counter names and add freqout, five entries in all.
            // Because COChannels is set, the panel list below includes CounterOutput.
            builder.SetValue(device, DAQmxSymbols.COChannels, new string[] { "ctr0", "ctr1", "ctr2", "ctr3", "freqout" });
            // The shared line and port arrays again serve both directions, and the same
            // diPortLines instance is later handed to SetDigitalPowerUpStates.
            builder.SetValue(device, DAQmxSymbols.DILines, diPortLines);
            builder.SetValue(device, DAQmxSymbols.DIPorts, digitalPortArray);
            builder.SetValue(device, DAQmxSymbols.DOLines, diPortLines);
            builder.SetValue(device, DAQmxSymbols.DOPorts, digitalPortArray);

            // Six panels are listed, one for each channel family this item defines, including
            // counter output.
            var sftPanels = new string[]
            {
                "NationalInstruments.InstrumentFramework.AnalogInput"
                , "NationalInstruments.InstrumentFramework.AnalogOutput"
                , "NationalInstruments.InstrumentFramework.CounterInput"
                , "NationalInstruments.InstrumentFramework.CounterOutput"
                , "NationalInstruments.InstrumentFramework.DigitalInput"
                , "NationalInstruments.InstrumentFramework.DigitalOutput"
            };

            // Supported SoftFrontPanels
            builder.SetValue(device, NationalInstruments.SoftFrontPanel.SystemModel.SoftFrontPanelSymbols.SupportedSoftFrontPanels, sftPanels);

            // Add diagnostic support
            CatalogItemUtilities.AddDiagnosticSupport(builder, device, true);

            // Set power-up states, by default high for 24 digital lines
            CatalogItemUtilities.SetDigitalPowerUpStates(builder, device, diPortLines, CatalogItemUtilities.CreateArray(DigitalPowerUpStatesEnum.High, 24));
        }
    }

    /// <summary>
    /// Catalog item for the super-speed USB-6346 X Series device.
    /// </summary>
    [global::System.ComponentModel.Composition.PartMetadata("LicenseIdentifier", "{D040593E-F184-4AE5-9FEF-C98560B096D8}")]
    [NationalInstruments.SourceModel.ExportItemToCatalog(typeof(NIUSB6346BNC_7A08CatalogItem))]
    [NationalInstruments.SystemModel.WithHardwareIdentifierMetadata(2, 14627, 31240)]
    [NationalInstruments.SystemManagement.WithHardwareDetectionMetadata(default(global::NationalInstruments.SystemManagement.HardwareDetection))]
    [NationalInstruments.SystemManagement.WithPlatformSupportMetadata(global::NationalInstruments.SystemManagement.PlatformSupportType.SupportsCore)]
    public class NIUSB6346BNC_7A08CatalogItem : global::NationalInstruments.SourceModel.ICatalogItemExport<XSeriesUSBDeviceKind>
    {
        /// <summary>
        /// Namespaced identifier for the BNC variant; it holds the same text as LocalName.
        /// </summary>
        public static readonly global::System.Xml.Linq.XName Name = global::System.Xml.Linq.XName.Get("NIUSB6346BNC_7A08", "http://www.ni.com/DAQmx.SystemDesigner.Plugin/SystemModel");
        const string LocalName = "NIUSB6346BNC_7A08";

        /// <inheritdoc/>
        public void Build(NationalInstruments.SourceModel.ICatalogItemBuilder builder)
        {
            // Built with the same kind and display string as NIUSB6349_79F7CatalogItem.
            var device = builder.BuildUsbDevice(XSeriesUSBDeviceKind.Name, global::NationalInstruments.DAQmx.SystemDesigner.Plugin.Resources.LocalizedStrings.MultifunctionIODevice, LocalName);
            // As on the other X Series item, 8 + 8 + 8 = 24 lines, which matches the 24 power-up
            // states set at the end of Build.
            var diPortLines = CatalogItemUtilities.GetLineNames(new[] { (0, 8), (1, 8), (2, 8) });
            var digitalPortArray = new string[] { "port0", "port1", "port2" };

            // Only eight analog input names are generated here, against 32 on the other X Series
            // item. Everything else Build sets is the same.
            builder.SetValue(device, DAQmxSymbols.AIChannels, CatalogItemUtilities.GetAnalogInputNames(8));
            builder.SetValue(device, DAQmxSymbols.AOChannels, new string[] { "ao0", "ao1" });
            // Same four counter inputs as the other X Series item.
            builder.SetValue(device, DAQmxSymbols.CIChannels, new string[] { "ctr0", "ctr1", "ctr2", "ctr3" });
            // Same five counter outputs, including freqout, so CounterOutput appears among the
            // panels.
            builder.SetValue(device, DAQmxSymbols.COChannels, new string[] { "ctr0", "ctr1", "ctr2", "ctr3", "freqout" });
            // Shared arrays make each of the 24 lines available for both input and output.
            builder.SetValue(device, DAQmxSymbols.DILines, diPortLines);
            builder.SetValue(device, DAQmxSymbols.DIPorts, digitalPortArray);
            builder.SetValue(device, DAQmxSymbols.DOLines, diPortLines);
            builder.SetValue(device, DAQmxSymbols.DOPorts, digitalPortArray);

            // The panel list matches NIUSB6349_79F7CatalogItem exactly.
            var sftPanels = new string[]
            {
                "NationalInstruments.InstrumentFramework.AnalogInput"
                , "NationalInstruments.InstrumentFramework.AnalogOutput"
                , "NationalInstruments.InstrumentFramework.CounterInput"
                , "NationalInstruments.InstrumentFramework.CounterOutput"
                , "NationalInstruments.InstrumentFramework.DigitalInput"
                , "NationalInstruments.InstrumentFramework.DigitalOutput"
            };

            // Supported SoftFrontPanels
            builder.SetValue(device, NationalInstruments.SoftFrontPanel.SystemModel.SoftFrontPanelSymbols.SupportedSoftFrontPanels, sftPanels);

            // Add diagnostic support
            CatalogItemUtilities.AddDiagnosticSupport(builder, device, true);

            // Set power-up states, by default high for 24 digital lines
            CatalogItemUtilities.SetDigitalPowerUpStates(builder, device, diPortLines, CatalogItemUtilities.CreateArray(DigitalPowerUpStatesEnum.High, 24));
        }
    }

    /// <summary>
    /// Catalog item for a CompactDAQ 8-slot device, with <see cref="CompactDAQUSBChassisKind"/>
    /// as kind.
    /// </summary>
    [global::System.ComponentModel.Composition.PartMetadata("LicenseIdentifier", "{D040593E-F184-4AE5-9FEF-C98560B096D8}")]
    [NationalInstruments.SourceModel.ExportItemToCatalog(typeof(NIcDAQ9178_74A4CatalogItem))]
    [NationalInstruments.SystemModel.WithHardwareIdentifierMetadata(2, 14627, 29860)]
    [NationalInstruments.SystemManagement.WithHardwareDetectionMetadata(default(global::NationalInstruments.SystemManagement.HardwareDetection))]
    public class NIcDAQ9178_74A4CatalogItem : global::NationalInstruments.SourceModel.ICatalogItemExport<CompactDAQUSBChassisKind>
    {
        /// <summary>
        /// Namespaced identifier for the eight-slot chassis item; it holds the same text as
        /// LocalName.
        /// </summary>
        public static readonly global::System.Xml.Linq.XName Name = global::System.Xml.Linq.XName.Get("NIcDAQ9178_74A4", "http://www.ni.com/DAQmx.SystemDesigner.Plugin/SystemModel");
        const string LocalName = "NIcDAQ9178_74A4";

        /// <inheritdoc/>
        public void Build(NationalInstruments.SourceModel.ICatalogItemBuilder builder)
        {
            // Uses BuildUsbChassis rather than BuildUsbDevice, with the chassis kind name and a
            // chassis display string. No channel, port or panel values are set on a chassis node.
            var chassis = builder.BuildUsbChassis(CompactDAQUSBChassisKind.Name, global::NationalInstruments.DAQmx.SystemDesigner.Plugin.Resources.LocalizedStrings.CompactDAQChassis, LocalName);
            // Diagnostics are added before the slot connectors and with false as the flag, the
            // same value the low-cost and educational device items pass. The X Series items pass
            // true.
            CatalogItemUtilities.AddDiagnosticSupport(builder, chassis, false);
            // Adds eight slot connectors. The other chassis items differ from this one only in
            // this count, their names and their hardware metadata.
            CatalogItemUtilities.AddCompactDaqSlotConnectors(builder, chassis, 8);
        }
    }

    /// <summary>
    /// Catalog item for a CompactDAQ 4-slot device, with <see cref="CompactDAQUSBChassisKind"/>
    /// as kind.
    /// </summary>
    [global::System.ComponentModel.Composition.PartMetadata("LicenseIdentifier", "{D040593E-F184-4AE5-9FEF-C98560B096D8}")]
    [NationalInstruments.SourceModel.ExportItemToCatalog(typeof(NIcDAQ9174_74A5CatalogItem))]
    [NationalInstruments.SystemModel.WithHardwareIdentifierMetadata(2, 14627, 29861)]
    [NationalInstruments.SystemManagement.WithHardwareDetectionMetadata(default(global::NationalInstruments.SystemManagement.HardwareDetection))]
    public class NIcDAQ9174_74A5CatalogItem : global::NationalInstruments.SourceModel.ICatalogItemExport<CompactDAQUSBChassisKind>
    {
        /// <summary>
        /// Namespaced identifier for the four-slot chassis item; it holds the same text as
        /// LocalName.
        /// </summary>
        public static readonly global::System.Xml.Linq.XName Name = global::System.Xml.Linq.XName.Get("NIcDAQ9174_74A5", "http://www.ni.com/DAQmx.SystemDesigner.Plugin/SystemModel");
        const string LocalName = "NIcDAQ9174_74A5";

        /// <inheritdoc/>
        public void Build(NationalInstruments.SourceModel.ICatalogItemBuilder builder)
        {
            // Creates the chassis node with the same kind and display string as the other chassis
            // items.
            var chassis = builder.BuildUsbChassis(CompactDAQUSBChassisKind.Name, global::NationalInstruments.DAQmx.SystemDesigner.Plugin.Resources.LocalizedStrings.CompactDAQChassis, LocalName);
            // Same diagnostic call and flag as the other chassis items.
            CatalogItemUtilities.AddDiagnosticSupport(builder, chassis, false);
            // Adds four slot connectors to the chassis node.
            CatalogItemUtilities.AddCompactDaqSlotConnectors(builder, chassis, 4);
        }
    }

    /// <summary>
    /// Catalog item for the myDAQ device.
    /// </summary>
    [NationalInstruments.SourceModel.ExportItemToCatalog(typeof(NImyDAQ_755BCatalogItem))]
    [NationalInstruments.SystemModel.WithHardwareIdentifierMetadata(2, 14627, 30043)]
    [NationalInstruments.SystemManagement.WithHardwareDetectionMetadata(default(global::NationalInstruments.SystemManagement.HardwareDetection))]
    [NationalInstruments.SystemManagement.WithPlatformSupportMetadata(global::NationalInstruments.SystemManagement.PlatformSupportType.SupportsCore)]
    public class NImyDAQ_755BCatalogItem : global::NationalInstruments.SourceModel.ICatalogItemExport<EducationalUSBDeviceKind>
    {
        /// <summary>
        /// Namespaced identifier for the educational device item; it holds the same text as
        /// LocalName.
        /// </summary>
        public static readonly global::System.Xml.Linq.XName Name = global::System.Xml.Linq.XName.Get("NImyDAQ_755B", "http://www.ni.com/DAQmx.SystemDesigner.Plugin/SystemModel");
        const string LocalName = "NImyDAQ_755B";

        /// <inheritdoc/>
        public void Build(NationalInstruments.SourceModel.ICatalogItemBuilder builder)
        {
            // Uses EducationalUSBDeviceKind, matching this class's generic argument, and a display
            // string resource different from the multifunction one used by the other device items.
            var device = builder.BuildUsbDevice(EducationalUSBDeviceKind.Name, global::NationalInstruments.DAQmx.SystemDesigner.Plugin.Resources.LocalizedStrings.MyDAQStudentDataAcquisitionDevice, LocalName);
            // A single tuple gives one port, port0, with 8 lines.
            var diPortLines = CatalogItemUtilities.GetLineNames(new[] { (0, 8) });
            var digitalPortArray = new string[] { "port0" };

            // Analog input names are listed explicitly rather than generated, because they mix ai0
            // and ai1 with audioInputLeft, audioInputRight and dmm, five names in all.
            builder.SetValue(device, DAQmxSymbols.AIChannels, new string[] { "ai0", "ai1", "audioInputLeft", "audioInputRight", "dmm" });
            // Four analog output names, two numbered and two audio, also listed explicitly.
            builder.SetValue(device, DAQmxSymbols.AOChannels, new string[] { "ao0", "ao1", "audioOutputLeft", "audioOutputRight" });
            // One counter input, ctr0.
            builder.SetValue(device, DAQmxSymbols.CIChannels, new string[] { "ctr0" });
            // Counter outputs are ctr0 plus freqout, so CounterOutput is included among the panels
            // below.
            builder.SetValue(device, DAQmxSymbols.COChannels, new string[] { "ctr0", "freqout" });
            // As on the other devices, the single-port line and port arrays are set for both
            // digital input and digital output.
            builder.SetValue(device, DAQmxSymbols.DILines, diPortLines);
            builder.SetValue(device, DAQmxSymbols.DIPorts, digitalPortArray);
            builder.SetValue(device, DAQmxSymbols.DOLines, diPortLines);
            builder.SetValue(device, DAQmxSymbols.DOPorts, digitalPortArray);

            // Six panels, one per channel family defined above. No power-up states are set for
            // this item.
            var sftPanels = new string[]
            {
                "NationalInstruments.InstrumentFramework.AnalogInput"
                , "NationalInstruments.InstrumentFramework.AnalogOutput"
                , "NationalInstruments.InstrumentFramework.CounterInput"
                , "NationalInstruments.InstrumentFramework.CounterOutput"
                , "NationalInstruments.InstrumentFramework.DigitalInput"
                , "NationalInstruments.InstrumentFramework.DigitalOutput"
            };

            // Supported SoftFrontPanels
            builder.SetValue(device, NationalInstruments.SoftFrontPanel.SystemModel.SoftFrontPanelSymbols.SupportedSoftFrontPanels, sftPanels);

            // Add diagnostic support
            CatalogItemUtilities.AddDiagnosticSupport(builder, device, false);
        }
    }

    /// <summary>
    /// Catalog item for a CompactDAQ device with <see cref="CompactDAQUSBChassisKind"/>
    /// as the device kind.
    /// </summary>
    [global::System.ComponentModel.Composition.PartMetadata("LicenseIdentifier", "{D040593E-F184-4AE5-9FEF-C98560B096D8}")]
    [NationalInstruments.SourceModel.ExportItemToCatalog(typeof(NIcDAQ9171_75F0CatalogItem))]
    [NationalInstruments.SystemModel.WithHardwareIdentifierMetadata(2, 14627, 30192)]
    [NationalInstruments.SystemManagement.WithHardwareDetectionMetadata(default(global::NationalInstruments.SystemManagement.HardwareDetection))]
    public class NIcDAQ9171_75F0CatalogItem : global::NationalInstruments.SourceModel.ICatalogItemExport<CompactDAQUSBChassisKind>
    {
        /// <summary>
        /// Namespaced identifier for the single-slot chassis item; it holds the same text as
        /// LocalName.
        /// </summary>
        public static readonly global::System.Xml.Linq.XName Name = global::System.Xml.Linq.XName.Get("NIcDAQ9171_75F0", "http://www.ni.com/DAQmx.SystemDesigner.Plugin/SystemModel");
        const string LocalName = "NIcDAQ9171_75F0";

        /// <inheritdoc/>
        public void Build(NationalInstruments.SourceModel.ICatalogItemBuilder builder)
        {
            // Creates the chassis node with the shared chassis kind and display string.
            var chassis = builder.BuildUsbChassis(CompactDAQUSBChassisKind.Name, global::NationalInstruments.DAQmx.SystemDesigner.Plugin.Resources.LocalizedStrings.CompactDAQChassis, LocalName);
            // Diagnostics use the same false flag as the other chassis items.
            CatalogItemUtilities.AddDiagnosticSupport(builder, chassis, false);
            // Adds a single slot connector, the smallest count among the chassis items, which
            // otherwise match this one.
            CatalogItemUtilities.AddCompactDaqSlotConnectors(builder, chassis, 1);
        }
    }
}
