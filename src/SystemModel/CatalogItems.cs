using System.ComponentModel.Composition;
using System.Xml.Linq;
using NationalInstruments.DAQmx.SystemDesigner.Plugin.Resources;
using NationalInstruments.PlatformFramework;
using NationalInstruments.Pxi.SystemModel;
using NationalInstruments.SoftFrontPanel.SystemModel;
using NationalInstruments.SourceModel;
using NationalInstruments.SystemManagement;
using NationalInstruments.SystemModel;

namespace NationalInstruments.DAQmx.SystemDesign.SystemModel
{
    /// <summary>
    /// Exports an NIPXIe-4467 module, which supports AI/AO.
    /// </summary>
    [PartMetadata("LicenseIdentifier", "{D040593E-F184-4AE5-9FEF-C98560B096D8}")]
    [ExportItemToCatalog(typeof(NIPXIe4467_7AC7C4C4CatalogItem))]
    [WithPlatformSupportMetadata(PlatformSupportType.Desktop | PlatformSupportType.NILinuxRealTime)]
    [WithHardwareDetectionMetadata(HardwareDetection.Detectable)]
    [WithHardwareIdentifierMetadata(1, 4243, 2059912388, 31431)]
    [WithModuleMetadata(typeof(PxiePeripheralConnectorCatalogItem))]
    public class NIPXIe4467_7AC7C4C4CatalogItem : ICatalogItemExport<DSAPXIeModuleKind>
    {
        /// <summary>
        /// The local name for this module.
        /// </summary>
        private const string LocalName = "NIPXIe4467_7AC7C4C4";

        /// <summary>
        /// The name of this module, of the form "{namespace}NIPXIe4467_7AC7C4C4".
        /// </summary>
        public static readonly XName Name = XName.Get("NIPXIe4467_7AC7C4C4", "http://www.ni.com/DAQmx.SystemDesigner.Plugin/SystemModel");

        /// <summary>
        /// Builds the catalog item.
        /// </summary>
        /// <param name="builder">The catalog item builder.</param>
        public void Build(ICatalogItemBuilder builder)
        {
            // The module is created before any values are set, because every later SetValue call
            // targets the node returned here.
            var module = builder.BuildPxieModule(DSAPXIeModuleKind.Name, NationalInstruments.DAQmx.SystemDesigner.Plugin.Resources.LocalizedStrings.PXISoundAndVibrationModule, LocalName);

            builder.SetValue(module, DAQmxSymbols.AIChannels, new string[] { "ai0", "ai1" });
            builder.SetValue(module, DAQmxSymbols.AOChannels, new string[] { "ao0", "ao1" });

            var supportedSoftFrontPanels = new string[]
            {
                "NationalInstruments.InstrumentFramework.AnalogInput", "NationalInstruments.InstrumentFramework.AnalogOutput",
            };
            // Each soft front panel listed here should match a channel type set above, AI and AO
            // in this case.
            builder.SetValue(module, SoftFrontPanelSymbols.SupportedSoftFrontPanels, supportedSoftFrontPanels);

            // This module passes true here. The flag is set per module, and among the test scale
            // entries only the 15100 passes true.
            CatalogItemUtilities.AddDiagnosticSupport(builder, module, true);
        }
    }

    /// <summary>
    /// Exports an NICSC-3059 module, which supports AI.
    /// </summary>
    [PartMetadata("LicenseIdentifier", "{D040593E-F184-4AE5-9FEF-C98560B096D8}")]
    [ExportItemToCatalog(typeof(NICSC3059_743CCatalogItem), AccessModifier = CatalogAccessModifier.Private)]
    [WithHardwareDetectionMetadata(HardwareDetection.Detectable)]
    [WithHardwareIdentifierMetadata(1, 4243, 29756)]
    [WithModuleMetadata(typeof(PxiHybridConnectorCatalogItem))]
    public class NICSC3059_743CCatalogItem : ICatalogItemExport<DSAPXIModuleKind>
    {
        /// <summary>
        /// The local name for this module.
        /// </summary>
        private const string LocalName = "NICSC3059_743C";

        /// <summary>
        /// The name of this module, of the form "{namespace}NICSC3059_743C".
        /// </summary>
        public static readonly XName Name = XName.Get("NICSC3059_743C", "http://www.ni.com/DAQmx.SystemDesigner.Plugin/SystemModel");

        /// <summary>
        /// Builds the catalog item.
        /// </summary>
        /// <param name="builder">The catalog item builder.</param>
        public void Build(ICatalogItemBuilder builder)
        {
            // This entry is built with BuildPxi1Module, while the 4467 entry uses BuildPxieModule.
            // The builder call differs along with the module kind and the connector named in the
            // attributes.
            var module = builder.BuildPxi1Module(DSAPXIModuleKind.Name, NationalInstruments.DAQmx.SystemDesigner.Plugin.Resources.LocalizedStrings.PXISoundAndVibrationModule, LocalName);

            // GetAnalogInputNames builds the channel list from a count instead of literal names.
            // This module passes 8.
            builder.SetValue(module, DAQmxSymbols.AIChannels, CatalogItemUtilities.GetAnalogInputNames(8));

            var supportedSoftFrontPanels = new string[]
            {
                "NationalInstruments.InstrumentFramework.AnalogInput"
            };
            // Only the analog input panel is listed, matching the AI channels set above.
            builder.SetValue(module, SoftFrontPanelSymbols.SupportedSoftFrontPanels, supportedSoftFrontPanels);

            // This module passes true, the same as the other sound and vibration entry.
            CatalogItemUtilities.AddDiagnosticSupport(builder, module, true);
        }
    }

    /// <summary>
    /// Exports the NI-RTSI Cable
    /// </summary>
    [ExportItemToCatalog(typeof(RtsiCatalogItem))]
    [WithHardwareDetectionMetadata(HardwareDetection.Undetectable)]
    [WithHardwareIdentifierMetadata("National Instruments", DiscoveryName)]
    public class RtsiCatalogItem : ICatalogItemExport<RtsiKind>
    {
        /// <summary>
        /// The local name for this module.
        /// </summary>
        private const string LocalName = "RtsiCable";

        /// <summary>
        /// The name of this module, of the form
        /// "{http://www.ni.com/SystemDesigner/Common/SystemModel}RtsiCable".
        /// </summary>
        public static readonly XName Name = XName.Get("RtsiCable", "http://www.ni.com/SystemDesigner/Common/SystemModel");

        /// <summary>
        /// The hardware identifier name exposed by Rtsi Cable.
        /// </summary>
        public const string DiscoveryName = "NI-RTSI Cable";

        /// <summary>
        /// Builds the catalog item.
        /// </summary>
        /// <param name="builder">The catalog item builder.</param>
        public void Build(ICatalogItemBuilder builder)
        {
            // This entry uses the module helper directly, instead of a builder shortcut such as
            // BuildPxieModule.
            var moduleHelper = builder.GetHighLevelHelper<IModuleHighLevelHelper>();
            // The cable gets a root node only. It sets no channels, soft front panels or
            // diagnostic support, and the class is marked undetectable.
            moduleHelper.CreateRoot(RtsiKind.Name, NationalInstruments.DAQmx.SystemDesigner.Plugin.Resources.LocalizedStrings.RtsiCableDisplayName, LocalName);
        }
    }

    /// <summary>
    /// Exports an NITS-15100 test scale module, which supports AI.
    /// </summary>
    [ExportItemToCatalog(typeof(NITS15100_7AD5CatalogItem))]
    [WithHardwareDetectionMetadata(HardwareDetection.Detectable)]
    [WithHardwareIdentifierMetadata(9, 4243, 31445)]
    [WithModuleMetadata(typeof(TestScaleConnectorCatalogItem))]
    public class NITS15100_7AD5CatalogItem : ICatalogItemExport<TestScaleModuleKind>
    {
        /// <summary>
        /// The local name for this module.
        /// </summary>
        private const string LocalName = "NITS15100_7AD5";

        /// <summary>
        /// The name of this module, of the form "{namespace}NITS15100_7AD5".
        /// </summary>
        public static readonly XName Name = XName.Get("NITS15100_7AD5", "http://www.ni.com/DAQmx.SystemDesigner.Plugin/SystemModel");

        /// <summary>
        /// Builds the catalog item.
        /// </summary>
        /// <param name="builder">The catalog item builder.</param>
        public void Build(ICatalogItemBuilder builder)
        {
            var moduleHelper = builder.GetHighLevelHelper<IModuleHighLevelHelper>();
            // organizerVersion: 1 is the organizer version of the root. AddModuleConnector at the
            // end of Build adds the module's slot connector.
            var module = moduleHelper.CreateRoot(TestScaleModuleKind.Name, NationalInstruments.DAQmx.SystemDesigner.Plugin.Resources.LocalizedStrings.TestScaleVoltageInputModule, LocalName, organizerVersion: 1);

            // AI channels
            builder.SetValue(module, DAQmxSymbols.AIChannels, CatalogItemUtilities.GetAnalogInputNames(32));
            // Internal channels are kept under their own symbol, apart from the 32 user channels,
            // and all carry a leading underscore. Edit this list only to match what the device
            // exposes, and never move these names into AIChannels.
            builder.SetValue(module, DAQmxSymbols.AIInternalChannels, new string[] { "_ai0_vs_calSrcHi", "_ai8_vs_calSrcHi", "_aignd_vs_aignd", "_aignd_vs_aisense", "_aignd_vs_calSrcHi", "_boardTempSensor_vs_aignd", "_calSrcHi_vs_aignd", "_calSrcHi_vs_calSrcHi", "_calSrcMid_vs_aignd", "_calref_vs_aignd", "_calref_vs_calSrcHi" });

            var supportedSoftFrontPanels = new string[]
            {
                "NationalInstruments.InstrumentFramework.AnalogInput"
            };
            // Only the analog input panel is listed, matching the AI channels set above.
            builder.SetValue(module, SoftFrontPanelSymbols.SupportedSoftFrontPanels, supportedSoftFrontPanels);

            // The 15100 is the only test scale module that passes true. The 15110 through 15920
            // entries all pass false.
            CatalogItemUtilities.AddDiagnosticSupport(builder, module, true);

            // Adds the connector by which the module plugs into a test scale slot.
            moduleHelper.AddModuleConnector(module, new TestScaleSlotConnectorInfo());
        }
    }

    /// <summary>
    /// Exports an NITS-15110 test scale module, which supports AO.
    /// </summary>
    [ExportItemToCatalog(typeof(NITS15110_7AD6CatalogItem))]
    [WithHardwareDetectionMetadata(HardwareDetection.Detectable)]
    [WithHardwareIdentifierMetadata(9, 4243, 31446)]
    [WithModuleMetadata(typeof(TestScaleConnectorCatalogItem))]
    public class NITS15110_7AD6CatalogItem : ICatalogItemExport<TestScaleModuleKind>
    {
        /// <summary>
        /// The local name for this module.
        /// </summary>
        private const string LocalName = "NITS15110_7AD6";

        /// <summary>
        /// The name of this module, of the form "{namespace}NITS15110_7AD6".
        /// </summary>
        public static readonly XName Name = XName.Get("NITS15110_7AD6", "http://www.ni.com/DAQmx.SystemDesigner.Plugin/SystemModel");

        /// <summary>
        /// Builds the catalog item.
        /// </summary>
        /// <param name="builder">The catalog item builder.</param>
        public void Build(ICatalogItemBuilder builder)
        {
            var moduleHelper = builder.GetHighLevelHelper<IModuleHighLevelHelper>();
            // The root is created with organizer version 1; AddModuleConnector at the end of Build
            // adds its slot connector.
            var module = moduleHelper.CreateRoot(TestScaleModuleKind.Name, NationalInstruments.DAQmx.SystemDesigner.Plugin.Resources.LocalizedStrings.TestScaleVoltageOutputModule, LocalName, organizerVersion: 1);

            // The four output channels are listed by hand and must match the device's physical
            // channels.
            builder.SetValue(module, DAQmxSymbols.AOChannels, new string[] { "ao0", "ao1", "ao2", "ao3" });

            var supportedSoftFrontPanels = new string[]
            {
                "NationalInstruments.InstrumentFramework.AnalogOutput"
            };
            // Only the analog output panel is listed, matching the AO channels set above.
            builder.SetValue(module, SoftFrontPanelSymbols.SupportedSoftFrontPanels, supportedSoftFrontPanels);

            // This module passes false, as do the other test scale entries except the 15100.
            CatalogItemUtilities.AddDiagnosticSupport(builder, module, false);

            // Adds the connector by which the module plugs into a test scale slot.
            moduleHelper.AddModuleConnector(module, new TestScaleSlotConnectorInfo());
        }
    }

    /// <summary>
    /// Exports an NITS-15120 test scale module, which supports DI/DO.
    /// </summary>
    [ExportItemToCatalog(typeof(NITS15120_7AD7CatalogItem))]
    [WithHardwareDetectionMetadata(HardwareDetection.Detectable)]
    [WithHardwareIdentifierMetadata(9, 4243, 31447)]
    [WithModuleMetadata(typeof(TestScaleConnectorCatalogItem))]
    public class NITS15120_7AD7CatalogItem : ICatalogItemExport<TestScaleModuleKind>
    {
        /// <summary>
        /// The local name for this module.
        /// </summary>
        private const string LocalName = "NITS15120_7AD7";

        /// <summary>
        /// The name of this module, of the form "{namespace}NITS15120_7AD7".
        /// </summary>
        public static readonly XName Name = XName.Get("NITS15120_7AD7", "http://www.ni.com/DAQmx.SystemDesigner.Plugin/SystemModel");

        /// <summary>
        /// Builds the catalog item.
        /// </summary>
        /// <param name="builder">The catalog item builder.</param>
        public void Build(ICatalogItemBuilder builder)
        {
            var moduleHelper = builder.GetHighLevelHelper<IModuleHighLevelHelper>();
            // The root is created with organizer version 1; AddModuleConnector at the end of Build
            // adds its slot connector.
            var module = moduleHelper.CreateRoot(TestScaleModuleKind.Name, NationalInstruments.DAQmx.SystemDesigner.Plugin.Resources.LocalizedStrings.TestScaleDigitalModule, LocalName, organizerVersion: 1);

            // The one (0, 32) range matches the single "port0" entry below. The same line and port
            // arrays serve both input and output, because the module uses identical names in both
            // directions.
            var lineNames = CatalogItemUtilities.GetLineNames((0, 32));
            var portNames = new string[] { "port0" };
            builder.SetValue(module, DAQmxSymbols.DILines, lineNames);
            builder.SetValue(module, DAQmxSymbols.DIPorts, portNames);
            builder.SetValue(module, DAQmxSymbols.DOLines, lineNames);
            builder.SetValue(module, DAQmxSymbols.DOPorts, portNames);

            var supportedSoftFrontPanels = new string[]
            {
                "NationalInstruments.InstrumentFramework.DigitalInput", "NationalInstruments.InstrumentFramework.DigitalOutput"
            };
            // The digital input and output panels are listed to match the DI and DO values set
            // above.
            builder.SetValue(module, SoftFrontPanelSymbols.SupportedSoftFrontPanels, supportedSoftFrontPanels);

            CatalogItemUtilities.AddDiagnosticSupport(builder, module, false);

            // Adds the connector by which the module plugs into a test scale slot.
            moduleHelper.AddModuleConnector(module, new TestScaleSlotConnectorInfo());
        }
    }

    /// <summary>
    /// Exports an NITS-15130 test scale module, which supports DO.
    /// </summary>
    [ExportItemToCatalog(typeof(NITS15130_7AD8CatalogItem))]
    [WithHardwareDetectionMetadata(HardwareDetection.Detectable)]
    [WithHardwareIdentifierMetadata(9, 4243, 31448)]
    [WithModuleMetadata(typeof(TestScaleConnectorCatalogItem))]
    public class NITS15130_7AD8CatalogItem : ICatalogItemExport<TestScaleModuleKind>
    {
        /// <summary>
        /// The local name for this module.
        /// </summary>
        private const string LocalName = "NITS15130_7AD8";

        /// <summary>
        /// The name of this module, of the form "{namespace}NITS15130_7AD8".
        /// </summary>
        public static readonly XName Name = XName.Get("NITS15130_7AD8", "http://www.ni.com/DAQmx.SystemDesigner.Plugin/SystemModel");

        /// <summary>
        /// Builds the catalog item.
        /// </summary>
        /// <param name="builder">The catalog item builder.</param>
        public void Build(ICatalogItemBuilder builder)
        {
            var moduleHelper = builder.GetHighLevelHelper<IModuleHighLevelHelper>();
            // The root is created with organizer version 1; AddModuleConnector at the end of Build
            // adds its slot connector.
            var module = moduleHelper.CreateRoot(TestScaleModuleKind.Name, NationalInstruments.DAQmx.SystemDesigner.Plugin.Resources.LocalizedStrings.TestScaleDigitalModule, LocalName, organizerVersion: 1);

            // This module is output only, so no DI lines or ports are set. The (0, 32) range goes
            // with the single "port0" entry.
            var lineNames = CatalogItemUtilities.GetLineNames((0, 32));
            builder.SetValue(module, DAQmxSymbols.DOLines, lineNames);
            builder.SetValue(module, DAQmxSymbols.DOPorts, new string[] { "port0" });

            var supportedSoftFrontPanels = new string[]
            {
                "NationalInstruments.InstrumentFramework.DigitalOutput"
            };
            // Only the digital output panel is listed, since this module sets DO values only.
            builder.SetValue(module, SoftFrontPanelSymbols.SupportedSoftFrontPanels, supportedSoftFrontPanels);

            CatalogItemUtilities.AddDiagnosticSupport(builder, module, false);

            // Adds the connector by which the module plugs into a test scale slot.
            moduleHelper.AddModuleConnector(module, new TestScaleSlotConnectorInfo());
        }
    }

    /// <summary>
    /// Exports an NITS-15200 test scale module, which supports monitoring power
    /// </summary>
    [ExportItemToCatalog(typeof(NITS15200_7ACFCatalogItem))]
    [WithHardwareDetectionMetadata(HardwareDetection.Detectable)]
    [WithHardwareIdentifierMetadata(9, 4243, 31439)]
    [WithModuleMetadata(typeof(TestScaleConnectorCatalogItem))]
    public class NITS15200_7ACFCatalogItem : ICatalogItemExport<TestScaleModuleKind>
    {
        /// <summary>
        /// The local name for this module.
        /// </summary>
        private const string LocalName = "NITS15200_7ACF";

        /// <summary>
        /// The name of this module, of the form "{namespace}NITS15200_7ACF".
        /// </summary>
        public static readonly XName Name = XName.Get("NITS15200_7ACF", "http://www.ni.com/DAQmx.SystemDesigner.Plugin/SystemModel");

        /// <summary>
        /// Builds the catalog item.
        /// </summary>
        /// <param name="builder">The catalog item builder.</param>
        public void Build(ICatalogItemBuilder builder)
        {
            var moduleHelper = builder.GetHighLevelHelper<IModuleHighLevelHelper>();
            // The root is created with organizer version 1; AddModuleConnector at the end of Build
            // adds its slot connector.
            var module = moduleHelper.CreateRoot(TestScaleModuleKind.Name, NationalInstruments.DAQmx.SystemDesigner.Plugin.Resources.LocalizedStrings.TestScalePowerModule, LocalName, organizerVersion: 1);

            // AI channels
            builder.SetValue(module, DAQmxSymbols.AIChannels, new string[] { "power" });

            var supportedSoftFrontPanels = new string[]
            {
                "NationalInstruments.InstrumentFramework.AnalogInput"
            };
            // The single "power" channel is an AI channel, so the analog input panel is listed
            // here.
            builder.SetValue(module, SoftFrontPanelSymbols.SupportedSoftFrontPanels, supportedSoftFrontPanels);

            CatalogItemUtilities.AddDiagnosticSupport(builder, module, false);

            // Adds the connector by which the module plugs into a test scale slot.
            moduleHelper.AddModuleConnector(module, new TestScaleSlotConnectorInfo());
        }
    }

    /// <summary>
    /// Exports an NITS-15920 test scale module, which supports CI/CO/DI/DO.
    /// </summary>
    [ExportItemToCatalog(typeof(NITS15920_7ADECatalogItem))]
    [WithHardwareDetectionMetadata(HardwareDetection.Detectable)]
    [WithHardwareIdentifierMetadata(9, 4243, 31454)]
    [WithModuleMetadata(typeof(TestScaleConnectorCatalogItem))]
    public class NITS15920_7ADECatalogItem : ICatalogItemExport<TestScaleModuleKind>
    {
        /// <summary>
        /// The local name for this module.
        /// </summary>
        private const string LocalName = "NITS15920_7ADE";

        /// <summary>
        /// The name of this module, of the form "{namespace}NITS15920_7ADE".
        /// </summary>
        public static readonly XName Name = XName.Get("NITS15920_7ADE", "http://www.ni.com/DAQmx.SystemDesigner.Plugin/SystemModel");

        /// <summary>
        /// Builds the catalog item.
        /// </summary>
        /// <param name="builder">The catalog item builder.</param>
        public void Build(ICatalogItemBuilder builder)
        {
            var moduleHelper = builder.GetHighLevelHelper<IModuleHighLevelHelper>();
            // The root is created with organizer version 1; AddModuleConnector at the end of Build
            // adds its slot connector.
            var module = moduleHelper.CreateRoot(TestScaleModuleKind.Name, NationalInstruments.DAQmx.SystemDesigner.Plugin.Resources.LocalizedStrings.TestScaleDigitalModule, LocalName, organizerVersion: 1);

            // The counter and digital channels share the one module. The (0, 8) range goes with
            // the single "port0" entry, and DI and DO reuse these same arrays.
            var lineNames = CatalogItemUtilities.GetLineNames((0, 8));
            var portNames = new string[] { "port0" };
            builder.SetValue(module, DAQmxSymbols.CIChannels, new string[] { "ctr0", "ctr1", "ctr2", "ctr3" });
            // Counter output lists one more channel than counter input. "freqout" appears only
            // here, so CI and CO cannot share a single array the way the DI and DO lists do below.
            builder.SetValue(module, DAQmxSymbols.COChannels, new string[] { "ctr0", "ctr1", "ctr2", "ctr3", "freqout" });

            // DI and DO are given the same line and port arrays, so the two directions always
            // expose identical names. Use separate arrays if they ever need to differ.
            builder.SetValue(module, DAQmxSymbols.DILines, lineNames);
            builder.SetValue(module, DAQmxSymbols.DIPorts, portNames);
            builder.SetValue(module, DAQmxSymbols.DOLines, lineNames);
            builder.SetValue(module, DAQmxSymbols.DOPorts, portNames);

            var supportedSoftFrontPanels = new string[]
            {
                "NationalInstruments.InstrumentFramework.CounterInput",
                "NationalInstruments.InstrumentFramework.CounterOutput",
                "NationalInstruments.InstrumentFramework.DigitalInput",
                "NationalInstruments.InstrumentFramework.DigitalOutput"
            };
            // The four panels listed here correspond to the CI, CO, DI and DO values set above.
            builder.SetValue(module, SoftFrontPanelSymbols.SupportedSoftFrontPanels, supportedSoftFrontPanels);

            CatalogItemUtilities.AddDiagnosticSupport(builder, module, false);

            // Adds the connector by which the module plugs into a test scale slot.
            moduleHelper.AddModuleConnector(module, new TestScaleSlotConnectorInfo());
        }
    }

    /// <summary>
    /// Exports a Harmonica USB device, which supports DI/DO.
    /// </summary>
    [ExportItemToCatalog(typeof(NIHarmonica_71DDCatalogItem), AccessModifier = CatalogAccessModifier.Private)]
    [WithPlatformSupportMetadata(PlatformSupportType.Desktop)]
    [WithHardwareDetectionMetadata(HardwareDetection.Detectable)]
    [WithHardwareIdentifierMetadata(2, 14627, 29149)]
    public class NIHarmonica_71DDCatalogItem : ICatalogItemExport<LowCostUSBDeviceKind>
    {
        /// <summary>
        /// The local name for this module.
        /// </summary>
        private const string LocalName = "NIHarmonica_71DD";

        /// <summary>
        /// The name of this module, of the form "{namespace}NIHarmonica_71DD".
        /// </summary>
        public static readonly XName Name = XName.Get("NIHarmonica_71DD", "http://www.ni.com/DAQmx.SystemDesigner.Plugin/SystemModel");

        /// <summary>
        /// Builds the catalog item.
        /// </summary>
        /// <param name="builder">The catalog item builder.</param>
        public void Build(ICatalogItemBuilder builder)
        {
            // The device is created with BuildUsbDevice and adds no module connector, which
            // matches its attributes declaring no WithModuleMetadata.
            var lowCostDevice = builder.BuildUsbDevice(LowCostUSBDeviceKind.Name, NationalInstruments.DAQmx.SystemDesigner.Plugin.Resources.LocalizedStrings.Device, LocalName);

            // This is the only entry with two ranges. The first element of each pair lines up with
            // the port indices in portNames below, so adding or removing a range means changing
            // both lists together.
            var lineNames = CatalogItemUtilities.GetLineNames((0, 8), (1, 4));
            // Keep this list in step with the pairs passed to GetLineNames above. Each range's
            // first element needs a matching "portN" entry here.
            var portNames = new string[] { "port0", "port1" };

            // Input and output share the same line and port arrays, so both directions always list
            // the same names.
            builder.SetValue(lowCostDevice, DAQmxSymbols.DILines, lineNames);
            builder.SetValue(lowCostDevice, DAQmxSymbols.DIPorts, portNames);
            builder.SetValue(lowCostDevice, DAQmxSymbols.DOLines, lineNames);
            builder.SetValue(lowCostDevice, DAQmxSymbols.DOPorts, portNames);

            var supportedSoftFrontPanels = new string[]
            {
                "NationalInstruments.InstrumentFramework.DigitalInput", "NationalInstruments.InstrumentFramework.DigitalOutput"
            };
            // The digital input and output panels are listed to match the DI and DO values set
            // above.
            builder.SetValue(lowCostDevice, SoftFrontPanelSymbols.SupportedSoftFrontPanels, supportedSoftFrontPanels);

            // The USB device passes false for diagnostic support.
            CatalogItemUtilities.AddDiagnosticSupport(builder, lowCostDevice, false);
        }
    }
}
