/*
 * Describes six PXIe modules to a hardware catalog. Each class carries attributes that export it
 * and attach identifier, detection, license and connector metadata, and implements Build. Build
 * first gets a module model from BuildPxieModule, then passes that model to every later call.
 * Those calls set channel, line and port name lists, the supported soft front panels and
 * diagnostic support, and for some modules digital power-up states or an accessory slot. The
 * classes share no state. Each one's static Name qualifies its local name in the same XML
 * namespace.
 */
using NationalInstruments.Pxi.SystemModel;

namespace NationalInstruments.DAQmx.SystemDesign.SystemModel
{
    /// <summary>Export for <see cref="NIPXIe4309_78ACC4C4CatalogItem"/>.</summary>
    [global::System.ComponentModel.Composition.PartMetadataAttribute("LicenseIdentifier", "{D040593E-F184-4AE5-9FEF-C98560B096D8}")]
    [global::NationalInstruments.SourceModel.ExportItemToCatalogAttribute(typeof(NationalInstruments.DAQmx.SystemDesign.SystemModel.NIPXIe4309_78ACC4C4CatalogItem))]
    [global::NationalInstruments.SystemModel.WithHardwareIdentifierMetadata(1, 4243, 2024588484, new int[] { 30892})]
    [global::NationalInstruments.SystemManagement.WithHardwareDetectionMetadata(global::NationalInstruments.SystemManagement.HardwareDetection.None)]
    [global::NationalInstruments.SystemModel.WithModuleMetadataAttribute(typeof(global::NationalInstruments.Pxi.SystemModel.PxiePeripheralConnectorCatalogItem), 1, 0)]
    public class NIPXIe4309_78ACC4C4CatalogItem : global::NationalInstruments.SourceModel.ICatalogItemExport<SCExpressPXIeModuleKind>
    {
        // This constant goes to BuildPxieModule, while Name below repeats the same text as its own
        // literal, so a rename must change both strings or the two identifiers drift apart.
        private const string LocalName = "NIPXIe4309_78ACC4C4";
        /// <summary>Qualified name of the <see cref="NIPXIe4309_78ACC4C4CatalogItem"/>.</summary>
        public static readonly global::System.Xml.Linq.XName Name = global::System.Xml.Linq.XName.Get("NIPXIe4309_78ACC4C4", "http://www.ni.com/DAQmx.SystemDesigner.Plugin/SystemModel");

        /// <summary>exports the <see cref="NIPXIe4309_78ACC4C4CatalogItem"/>.</summary>
        /// <param name="builder">The builder for the catalog.</param>
        public void Build(global::NationalInstruments.SourceModel.ICatalogItemBuilder builder)
        {
            // The kind passed here matches the type argument of ICatalogItemExport on this class.
            // Every later call needs the returned model, so this step must come first.
            var model = builder.BuildPxieModule(SCExpressPXIeModuleKind.Name, global::NationalInstruments.DAQmx.SystemDesigner.Plugin.Resources.LocalizedStrings.PXIAnalogInputModule, LocalName);

            // Requests 32 analog input names from the shared helper; the count is the only thing
            // that differs from the 8-channel module below.
            builder.SetValue( model, DAQmxSymbols.AIChannels, CatalogItemUtilities.GetAnalogInputNames(32));
            // Lists 32 internal channel names as four groups of eight, each group numbered 0
            // through 7. They are written out here rather than generated, so any change to the
            // count means editing the literal.
            builder.SetValue( model, DAQmxSymbols.AIInternalChannels, new string[] { "_7VRef_vs_aignd0", "_7VRef_vs_aignd1", "_7VRef_vs_aignd2", "_7VRef_vs_aignd3", "_7VRef_vs_aignd4", "_7VRef_vs_aignd5", "_7VRef_vs_aignd6", "_7VRef_vs_aignd7", "_aignd_vs_aignd0", "_aignd_vs_aignd1", "_aignd_vs_aignd2", "_aignd_vs_aignd3", "_aignd_vs_aignd4", "_aignd_vs_aignd5", "_aignd_vs_aignd6", "_aignd_vs_aignd7", "_calSrcHi_vs_aignd0", "_calSrcHi_vs_aignd1", "_calSrcHi_vs_aignd2", "_calSrcHi_vs_aignd3", "_calSrcHi_vs_aignd4", "_calSrcHi_vs_aignd5", "_calSrcHi_vs_aignd6", "_calSrcHi_vs_aignd7", "_calSrcLo_vs_aignd0", "_calSrcLo_vs_aignd1", "_calSrcLo_vs_aignd2", "_calSrcLo_vs_aignd3", "_calSrcLo_vs_aignd4", "_calSrcLo_vs_aignd5", "_calSrcLo_vs_aignd6", "_calSrcLo_vs_aignd7" } );

            // Only the analog input soft panel is listed, which matches the module setting only AI
            // channel symbols.
            var supportedSoftPanels = new[] { "NationalInstruments.InstrumentFramework.AnalogInput"};
            builder.SetValue(model, global::NationalInstruments.SoftFrontPanel.SystemModel.SoftFrontPanelSymbols.SupportedSoftFrontPanels, supportedSoftPanels);
            // Passes true, the same flag used by every class here except the digital I/O module.
            builder.AddDiagnosticSupport(model, true);
            // Adds one slot named Connector0 at index 0 that accepts a single accessory string.
            // The display text comes from localized resources, while the slot key stays a fixed
            // literal.
            builder.GetHighLevelHelper<global::NationalInstruments.SystemModel.IModuleHighLevelHelper>().AddAccessorySlot(model, "Connector0", 0, new string[] { "PXIe SC 32-chan Filtered AI Chop" }, global::NationalInstruments.DAQmx.SystemDesigner.Plugin.Resources.LocalizedStrings.Connector0);
        }
    }

    /// <summary>
    /// Same attribute layout as the class above, with a different type, identifier values and
    /// hardware list.
    /// </summary>
    [global::System.ComponentModel.Composition.PartMetadataAttribute("LicenseIdentifier", "{D040593E-F184-4AE5-9FEF-C98560B096D8}")]
    [global::NationalInstruments.SourceModel.ExportItemToCatalogAttribute(typeof(NationalInstruments.DAQmx.SystemDesign.SystemModel.NIPXIe4310_78DFC4C4CatalogItem))]
    [global::NationalInstruments.SystemModel.WithHardwareIdentifierMetadata(1, 4243, 2027930820, new int[] { 30943})]
    [global::NationalInstruments.SystemManagement.WithHardwareDetectionMetadata(global::NationalInstruments.SystemManagement.HardwareDetection.None)]
    [global::NationalInstruments.SystemModel.WithModuleMetadataAttribute(typeof(global::NationalInstruments.Pxi.SystemModel.PxiePeripheralConnectorCatalogItem), 1, 0)]
    public class NIPXIe4310_78DFC4C4CatalogItem : global::NationalInstruments.SourceModel.ICatalogItemExport<SCExpressPXIeModuleKind>
    {
        // Must stay equal to the local name used in Name on the next line.
        private const string LocalName = "NIPXIe4310_78DFC4C4";
        /// <summary>Qualified name of the <see cref="NIPXIe4310_78DFC4C4CatalogItem"/>.</summary>
        public static readonly global::System.Xml.Linq.XName Name = global::System.Xml.Linq.XName.Get("NIPXIe4310_78DFC4C4", "http://www.ni.com/DAQmx.SystemDesigner.Plugin/SystemModel");

        /// <summary>exports the <see cref="NIPXIe4310_78DFC4C4CatalogItem"/>.</summary>
        /// <param name="builder">The builder for the catalog.</param>
        public void Build(global::NationalInstruments.SourceModel.ICatalogItemBuilder builder)
        {
            // Same module kind and localized description as the 32-channel module, so the two
            // differ only in channel count and accessory.
            var model = builder.BuildPxieModule(SCExpressPXIeModuleKind.Name, global::NationalInstruments.DAQmx.SystemDesigner.Plugin.Resources.LocalizedStrings.PXIAnalogInputModule, LocalName);

            // Eight analog input names. No internal channel list is set for this module, unlike
            // the one above.
            builder.SetValue( model, DAQmxSymbols.AIChannels, CatalogItemUtilities.GetAnalogInputNames(8));

            // The soft panel list matches the single channel type configured.
            var supportedSoftPanels = new[] { "NationalInstruments.InstrumentFramework.AnalogInput"};
            builder.SetValue(model, global::NationalInstruments.SoftFrontPanel.SystemModel.SoftFrontPanelSymbols.SupportedSoftFrontPanels, supportedSoftPanels);
            // Diagnostic support is enabled as for the other analog modules.
            builder.AddDiagnosticSupport(model, true);
            // The single accepted accessory differs from the 32-channel module's, so the two
            // modules cannot share a connector list.
            builder.GetHighLevelHelper<global::NationalInstruments.SystemModel.IModuleHighLevelHelper>().AddAccessorySlot(model, "Connector0", 0, new string[] { "PXIe SC 8-chan chan-to-chan isolation AI 600V" }, global::NationalInstruments.DAQmx.SystemDesigner.Plugin.Resources.LocalizedStrings.Connector0);
        }
    }

    /// <summary>
    /// This class and the next have identical Build bodies and differ only in their attributes,
    /// names and hardware identifier values.
    /// </summary>
    [global::System.ComponentModel.Composition.PartMetadataAttribute("LicenseIdentifier", "{D040593E-F184-4AE5-9FEF-C98560B096D8}")]
    [global::NationalInstruments.SourceModel.ExportItemToCatalogAttribute(typeof(NationalInstruments.DAQmx.SystemDesign.SystemModel.NIPXIe6386_799EC4C4CatalogItem))]
    [global::NationalInstruments.SystemModel.WithHardwareIdentifierMetadata(1, 4243, 2040448196, new int[] { 31134})]
    [global::NationalInstruments.SystemManagement.WithHardwareDetectionMetadata(global::NationalInstruments.SystemManagement.HardwareDetection.None)]
    [global::NationalInstruments.SystemModel.WithModuleMetadataAttribute(typeof(global::NationalInstruments.Pxi.SystemModel.PxiePeripheralConnectorCatalogItem), 1, 0)]
    public class NIPXIe6386_799EC4C4CatalogItem : global::NationalInstruments.SourceModel.ICatalogItemExport<XSeriesPXIeModuleKind>
    {
        // Kept in step with the Name literal below.
        private const string LocalName = "NIPXIe6386_799EC4C4";
        /// <summary>Qualified name of the <see cref="NIPXIe6386_799EC4C4CatalogItem"/>.</summary>
        public static readonly global::System.Xml.Linq.XName Name = global::System.Xml.Linq.XName.Get("NIPXIe6386_799EC4C4", "http://www.ni.com/DAQmx.SystemDesigner.Plugin/SystemModel");

        /// <summary>exports the <see cref="NIPXIe6386_799EC4C4CatalogItem"/>.</summary>
        /// <param name="builder">The builder for the catalog.</param>
        public void Build(global::NationalInstruments.SourceModel.ICatalogItemBuilder builder)
        {
            // Uses the multifunction kind and description, matching the ICatalogItemExport type
            // argument.
            var model = builder.BuildPxieModule(XSeriesPXIeModuleKind.Name, global::NationalInstruments.DAQmx.SystemDesigner.Plugin.Resources.LocalizedStrings.PXIMultifunctionIOModule, LocalName);

            // Builds line names from three (port, count) pairs of 8 lines each, 24 lines in total.
            // The same list feeds DI lines, DO lines and the power-up states below.
            var diLines = CatalogItemUtilities.GetLineNames((0, 8), (1, 8), (2, 8));
            // These three port names correspond to the three pairs above and must change with
            // them.
            var ports  = new[] {"port0", "port1", "port2"};
            // Eight analog inputs, set before the other channel symbols; the order of these
            // SetValue calls carries no dependency shown here.
            builder.SetValue( model, DAQmxSymbols.AIChannels, CatalogItemUtilities.GetAnalogInputNames(8));
            builder.SetValue( model, DAQmxSymbols.AOChannels, new[]{ "ao0", "ao1" } );
            // Four counter input names.
            builder.SetValue( model, DAQmxSymbols.CIChannels, new[]{ "ctr0", "ctr1", "ctr2","ctr3" } );
            // The output list repeats the four counters and adds freqout, giving five entries
            // against four for input.
            builder.SetValue( model, DAQmxSymbols.COChannels, new[]{ "ctr0", "ctr1", "ctr2","ctr3", "freqout" } );
            // Digital input and output receive the same line list, so one edit to diLines changes
            // both directions.
            builder.SetValue( model, DAQmxSymbols.DILines, diLines );
            // Ports likewise serve both DI and DO.
            builder.SetValue (model, DAQmxSymbols.DIPorts, ports);
            builder.SetValue( model, DAQmxSymbols.DOLines, diLines );
            builder.SetValue (model, DAQmxSymbols.DOPorts, ports);

            // One soft panel per configured channel type: AI, AO, CI, CO, DI and DO, six entries.
            var supportedSoftPanels = new[] { "NationalInstruments.InstrumentFramework.AnalogInput",  "NationalInstruments.InstrumentFramework.AnalogOutput",  "NationalInstruments.InstrumentFramework.CounterInput",  "NationalInstruments.InstrumentFramework.CounterOutput",  "NationalInstruments.InstrumentFramework.DigitalInput",  "NationalInstruments.InstrumentFramework.DigitalOutput"};
            builder.SetValue(model, global::NationalInstruments.SoftFrontPanel.SystemModel.SoftFrontPanelSymbols.SupportedSoftFrontPanels, supportedSoftPanels);
            // Same flag value as the analog modules.
            builder.AddDiagnosticSupport(model, true);

            builder.SetDigitalPowerUpStates( model, diLines, CatalogItemUtilities.CreateArray(DigitalPowerUpStatesEnum.Tristate, 24) );
            // Adds one connector slot that accepts five accessory names, more than either analog
            // module allows.
            builder.GetHighLevelHelper<global::NationalInstruments.SystemModel.IModuleHighLevelHelper>().AddAccessorySlot(model, "Connector0", 0, new string[] {"68-Pin TB","68-Pin SC","Base 68-Pin BNC","Extended 68-Pin BNC","TB Requires PXI VHDCI"}, global::NationalInstruments.DAQmx.SystemDesigner.Plugin.Resources.LocalizedStrings.Connector0);
        }
    }

    /// <summary>
    /// Attributes follow the same pattern as the class above, with different identifier values.
    /// </summary>
    [global::System.ComponentModel.Composition.PartMetadataAttribute("LicenseIdentifier", "{D040593E-F184-4AE5-9FEF-C98560B096D8}")]
    [global::NationalInstruments.SourceModel.ExportItemToCatalogAttribute(typeof(NationalInstruments.DAQmx.SystemDesign.SystemModel.NIPXIe6396_799FC4C4CatalogItem))]
    [global::NationalInstruments.SystemModel.WithHardwareIdentifierMetadata(1, 4243, 2040513732, new int[] { 31135})]
    [global::NationalInstruments.SystemManagement.WithHardwareDetectionMetadata(global::NationalInstruments.SystemManagement.HardwareDetection.None)]
    [global::NationalInstruments.SystemModel.WithModuleMetadataAttribute(typeof(global::NationalInstruments.Pxi.SystemModel.PxiePeripheralConnectorCatalogItem), 1, 0)]
    public class NIPXIe6396_799FC4C4CatalogItem : global::NationalInstruments.SourceModel.ICatalogItemExport<XSeriesPXIeModuleKind>
    {
        // Kept in step with the Name literal below.
        private const string LocalName = "NIPXIe6396_799FC4C4";
        /// <summary>Qualified name of the <see cref="NIPXIe6396_799FC4C4CatalogItem"/>.</summary>
        public static readonly global::System.Xml.Linq.XName Name = global::System.Xml.Linq.XName.Get("NIPXIe6396_799FC4C4", "http://www.ni.com/DAQmx.SystemDesigner.Plugin/SystemModel");

        /// <summary>exports the <see cref="NIPXIe6396_799FC4C4CatalogItem"/>.</summary>
        /// <param name="builder">The builder for the catalog.</param>
        public void Build(global::NationalInstruments.SourceModel.ICatalogItemBuilder builder)
        {
            // Identical from here on to the Build of the class above, so any edit to one likely
            // belongs in both.
            var model = builder.BuildPxieModule(XSeriesPXIeModuleKind.Name, global::NationalInstruments.DAQmx.SystemDesigner.Plugin.Resources.LocalizedStrings.PXIMultifunctionIOModule, LocalName);

            // Three pairs of 8 lines give 24 names, matching the 24 power-up states set below.
            var diLines = CatalogItemUtilities.GetLineNames((0, 8), (1, 8), (2, 8));
            var ports  = new[] {"port0", "port1", "port2"};
            builder.SetValue( model, DAQmxSymbols.AIChannels, CatalogItemUtilities.GetAnalogInputNames(8));
            builder.SetValue( model, DAQmxSymbols.AOChannels, new[]{ "ao0", "ao1" } );
            builder.SetValue( model, DAQmxSymbols.CIChannels, new[]{ "ctr0", "ctr1", "ctr2","ctr3" } );
            builder.SetValue( model, DAQmxSymbols.COChannels, new[]{ "ctr0", "ctr1", "ctr2","ctr3", "freqout" } );
            builder.SetValue( model, DAQmxSymbols.DILines, diLines );
            builder.SetValue (model, DAQmxSymbols.DIPorts, ports);
            builder.SetValue( model, DAQmxSymbols.DOLines, diLines );
            builder.SetValue (model, DAQmxSymbols.DOPorts, ports);

            var supportedSoftPanels = new[] { "NationalInstruments.InstrumentFramework.AnalogInput",  "NationalInstruments.InstrumentFramework.AnalogOutput",  "NationalInstruments.InstrumentFramework.CounterInput",  "NationalInstruments.InstrumentFramework.CounterOutput",  "NationalInstruments.InstrumentFramework.DigitalInput",  "NationalInstruments.InstrumentFramework.DigitalOutput"};
            builder.SetValue(model, global::NationalInstruments.SoftFrontPanel.SystemModel.SoftFrontPanelSymbols.SupportedSoftFrontPanels, supportedSoftPanels);
            builder.AddDiagnosticSupport(model, true);

            builder.SetDigitalPowerUpStates( model, diLines, CatalogItemUtilities.CreateArray(DigitalPowerUpStatesEnum.Tristate, 24) );
            // Same five-accessory list as the class above.
            builder.GetHighLevelHelper<global::NationalInstruments.SystemModel.IModuleHighLevelHelper>().AddAccessorySlot(model, "Connector0", 0, new string[] {"68-Pin TB","68-Pin SC","Base 68-Pin BNC","Extended 68-Pin BNC","TB Requires PXI VHDCI"}, global::NationalInstruments.DAQmx.SystemDesigner.Plugin.Resources.LocalizedStrings.Connector0);
        }
    }

    /// <summary>
    /// The only class here exported with the digital I/O module kind.
    /// </summary>
    [global::System.ComponentModel.Composition.PartMetadataAttribute("LicenseIdentifier", "{D040593E-F184-4AE5-9FEF-C98560B096D8}")]
    [global::NationalInstruments.SourceModel.ExportItemToCatalogAttribute(typeof(NationalInstruments.DAQmx.SystemDesign.SystemModel.NIPXIe6509_7A77C4C4CatalogItem))]
    [global::NationalInstruments.SystemModel.WithHardwareIdentifierMetadata(1, 4243, 2054669508, new int[] { 31351})]
    [global::NationalInstruments.SystemManagement.WithHardwareDetectionMetadata(global::NationalInstruments.SystemManagement.HardwareDetection.None)]
    [global::NationalInstruments.SystemModel.WithModuleMetadataAttribute(typeof(global::NationalInstruments.Pxi.SystemModel.PxiePeripheralConnectorCatalogItem), 1, 0)]
    public class NIPXIe6509_7A77C4C4CatalogItem : global::NationalInstruments.SourceModel.ICatalogItemExport<DigitalIOPXIeModuleKind>
    {
        // Kept in step with the Name literal below.
        private const string LocalName = "NIPXIe6509_7A77C4C4";
        /// <summary>Qualified name of the <see cref="NIPXIe6509_7A77C4C4CatalogItem"/>.</summary>
        public static readonly global::System.Xml.Linq.XName Name = global::System.Xml.Linq.XName.Get("NIPXIe6509_7A77C4C4", "http://www.ni.com/DAQmx.SystemDesigner.Plugin/SystemModel");

        /// <summary>exports the <see cref="NIPXIe6509_7A77C4C4CatalogItem"/>.</summary>
        /// <param name="builder">The builder for the catalog.</param>
        public void Build(global::NationalInstruments.SourceModel.ICatalogItemBuilder builder)
        {
            // Uses the digital I/O kind and description; no analog or counter channels are set for
            // this module.
            var model = builder.BuildPxieModule(DigitalIOPXIeModuleKind.Name, global::NationalInstruments.DAQmx.SystemDesigner.Plugin.Resources.LocalizedStrings.PXIDigitalIOModule, LocalName);

            // Twelve (port, count) pairs of 8 lines each, ports 0 through 11, give 96 line names.
            // That total sizes both state arrays at the end of Build.
            var lines = CatalogItemUtilities.GetLineNames((0, 8), (1, 8), (2, 8), (3, 8), (4, 8), (5, 8), (6, 8), (7, 8),  (8, 8), (9, 8), (10, 8), (11, 8));
            // Length 15 is the 12 generated port names plus the three entries assigned explicitly
            // below.
            var ports =  new string[15];
            // Given 12 so that indices 12 through 14 are left for the explicit assignments that
            // follow.
            CatalogItemUtilities.FillPortNames(ports, 12);
            // The three extra names start at ports 0, 4 and 8, four ports apart, and are written
            // by hand rather than generated.
            ports[12] = "port0_32";
            ports[13] = "port4_32";
            ports[14] = "port8_32";
            // The same lines and ports go to both input and output symbols.
            builder.SetValue( model, DAQmxSymbols.DILines, lines);
            builder.SetValue(model, DAQmxSymbols.DIPorts, ports);
            builder.SetValue(model, DAQmxSymbols.DOLines, lines);
            builder.SetValue(model, DAQmxSymbols.DOPorts, ports);

            // Only the digital soft panels are listed, matching the digital-only channel set.
            var supportedSoftPanels = new[] { "NationalInstruments.InstrumentFramework.DigitalInput",  "NationalInstruments.InstrumentFramework.DigitalOutput"};
            builder.SetValue(model, global::NationalInstruments.SoftFrontPanel.SystemModel.SoftFrontPanelSymbols.SupportedSoftFrontPanels, supportedSoftPanels);
            // Passes false, unlike every other module here.
            builder.AddDiagnosticSupport(model, false);
            // Uses 96 states, one per line from the twelve 8-line pairs above, so the count must
            // change if the pairs do.
            builder.SetDigitalPowerUpStates( model, lines, CatalogItemUtilities.CreateArray(DigitalPowerUpStatesEnum.Tristate, 96) );
            // Sets one pull-down entry for each of the same 96 lines; this is the only class that
            // sets this state.
            builder.SetDigitalPullUpPullDownStates( model, lines, CatalogItemUtilities.CreateArray(DigitalPullUpPullDownEnum.PullDown, 96) );
        }
    }

    /// <summary>
    /// The only class here that also carries platform support metadata, listing LinuxRealtime and
    /// Windows together.
    /// </summary>
    [global::System.ComponentModel.Composition.PartMetadataAttribute("LicenseIdentifier", "{D040593E-F184-4AE5-9FEF-C98560B096D8}")]
    [global::NationalInstruments.SourceModel.ExportItemToCatalogAttribute(typeof(NationalInstruments.DAQmx.SystemDesign.SystemModel.NIPXIe4466_7A8DC4C4CatalogItem))]
    [global::NationalInstruments.SystemModel.WithHardwareIdentifierMetadata(1, 4243, 2056111300, new int[] { 31373})]
    [global::NationalInstruments.SystemManagement.WithPlatformSupportMetadata(global::NationalInstruments.SystemManagement.PlatformSupportType.LinuxRealtime | global::NationalInstruments.SystemManagement.PlatformSupportType.Windows)]
    [global::NationalInstruments.SystemManagement.WithHardwareDetectionMetadata(global::NationalInstruments.SystemManagement.HardwareDetection.None)]
    [global::NationalInstruments.SystemModel.WithModuleMetadataAttribute(typeof(global::NationalInstruments.Pxi.SystemModel.PxiePeripheralConnectorCatalogItem), 1, 0)]
    public class NIPXIe4466_7A8DC4C4CatalogItem : global::NationalInstruments.SourceModel.ICatalogItemExport<DSAPXIeModuleKind>
    {
        // Kept in step with the Name literal below.
        private const string LocalName = "NIPXIe4466_7A8DC4C4";
        /// <summary>Qualified name of the <see cref="NIPXIe4466_7A8DC4C4CatalogItem"/>.</summary>
        public static readonly global::System.Xml.Linq.XName Name = global::System.Xml.Linq.XName.Get("NIPXIe4466_7A8DC4C4", "http://www.ni.com/DAQmx.SystemDesigner.Plugin/SystemModel");

        /// <summary>exports the <see cref="NIPXIe4466_7A8DC4C4CatalogItem"/>.</summary>
        /// <param name="builder">The builder for the catalog.</param>
        public void Build(global::NationalInstruments.SourceModel.ICatalogItemBuilder builder)
        {
            // Uses the DSA kind with the sound and vibration description, matching the export's
            // type argument.
            var model = builder.BuildPxieModule(DSAPXIeModuleKind.Name, global::NationalInstruments.DAQmx.SystemDesigner.Plugin.Resources.LocalizedStrings.PXISoundAndVibrationModule, LocalName);

            // Two input and two output channel names are written out directly instead of coming
            // from the helper.
            builder.SetValue(model, DAQmxSymbols.AIChannels, new string[]{ "ai0", "ai1" });
            builder.SetValue(model, DAQmxSymbols.AOChannels, new string[]{ "ao0", "ao1" });

            // Lists the two soft panels matching the AI and AO channels set above.
            var supportedSoftPanels = new[] { "NationalInstruments.InstrumentFramework.AnalogInput",  "NationalInstruments.InstrumentFramework.AnalogOutput"};
            builder.SetValue(model, global::NationalInstruments.SoftFrontPanel.SystemModel.SoftFrontPanelSymbols.SupportedSoftFrontPanels, supportedSoftPanels);
            // Diagnostic support is enabled. No accessory slot or digital state is set for this
            // module.
            builder.AddDiagnosticSupport(model, true);
        }
    }
}
