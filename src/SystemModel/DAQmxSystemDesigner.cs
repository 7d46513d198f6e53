using NationalInstruments.DAQmx.SystemDesigner.Plugin.Resources;
using NationalInstruments.SourceModel;
using NationalInstruments.SystemModel;
using NationalInstruments.SystemManagement;
using System.ComponentModel.Composition;
using System.Xml.Linq;

namespace NationalInstruments.DAQmx.SystemDesign.SystemModel
{
    #region C Series Digital Module

    /// <summary>
    /// Exportable catalog item for a module with the specified local model name.
    /// </summary>
    [PartMetadata("LicenseIdentifier", "{D040593E-F184-4AE5-9FEF-C98560B096D8}")]
    [ExportItemToCatalogAttribute(typeof(NI9401_7165CatalogItem))]
    [WithHardwareIdentifierMetadata(9, 0x1093, 0x7165)]
    [WithHardwareDetectionMetadata(HardwareDetection.Standard)]
    [WithModuleMetadata(typeof(CompactDaqConnectorCatalogItem), 1, 0)]
    public class NI9401_7165CatalogItem : ICatalogItemExport<CompactDAQModuleKind>
    {
        /// <summary>
        /// LocalName does two jobs: it is the local part of Name and the last argument to
        /// CreateRoot. It has the form "model_hex", and the suffix matches the last argument of
        /// WithHardwareIdentifierMetadata. Keep the two in step whenever either one changes.
        /// </summary>
        private const string LocalName = "NI9401_7165";

        /// <summary>
        /// The qualified name for this catalog item.
        /// </summary>
        public static readonly XName Name = XName.Get(LocalName, "http://www.ni.com/DAQmx.SystemDesigner.Plugin/SystemModel");

        /// <summary>
        /// Build the catalog item.
        /// </summary>
        /// <param name="builder">
        /// The builder to use for the catalog item.
        /// </param>
        public void Build(ICatalogItemBuilder builder)
        {
            // All the helper calls that follow go through this module helper and work on the
            // process that it creates.
            var helper = builder.GetHighLevelHelper<IModuleHighLevelHelper>();
            // CreateRoot receives the module kind, a localized display name and LocalName. Every
            // later SetValue and helper call attaches its data to the returned process.
            var process = helper.CreateRoot(CompactDAQModuleKind.Name, LocalizedStrings.CSeriesDigitalModule, LocalName);

            // Add DIO ports
            var doLines = CatalogItemUtilities.GetLineNames((0, 8));
            // There is a single port, and this one array is assigned to both DIPorts and DOPorts.
            var ports = new[] { "port0" };
            builder.SetValue(process, DAQmxSymbols.CIChannels, new[]
            {
                "ctr0",
                "ctr1",
                "ctr2",
                "ctr3",
            });
            // The output counters repeat the four input counter names and add "freqout", which
            // exists only on the output side.
            builder.SetValue(process, DAQmxSymbols.COChannels, new[]
            {
                "ctr0",
                "ctr1",
                "ctr2",
                "ctr3",
                "freqout",
            });
            // The same doLines array is shared between DILines and DOLines. It must not be
            // modified after these calls, or both values would change together.
            builder.SetValue(process, DAQmxSymbols.DILines, doLines);
            builder.SetValue(process, DAQmxSymbols.DIPorts, ports);
            builder.SetValue(process, DAQmxSymbols.DOLines, doLines);
            builder.SetValue(process, DAQmxSymbols.DOPorts, ports);

            // Add SoftFrontPanel support
            var supportedPanels = new[]
            {
                "NationalInstruments.InstrumentFramework.CounterInput",
                "NationalInstruments.InstrumentFramework.CounterOutput",
                "NationalInstruments.InstrumentFramework.DigitalInput",
                "NationalInstruments.InstrumentFramework.DigitalOutput",
            };
            // Each panel identifier listed here should correspond to a channel kind set above:
            // counter input, counter output, digital input and digital output.
            builder.SetValue(process, NationalInstruments.SoftFrontPanel.SystemModel.SoftFrontPanelSymbols.SupportedSoftFrontPanels, supportedPanels);

            // Support built-in diagnostics
            CatalogItemUtilities.AddDiagnosticSupport(
                builder,
                process);
            
            // Add the connector info
            helper.AddModuleConnector(process, new CSeriesSlotConnectorInfo());
            
            var cSeriesFpgaHelper = new CSeriesFpgaSdHelper(builder);
            // The FPGA model name is the product name in "NI_9401" form, not LocalName, so it
            // carries no hardware-identifier suffix. As the method name says, this step is an
            // attempt; it is the last step, so the entry is complete before it runs.
            cSeriesFpgaHelper.TryAddFpgaInternals(process, "NI_9401", LocalizedStrings.CSeriesDigitalModule);
        }
    }
    #endregion
    #region C Series Temperature Input Module

    /// <summary>
    /// Exportable catalog item for a module with the specified local model name.
    /// </summary>
    [PartMetadata("LicenseIdentifier", "{D040593E-F184-4AE5-9FEF-C98560B096D8}")]
    [ExportItemToCatalogAttribute(typeof(NI9211_71B0CatalogItem))]
    [WithHardwareIdentifierMetadata(9, 0x1093, 0x71B0)]
    [WithHardwareDetectionMetadata(HardwareDetection.Standard)]
    [WithModuleMetadata(typeof(CompactDaqConnectorCatalogItem), 1, 0)]
    public class NI9211_71B0CatalogItem : ICatalogItemExport<CompactDAQModuleKind>
    {
        private const string LocalName = "NI9211_71B0";

        /// <summary>
        /// The qualified name for this catalog item.
        /// </summary>
        public static readonly XName Name = XName.Get(LocalName, "http://www.ni.com/DAQmx.SystemDesigner.Plugin/SystemModel");

        /// <summary>
        /// Build the catalog item.
        /// </summary>
        /// <param name="builder">
        /// The builder to use for the catalog item.
        /// </param>
        public void Build(ICatalogItemBuilder builder)
        {
            var helper = builder.GetHighLevelHelper<IModuleHighLevelHelper>();
            // The display string is CSeriesTemperatureInputModule. Voltage-input items use a
            // different string, and the same string is passed again to TryAddFpgaInternals at the
            // end.
            var process = helper.CreateRoot(CompactDAQModuleKind.Name, LocalizedStrings.CSeriesTemperatureInputModule, LocalName);

            // Add AI channels
            builder.SetValue(process, DAQmxSymbols.AIChannels, new[]
            {
                "ai0",
                "ai1",
                "ai2",
                "ai3",
            });
            // These entries are internal channels, set apart from the four user-facing ai
            // channels. They include "_cjtemp", which is not listed in any other item in this
            // file.
            builder.SetValue(process, DAQmxSymbols.AIInternalChannels, new[]
            {
                "_aignd_vs_aignd",
                "_calref_vs_aignd",
                "_cjtemp",
            });

            // Add SoftFrontPanel support
            var supportedSoftFrontPanels = new[]
            {
                "NationalInstruments.InstrumentFramework.AnalogInput",
            };
            builder.SetValue(process, NationalInstruments.SoftFrontPanel.SystemModel.SoftFrontPanelSymbols.SupportedSoftFrontPanels, supportedSoftFrontPanels);

            // Support built-in diagnostics
            CatalogItemUtilities.AddDiagnosticSupport(
                builder,
                process);

            // Add the connector info
            helper.AddModuleConnector(process, new CSeriesSlotConnectorInfo());
            
            var cSeriesFpgaHelper = new CSeriesFpgaSdHelper(builder);
            // The FPGA model name "NI_9211" has the same form as LocalName but with the suffix
            // dropped.
            cSeriesFpgaHelper.TryAddFpgaInternals(process, "NI_9211", LocalizedStrings.CSeriesTemperatureInputModule);
        }
    }
    #endregion
    #region C Series Voltage Input Module

    /// <summary>
    /// Exportable catalog item for a module with the specified local model name.
    /// </summary>
    [PartMetadata("LicenseIdentifier", "{D040593E-F184-4AE5-9FEF-C98560B096D8}")]
    [ExportItemToCatalogAttribute(typeof(NI9215_71B1CatalogItem))]
    [WithHardwareIdentifierMetadata(9, 0x1093, 0x71B1)]
    [WithHardwareDetectionMetadata(HardwareDetection.Standard)]
    [WithModuleMetadata(typeof(CompactDaqConnectorCatalogItem), 1, 0)]
    public class NI9215_71B1CatalogItem : ICatalogItemExport<CompactDAQModuleKind>
    {
        private const string LocalName = "NI9215_71B1";

        /// <summary>
        /// The qualified name for this catalog item.
        /// </summary>
        public static readonly XName Name = XName.Get(LocalName, "http://www.ni.com/DAQmx.SystemDesigner.Plugin/SystemModel");

        /// <summary>
        /// Build the catalog item.
        /// </summary>
        /// <param name="builder">
        /// The builder to use for the catalog item.
        /// </param>
        public void Build(ICatalogItemBuilder builder)
        {
            var helper = builder.GetHighLevelHelper<IModuleHighLevelHelper>();
            // The plain NI9215, NI9215BNC, NI9205DSUB and NI9206 items all share the
            // CSeriesVoltageInputModule display string. They differ only by LocalName.
            var process = helper.CreateRoot(CompactDAQModuleKind.Name, LocalizedStrings.CSeriesVoltageInputModule, LocalName);

            // Add AI channels
            builder.SetValue(process, DAQmxSymbols.AIChannels, new[]
            {
                "ai0",
                "ai1",
                "ai2",
                "ai3",
            });

            // Add SoftFrontPanel support
            var supportedSoftFrontPanels = new[]
            {
                "NationalInstruments.InstrumentFramework.AnalogInput",
            };
            builder.SetValue(process, NationalInstruments.SoftFrontPanel.SystemModel.SoftFrontPanelSymbols.SupportedSoftFrontPanels, supportedSoftFrontPanels);

            // Support built-in diagnostics
            CatalogItemUtilities.AddDiagnosticSupport(
                builder,
                process);
            
            // Add the connector info
            helper.AddModuleConnector(process, new CSeriesSlotConnectorInfo());
            
            var cSeriesFpgaHelper = new CSeriesFpgaSdHelper(builder);
            // Here the FPGA model name is "NI_9215", and
            // LocalizedStrings.CSeriesVoltageInputModule is reused as the description.
            cSeriesFpgaHelper.TryAddFpgaInternals(process, "NI_9215", LocalizedStrings.CSeriesVoltageInputModule);
        }
    }
    #endregion
    #region C Series Voltage Input Module NI 9215BNC 71B2

    /// <summary>
    /// Exportable catalog item for a module with the specified local model name.
    /// </summary>
    [PartMetadata("LicenseIdentifier", "{D040593E-F184-4AE5-9FEF-C98560B096D8}")]
    [ExportItemToCatalogAttribute(typeof(NI9215BNC_71B2CatalogItem))]
    [WithHardwareIdentifierMetadata(9, 0x1093, 0x71B2)]
    [WithHardwareDetectionMetadata(HardwareDetection.Standard)]
    [WithModuleMetadata(typeof(CompactDaqConnectorCatalogItem), 1, 0)]
    public class NI9215BNC_71B2CatalogItem : ICatalogItemExport<CompactDAQModuleKind>
    {
        private const string LocalName = "NI9215BNC_71B2";

        /// <summary>
        /// The qualified name for this catalog item.
        /// </summary>
        public static readonly XName Name = XName.Get(LocalName, "http://www.ni.com/DAQmx.SystemDesigner.Plugin/SystemModel");

        /// <summary>
        /// Build the catalog item.
        /// </summary>
        /// <param name="builder">
        /// The builder to use for the catalog item.
        /// </param>
        public void Build(ICatalogItemBuilder builder)
        {
            var helper = builder.GetHighLevelHelper<IModuleHighLevelHelper>();
            // This uses the same display name and channel set as NI9215_71B1. Only LocalName and
            // the hardware identifier distinguish it.
            var process = helper.CreateRoot(CompactDAQModuleKind.Name, LocalizedStrings.CSeriesVoltageInputModule, LocalName);

            // Add AI channels
            builder.SetValue(process, DAQmxSymbols.AIChannels, new[]
            {
                "ai0",
                "ai1",
                "ai2",
                "ai3",
            });

            // Add SoftFrontPanel support
            var supportedSoftFrontPanels = new[]
            {
                "NationalInstruments.InstrumentFramework.AnalogInput",
            };
            builder.SetValue(process, NationalInstruments.SoftFrontPanel.SystemModel.SoftFrontPanelSymbols.SupportedSoftFrontPanels, supportedSoftFrontPanels);

            // Support built-in diagnostics
            CatalogItemUtilities.AddDiagnosticSupport(
                builder,
                process);
            
            // Add the connector info
            helper.AddModuleConnector(process, new CSeriesSlotConnectorInfo());
            
            var cSeriesFpgaHelper = new CSeriesFpgaSdHelper(builder);
            // This passes "NI_9215", the same FPGA model name the plain NI9215_71B1 item uses. The
            // BNC variant therefore gets the same FPGA internals, while LocalName and the hardware
            // identifier still keep the two catalog entries separate.
            cSeriesFpgaHelper.TryAddFpgaInternals(process, "NI_9215", LocalizedStrings.CSeriesVoltageInputModule);
        }
    }
    #endregion
    #region CSeries Voltage Input Module NI 9205DSUB 71B3

    /// <summary>
    /// Exportable catalog item for a module with the specified local model name.
    /// </summary>
    [PartMetadata("LicenseIdentifier", "{D040593E-F184-4AE5-9FEF-C98560B096D8}")]
    [ExportItemToCatalogAttribute(typeof(NI9205DSUB_71B3CatalogItem))]
    [WithHardwareIdentifierMetadata(9, 0x1093, 0x71B3)]
    [WithHardwareDetectionMetadata(HardwareDetection.Standard)]
    [WithModuleMetadata(typeof(CompactDaqConnectorCatalogItem), 1, 0)]
    public class NI9205DSUB_71B3CatalogItem : ICatalogItemExport<CompactDAQModuleKind>
    {
        /// <summary>
        /// As with the other items, the hex suffix must stay the same as the identifier in
        /// WithHardwareIdentifierMetadata above. A mismatch would give a name that points to a
        /// different detected device than the one this entry describes.
        /// </summary>
        private const string LocalName = "NI9205DSUB_71B3";

        /// <summary>
        /// The qualified name for this catalog item.
        /// </summary>
        public static readonly XName Name = XName.Get(LocalName, "http://www.ni.com/DAQmx.SystemDesigner.Plugin/SystemModel");

        /// <summary>
        /// Build the catalog item.
        /// </summary>
        /// <param name="builder">
        /// The builder to use for the catalog item.
        /// </param>
        public void Build(ICatalogItemBuilder builder)
        {
            var helper = builder.GetHighLevelHelper<IModuleHighLevelHelper>();
            var process = helper.CreateRoot(CompactDAQModuleKind.Name, LocalizedStrings.CSeriesVoltageInputModule, LocalName);

            // Add AI channels
            builder.SetValue(process, DAQmxSymbols.AIChannels, CatalogItemUtilities.GetAnalogInputNames(32));
            // These internal channels, like the cold-junction ones in the NI9211 entry, are kept
            // apart from AIChannels. They are set under their own symbol, so they never appear
            // among the 32 user-facing inputs.
            builder.SetValue(process, DAQmxSymbols.AIInternalChannels, new[] {
                "_ai0_vs_calSrcHi",
                "_ai8_vs_calSrcHi",
                "_aignd_vs_aignd",
                "_aignd_vs_aisense",
                "_aignd_vs_calSrcHi",
                "_boardTempSensor_vs_aignd",
                "_calSrcHi_vs_aignd",
                "_calSrcHi_vs_calSrcHi",
                "_calSrcMid_vs_aignd",
                "_calref_vs_aignd",
                "_calref_vs_calSrcHi",
            });

            // Add SoftFrontPanel support
            var supportedSoftFrontPanels = new[]
            {
                "NationalInstruments.InstrumentFramework.AnalogInput",
            };
            builder.SetValue(process, NationalInstruments.SoftFrontPanel.SystemModel.SoftFrontPanelSymbols.SupportedSoftFrontPanels, supportedSoftFrontPanels);

            // Support built-in diagnostics
            CatalogItemUtilities.AddDiagnosticSupport(
                builder,
                process,
                true);

            // This is the only item here that declares an accessory slot. Slot index 0 accepts
            // only the "37-Pin TB" accessory, and LocalizedStrings.Connector0 supplies its display
            // name.
            helper.AddAccessorySlot(process, "Connector0", 0, new[]
            {
                "37-Pin TB"
            }, LocalizedStrings.Connector0);

            // Add the connector info
            helper.AddModuleConnector(process, new CSeriesSlotConnectorInfo());
            
            var cSeriesFpgaHelper = new CSeriesFpgaSdHelper(builder);
            // The FPGA model name is "NI_9205", with no "DSUB" part, unlike LocalName.
            cSeriesFpgaHelper.TryAddFpgaInternals(process, "NI_9205", LocalizedStrings.CSeriesVoltageInputModule);
        }
    }
    #endregion
    #region CSeries Voltage Output Module NI 9263

    /// <summary>
    /// Exportable catalog item for a module with the specified local model name.
    /// </summary>
    [PartMetadata("LicenseIdentifier", "{D040593E-F184-4AE5-9FEF-C98560B096D8}")]
    [ExportItemToCatalogAttribute(typeof(NI9263_71B4CatalogItem))]
    [WithHardwareIdentifierMetadata(9, 0x1093, 0x71B4)]
    [WithHardwareDetectionMetadata(HardwareDetection.Standard)]
    [WithModuleMetadata(typeof(CompactDaqConnectorCatalogItem), 1, 0)]
    public class NI9263_71B4CatalogItem : ICatalogItemExport<CompactDAQModuleKind>
    {
        private const string LocalName = "NI9263_71B4";

        /// <summary>
        /// The qualified name for this catalog item.
        /// </summary>
        public static readonly XName Name = XName.Get(LocalName, "http://www.ni.com/DAQmx.SystemDesigner.Plugin/SystemModel");

        /// <summary>
        /// Build the catalog item.
        /// </summary>
        /// <param name="builder">
        /// The builder to use for the catalog item.
        /// </param>
        public void Build(ICatalogItemBuilder builder)
        {
            var helper = builder.GetHighLevelHelper<IModuleHighLevelHelper>();
            // This is the only item here that has output channels but no input channels. It
            // supports only the AnalogOutput panel.
            var process = helper.CreateRoot(CompactDAQModuleKind.Name, LocalizedStrings.CSeriesVoltageOutputModule, LocalName);

            // Add AO Channels
            builder.SetValue(process, DAQmxSymbols.AOChannels, new[] {
                "ao0",
                "ao1",
                "ao2",
                "ao3",
            });

            // Add SoftFrontPanel support
            var supportedSoftFrontPanels = new[]
            {
                "NationalInstruments.InstrumentFramework.AnalogOutput",
            };
            builder.SetValue(process, NationalInstruments.SoftFrontPanel.SystemModel.SoftFrontPanelSymbols.SupportedSoftFrontPanels, supportedSoftFrontPanels);
            
            // Support built-in diagnostics
            CatalogItemUtilities.AddDiagnosticSupport(
                builder,
                process);
            
            // Add the connector info
            helper.AddModuleConnector(process, new CSeriesSlotConnectorInfo());
            
            var cSeriesFpgaHelper = new CSeriesFpgaSdHelper(builder);
            // The FPGA model name is "NI_9263", paired with the voltage output display string.
            cSeriesFpgaHelper.TryAddFpgaInternals(process, "NI_9263", LocalizedStrings.CSeriesVoltageOutputModule);
        }
    }
    #endregion
    #region C Series Sound and Vibration Input Module

    /// <summary>
    /// Exportable catalog item for a module with the specified local model name.
    /// </summary>
    [PartMetadata("LicenseIdentifier", "{D040593E-F184-4AE5-9FEF-C98560B096D8}")]
    [ExportItemToCatalogAttribute(typeof(NI9234_7263CatalogItem))]
    [WithHardwareIdentifierMetadata(9, 0x1093, 0x7263)]
    [WithHardwareDetectionMetadata(HardwareDetection.Standard)]
    [WithModuleMetadata(typeof(CompactDaqConnectorCatalogItem), 1, 0)]
    public class NI9234_7263CatalogItem : ICatalogItemExport<CompactDAQModuleKind>
    {
        private const string LocalName = "NI9234_7263";

        /// <summary>
        /// The qualified name for this catalog item.
        /// </summary>
        public static readonly XName Name = XName.Get(LocalName, "http://www.ni.com/DAQmx.SystemDesigner.Plugin/SystemModel");

        /// <summary>
        /// Build the catalog item.
        /// </summary>
        /// <param name="builder">
        /// The builder to use for the catalog item.
        /// </param>
        public void Build(ICatalogItemBuilder builder)
        {
            var helper = builder.GetHighLevelHelper<IModuleHighLevelHelper>();
            // The channel list and panel support match the four-channel voltage input items. Only
            // the display string, LocalName and FPGA model differ.
            var process = helper.CreateRoot(CompactDAQModuleKind.Name, LocalizedStrings.CSeriesSoundAndVibrationInputModule, LocalName);

            // Add AI channels
            builder.SetValue(process, DAQmxSymbols.AIChannels, new[]
            {
                "ai0",
                "ai1",
                "ai2",
                "ai3",
            });

            // Add SoftFrontPanel support
            var supportedSoftFrontPanels = new[]
            {
                "NationalInstruments.InstrumentFramework.AnalogInput",
            };
            builder.SetValue(process, NationalInstruments.SoftFrontPanel.SystemModel.SoftFrontPanelSymbols.SupportedSoftFrontPanels, supportedSoftFrontPanels);

            // Support built-in diagnostics
            CatalogItemUtilities.AddDiagnosticSupport(
                builder,
                process);
            
            // Add the connector info
            helper.AddModuleConnector(process, new CSeriesSlotConnectorInfo());
            
            var cSeriesFpgaHelper = new CSeriesFpgaSdHelper(builder);
            // The FPGA model name is "NI_9234", paired with the sound and vibration display
            // string.
            cSeriesFpgaHelper.TryAddFpgaInternals(process, "NI_9234", LocalizedStrings.CSeriesSoundAndVibrationInputModule);
        }
    }
    #endregion
    #region C Series Voltage Input Module

    /// <summary>
    /// Exportable catalog item for a module with the specified local model name.
    /// </summary>
    [PartMetadata("LicenseIdentifier", "{D040593E-F184-4AE5-9FEF-C98560B096D8}")]
    [ExportItemToCatalogAttribute(typeof(NI9206_7264CatalogItem))]
    [WithHardwareIdentifierMetadata(9, 0x1093, 0x7264)]
    [WithHardwareDetectionMetadata(HardwareDetection.Standard)]
    [WithModuleMetadata(typeof(CompactDaqConnectorCatalogItem), 1, 0)]
    public class NI9206_7264CatalogItem : ICatalogItemExport<CompactDAQModuleKind>
    {
        private const string LocalName = "NI9206_7264";

        /// <summary>
        /// The qualified name for this catalog item.
        /// </summary>
        public static readonly XName Name = XName.Get(LocalName, "http://www.ni.com/DAQmx.SystemDesigner.Plugin/SystemModel");

        /// <summary>
        /// Build the catalog item.
        /// </summary>
        /// <param name="builder">
        /// The builder to use for the catalog item.
        /// </param>
        public void Build(ICatalogItemBuilder builder)
        {
            var helper = builder.GetHighLevelHelper<IModuleHighLevelHelper>();
            // This shares its display string with NI9205DSUB_71B3. The two are told apart by
            // LocalName "NI9206_7264" and the identifier 0x7264.
            var process = helper.CreateRoot(CompactDAQModuleKind.Name, LocalizedStrings.CSeriesVoltageInputModule, LocalName);

            // Add AI channels
            builder.SetValue(process, DAQmxSymbols.AIChannels, CatalogItemUtilities.GetAnalogInputNames(32));
            // This list is an exact copy of the one in NI9205DSUB_71B3. If either list is edited,
            // the other will not follow.
            builder.SetValue(process, DAQmxSymbols.AIInternalChannels, new[] {
                "_ai0_vs_calSrcHi",
                "_ai8_vs_calSrcHi",
                "_aignd_vs_aignd",
                "_aignd_vs_aisense",
                "_aignd_vs_calSrcHi",
                "_boardTempSensor_vs_aignd",
                "_calSrcHi_vs_aignd",
                "_calSrcHi_vs_calSrcHi",
                "_calSrcMid_vs_aignd",
                "_calref_vs_aignd",
                "_calref_vs_calSrcHi",
            });

            // Add SoftFrontPanel support
            var supportedSoftFrontPanels = new[]
            {
                "NationalInstruments.InstrumentFramework.AnalogInput",
            };
            builder.SetValue(process, NationalInstruments.SoftFrontPanel.SystemModel.SoftFrontPanelSymbols.SupportedSoftFrontPanels, supportedSoftFrontPanels);

            // Support built-in diagnostics
            CatalogItemUtilities.AddDiagnosticSupport(
                builder,
                process,
                true);
            
            // Add the connector info
            helper.AddModuleConnector(process, new CSeriesSlotConnectorInfo());
            
            var cSeriesFpgaHelper = new CSeriesFpgaSdHelper(builder);
            // The FPGA model name is "NI_9206". It is distinct from NI_9205, even though the
            // channel lists of the two items are identical.
            cSeriesFpgaHelper.TryAddFpgaInternals(process, "NI_9206", LocalizedStrings.CSeriesVoltageInputModule);
        }
    }
    #endregion
}
