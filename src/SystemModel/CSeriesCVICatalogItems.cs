/*
 * Describes eight C Series modules as catalog items, one exported class per module, with
 * attributes that carry a hardware identifier, a detection setting of None, the connector kind the
 * module plugs into and a license identifier. Each class runs the same Build sequence against the
 * supplied ICatalogItemBuilder: it gets the module helper, creates a root process, stores channel
 * names and soft front panel names on that root, adds diagnostic support and a slot connector, and
 * then hands the same root to a CSeriesFpgaSdHelper. The modules differ only in their channel
 * lists, display string, optional accessory slots and the name passed to the FPGA helper. No state
 * is kept between Build calls.
 */
using NationalInstruments.DAQmx.SystemDesigner.Plugin.Resources;
using NationalInstruments.SoftFrontPanel.SystemModel;
using NationalInstruments.SourceModel;
using NationalInstruments.SourceModel.Persistence;
using NationalInstruments.SourceModel.Serialization;
using NationalInstruments.SystemManagement;
using NationalInstruments.SystemModel;
using System;
using System.ComponentModel.Composition;
using System.Xml.Linq;

namespace NationalInstruments.DAQmx.SystemDesign.SystemModel
{
    /// <summary>
    /// Represents a 9222 C Series analog input module.
    /// </summary>
    [ExportItemToCatalog(typeof(NI9222BNC_773CCatalogItem))]
    [WithHardwareIdentifierMetadata(9, 4243, 30524)]
    [WithHardwareDetectionMetadata(HardwareDetection.None)]
    [WithModuleMetadata(typeof(CompactDaqConnectorCatalogItem), 1, 0)]
    [PartMetadata("LicenseIdentifier", "{D040593E-F184-4AE5-9FEF-C98560B096D8}")]
    public class NI9222BNC_773CCatalogItem : ICatalogItemExport<CompactDAQModuleKind>
    {
        /// <summary>
        /// Gets the name of the catalog item.
        /// </summary>
        public static readonly XName Name = XName.Get(LocalName, "http://www.ni.com/DAQmx.SystemDesigner.Plugin/SystemModel");

        /// <summary>
        /// LocalName is a const, so its value is fixed at compile time and the static Name field
        /// above can use it even though it is declared later. As a static readonly field it would
        /// still be null when Name is initialized. The same string is passed to CreateRoot, so the
        /// catalog name and the root process agree.
        /// </summary>
        private const string LocalName = "NI9222BNC_773C";

        /// <inheritdoc/>
        public void Build(ICatalogItemBuilder builder)
        {
            // The helper comes from the builder passed to this call, so the nodes it creates
            // belong to the item being built now.
            IModuleHighLevelHelper moduleHelper = builder.GetHighLevelHelper<IModuleHighLevelHelper>();
            // The root must be created first because every later call takes it as its target. It
            // gets the module kind name, the localized display text and LocalName.
            IProcess rootProcess = moduleHelper.CreateRoot(CompactDAQModuleKind.Name, LocalizedStrings.CSeriesVoltageInputModule, LocalName);

            // Stores four analog input channel names, ai0 through ai3, on the root as a plain
            // string array.
            builder.SetValue(rootProcess, DAQmxSymbols.AIChannels, new[] { "ai0", "ai1", "ai2", "ai3" });
            // Lists one soft front panel, for analog input. It is wrapped in an array because the
            // symbol holds a list of names.
            var softFrontPanels = new[] { "NationalInstruments.InstrumentFramework.AnalogInput" };
            builder.SetValue(rootProcess, SoftFrontPanelSymbols.SupportedSoftFrontPanels, softFrontPanels);
            // Every module in this file passes the same false flag here.
            CatalogItemUtilities.AddDiagnosticSupport(builder, rootProcess, false);
            // The slot connector is added after the channel and panel values. Each Build in this
            // file keeps this order.
            moduleHelper.AddModuleConnector(rootProcess, new CSeriesSlotConnectorInfo());

            // The FPGA helper wraps the same builder, so what it adds goes into this catalog item.
            var fpgaSdHelper = new CSeriesFpgaSdHelper(builder);
            // Passes the root, the module's FPGA name and the display text already given to
            // CreateRoot. Build does not look at any result of this call.
            fpgaSdHelper.TryAddFpgaInternals(rootProcess, "NI_9222", LocalizedStrings.CSeriesVoltageInputModule);
        }
    }
    /// <summary>
    /// Represents a 9223 C Series analog input module.
    /// </summary>
    [ExportItemToCatalog(typeof(NI9223BNC_773DCatalogItem))]
    [WithHardwareIdentifierMetadata(9, 4243, 30525)]
    [WithHardwareDetectionMetadata(HardwareDetection.None)]
    [WithModuleMetadata(typeof(CompactDaqConnectorCatalogItem), 1, 0)]
    [PartMetadata("LicenseIdentifier", "{D040593E-F184-4AE5-9FEF-C98560B096D8}")]
    public class NI9223BNC_773DCatalogItem : ICatalogItemExport<CompactDAQModuleKind>
    {
        /// <summary>
        /// Gets the name of the catalog item.
        /// </summary>
        public static readonly XName Name = XName.Get(LocalName, "http://www.ni.com/DAQmx.SystemDesigner.Plugin/SystemModel");

        /// <summary>
        /// Differs from the 9222 item only in this name, the hardware identifier's last argument
        /// and the FPGA name below.
        /// </summary>
        private const string LocalName = "NI9223BNC_773D";

        /// <inheritdoc/>
        public void Build(ICatalogItemBuilder builder)
        {
            IModuleHighLevelHelper moduleHelper = builder.GetHighLevelHelper<IModuleHighLevelHelper>();
            IProcess rootProcess = moduleHelper.CreateRoot(CompactDAQModuleKind.Name, LocalizedStrings.CSeriesVoltageInputModule, LocalName);

            // Uses the same four-channel layout as the 9222 item.
            builder.SetValue(rootProcess, DAQmxSymbols.AIChannels, new[] { "ai0", "ai1", "ai2", "ai3" });
            var softFrontPanels = new[] { "NationalInstruments.InstrumentFramework.AnalogInput" };
            builder.SetValue(rootProcess, SoftFrontPanelSymbols.SupportedSoftFrontPanels, softFrontPanels);
            CatalogItemUtilities.AddDiagnosticSupport(builder, rootProcess, false);
            moduleHelper.AddModuleConnector(rootProcess, new CSeriesSlotConnectorInfo());

            var fpgaSdHelper = new CSeriesFpgaSdHelper(builder);
            // The FPGA name has a different form from LocalName, so the two strings cannot be
            // derived from each other by the code here.
            fpgaSdHelper.TryAddFpgaInternals(rootProcess, "NI_9223", LocalizedStrings.CSeriesVoltageInputModule);
        }
    }
    /// <summary>
    /// Represents a 9242 C Series analog input module.
    /// </summary>
    [ExportItemToCatalog(typeof(NI9242_7749CatalogItem))]
    [WithHardwareIdentifierMetadata(9, 4243, 30537)]
    [WithHardwareDetectionMetadata(HardwareDetection.None)]
    [WithModuleMetadata(typeof(CompactDaqConnectorCatalogItem), 1, 0)]
    [PartMetadata("LicenseIdentifier", "{D040593E-F184-4AE5-9FEF-C98560B096D8}")]
    public class NI9242_7749CatalogItem : ICatalogItemExport<CompactDAQModuleKind>
    {
        /// <summary>
        /// Gets the name of the catalog item.
        /// </summary>
        public static readonly XName Name = XName.Get(LocalName, "http://www.ni.com/DAQmx.SystemDesigner.Plugin/SystemModel");

        /// <summary>
        /// Feeds both Name and CreateRoot, as in the items above.
        /// </summary>
        private const string LocalName = "NI9242_7749";

        /// <inheritdoc/>
        public void Build(ICatalogItemBuilder builder)
        {
            IModuleHighLevelHelper moduleHelper = builder.GetHighLevelHelper<IModuleHighLevelHelper>();
            IProcess rootProcess = moduleHelper.CreateRoot(CompactDAQModuleKind.Name, LocalizedStrings.CSeriesVoltageInputModule, LocalName);

            // The fourth entry is "neutral" rather than "ai3". There are still four entries, but
            // code that expects every name to look like ai followed by a number would not fit this
            // module.
            builder.SetValue(rootProcess, DAQmxSymbols.AIChannels, new[] { "ai0", "ai1", "ai2", "neutral" });
            var softFrontPanels = new[] { "NationalInstruments.InstrumentFramework.AnalogInput" };
            builder.SetValue(rootProcess, SoftFrontPanelSymbols.SupportedSoftFrontPanels, softFrontPanels);
            CatalogItemUtilities.AddDiagnosticSupport(builder, rootProcess, false);
            moduleHelper.AddModuleConnector(rootProcess, new CSeriesSlotConnectorInfo());

            var fpgaSdHelper = new CSeriesFpgaSdHelper(builder);
            // Keeps the voltage input display text used by CreateRoot, like the 9222 and 9223
            // items.
            fpgaSdHelper.TryAddFpgaInternals(rootProcess, "NI_9242", LocalizedStrings.CSeriesVoltageInputModule);
        }
    }
    /// <summary>
    /// Represents a 9238 C Series analog input module.
    /// </summary>
    [ExportItemToCatalog(typeof(NI9238_7751CatalogItem))]
    [WithHardwareIdentifierMetadata(9, 4243, 30545)]
    [WithHardwareDetectionMetadata(HardwareDetection.None)]
    [WithModuleMetadata(typeof(CompactDaqConnectorCatalogItem), 1, 0)]
    [PartMetadata("LicenseIdentifier", "{D040593E-F184-4AE5-9FEF-C98560B096D8}")]
    public class NI9238_7751CatalogItem : ICatalogItemExport<CompactDAQModuleKind>
    {
        /// <summary>
        /// Gets the name of the catalog item.
        /// </summary>
        public static readonly XName Name = XName.Get(LocalName, "http://www.ni.com/DAQmx.SystemDesigner.Plugin/SystemModel");

        /// <summary>
        /// Feeds both Name and CreateRoot for the 9238 item.
        /// </summary>
        private const string LocalName = "NI9238_7751";

        /// <inheritdoc/>
        public void Build(ICatalogItemBuilder builder)
        {
            IModuleHighLevelHelper moduleHelper = builder.GetHighLevelHelper<IModuleHighLevelHelper>();
            IProcess rootProcess = moduleHelper.CreateRoot(CompactDAQModuleKind.Name, LocalizedStrings.CSeriesVoltageInputModule, LocalName);

            // Uses the same ai0 to ai3 layout as the 9222 item.
            builder.SetValue(rootProcess, DAQmxSymbols.AIChannels, new[] { "ai0", "ai1", "ai2", "ai3" });
            var softFrontPanels = new[] { "NationalInstruments.InstrumentFramework.AnalogInput" };
            builder.SetValue(rootProcess, SoftFrontPanelSymbols.SupportedSoftFrontPanels, softFrontPanels);
            CatalogItemUtilities.AddDiagnosticSupport(builder, rootProcess, false);
            moduleHelper.AddModuleConnector(rootProcess, new CSeriesSlotConnectorInfo());

            var fpgaSdHelper = new CSeriesFpgaSdHelper(builder);
            // Its FPGA name follows the same NI_ pattern as the voltage input modules above.
            fpgaSdHelper.TryAddFpgaInternals(rootProcess, "NI_9238", LocalizedStrings.CSeriesVoltageInputModule);
        }
    }
    /// <summary>
    /// Represents a 9218 C Series analog input module.
    /// </summary>
    [ExportItemToCatalog(typeof(NI9218DSUB_7779CatalogItem))]
    [WithHardwareIdentifierMetadata(9, 4243, 30585)]
    [WithHardwareDetectionMetadata(HardwareDetection.None)]
    [WithModuleMetadata(typeof(CompactDaqConnectorCatalogItem), 1, 0)]
    [PartMetadata("LicenseIdentifier", "{D040593E-F184-4AE5-9FEF-C98560B096D8}")]
    public class NI9218DSUB_7779CatalogItem : ICatalogItemExport<CompactDAQModuleKind>
    {
        /// <summary>
        /// Gets the name of the catalog item.
        /// </summary>
        public static readonly XName Name = XName.Get(LocalName, "http://www.ni.com/DAQmx.SystemDesigner.Plugin/SystemModel");

        /// <summary>
        /// The Dsub variant of the 9218. It shares its FPGA name with the next class but has its
        /// own LocalName and hardware identifier.
        /// </summary>
        private const string LocalName = "NI9218DSUB_7779";

        /// <inheritdoc/>
        public void Build(ICatalogItemBuilder builder)
        {
            IModuleHighLevelHelper moduleHelper = builder.GetHighLevelHelper<IModuleHighLevelHelper>();
            // Uses the universal analog input display text instead of the voltage input one. The
            // same text goes to the FPGA helper at the end of Build.
            IProcess rootProcess = moduleHelper.CreateRoot(CompactDAQModuleKind.Name, LocalizedStrings.CSeriesUniversalAnalogInputModule, LocalName);

            // This module exposes only two analog input channels, ai0 and ai1.
            builder.SetValue(rootProcess, DAQmxSymbols.AIChannels, new[] { "ai0", "ai1" });
            var softFrontPanels = new[] { "NationalInstruments.InstrumentFramework.AnalogInput" };
            builder.SetValue(rootProcess, SoftFrontPanelSymbols.SupportedSoftFrontPanels, softFrontPanels);
            CatalogItemUtilities.AddDiagnosticSupport(builder, rootProcess, false);
            // Twelve accessory names: six kinds in a 9-pin Dsub form, followed by the same six
            // kinds in a front-mount form.
            string[] accessoryLocations = new[] {
                "9-Pin Dsub Screw Terminal",
                "9-Pin Dsub 20mA Current",
                "9-Pin Dsub 120 Ohm Quarter Bridge Completion",
                "9-Pin Dsub 350 Ohm Quarter Bridge Completion",
                "9-Pin Dsub Half Bridge",
                "9-Pin Dsub 60V Attenuator",
                "Front-mount Dsub Screw Terminal",
                "Front-mount Dsub 20mA Current",
                "Front-mount Dsub 120 Ohm Quarter Bridge Completion",
                "Front-mount Dsub 350 Ohm Quarter Bridge Completion",
                "Front-mount Dsub Half Bridge",
                "Front-mount Dsub 60V Attenuator",
            };
            // Connector0 and Connector1 get indices 0 and 1 and share one accessory array, so both
            // offer the same twelve choices. Each has its own localized label.
            moduleHelper.AddAccessorySlot(rootProcess, "Connector0", 0, accessoryLocations, LocalizedStrings.Connector0);
            moduleHelper.AddAccessorySlot(rootProcess, "Connector1", 1, accessoryLocations, LocalizedStrings.Connector1);
            // The module connector comes after both accessory slots, so the root already holds its
            // accessory slots when the connector is added.
            moduleHelper.AddModuleConnector(rootProcess, new CSeriesSlotConnectorInfo());

            var fpgaSdHelper = new CSeriesFpgaSdHelper(builder);
            // Passes NI_9218, the same FPGA name the 10-pin item uses, even though the two
            // LocalName values differ.
            fpgaSdHelper.TryAddFpgaInternals(rootProcess, "NI_9218", LocalizedStrings.CSeriesUniversalAnalogInputModule);
        }
    }
    /// <summary>
    /// Represents a 9218 C Series analog input module.
    /// </summary>
    [ExportItemToCatalog(typeof(NI9218_777ACatalogItem))]
    [WithHardwareIdentifierMetadata(9, 4243, 30586)]
    [WithHardwareDetectionMetadata(HardwareDetection.None)]
    [WithModuleMetadata(typeof(CompactDaqConnectorCatalogItem), 1, 0)]
    [PartMetadata("LicenseIdentifier", "{D040593E-F184-4AE5-9FEF-C98560B096D8}")]
    public class NI9218_777ACatalogItem : ICatalogItemExport<CompactDAQModuleKind>
    {
        /// <summary>
        /// Gets the name of the catalog item.
        /// </summary>
        public static readonly XName Name = XName.Get(LocalName, "http://www.ni.com/DAQmx.SystemDesigner.Plugin/SystemModel");

        /// <summary>
        /// The 10-pin variant of the 9218. Its hardware identifier's last argument is one above the
        /// Dsub variant's.
        /// </summary>
        private const string LocalName = "NI9218_777A";

        /// <inheritdoc/>
        public void Build(ICatalogItemBuilder builder)
        {
            IModuleHighLevelHelper moduleHelper = builder.GetHighLevelHelper<IModuleHighLevelHelper>();
            IProcess rootProcess = moduleHelper.CreateRoot(CompactDAQModuleKind.Name, LocalizedStrings.CSeriesUniversalAnalogInputModule, LocalName);

            // Uses the same two channels as the Dsub variant.
            builder.SetValue(rootProcess, DAQmxSymbols.AIChannels, new[] { "ai0", "ai1" });
            var softFrontPanels = new[] { "NationalInstruments.InstrumentFramework.AnalogInput" };
            builder.SetValue(rootProcess, SoftFrontPanelSymbols.SupportedSoftFrontPanels, softFrontPanels);
            CatalogItemUtilities.AddDiagnosticSupport(builder, rootProcess, false);
            // Six accessory names, all in 10-pin form, matching the six kinds in the Dsub list.
            string[] accessoryLocations = new[] {
                "10-Pin Screw Terminal",
                "10-Pin 20mA Current",
                "10-Pin 120 Ohm Quarter Bridge Completion",
                "10-Pin 350 Ohm Quarter Bridge Completion",
                "10-Pin Half Bridge",
                "10-Pin 60V Attenuator"
            };
            // Both connectors share this six-entry array, with indices 0 and 1 as in the Dsub
            // variant.
            moduleHelper.AddAccessorySlot(rootProcess, "Connector0", 0, accessoryLocations, LocalizedStrings.Connector0);
            moduleHelper.AddAccessorySlot(rootProcess, "Connector1", 1, accessoryLocations, LocalizedStrings.Connector1);
            moduleHelper.AddModuleConnector(rootProcess, new CSeriesSlotConnectorInfo());

            var fpgaSdHelper = new CSeriesFpgaSdHelper(builder);
            // Shares this FPGA name and display text with the Dsub variant.
            fpgaSdHelper.TryAddFpgaInternals(rootProcess, "NI_9218", LocalizedStrings.CSeriesUniversalAnalogInputModule);
        }
    }
    /// <summary>
    /// Represents a 9361 C Series counter input module.
    /// </summary>
    [ExportItemToCatalog(typeof(NI9361_777FCatalogItem))]
    [WithHardwareIdentifierMetadata(9, 4243, 30591)]
    [WithHardwareDetectionMetadata(HardwareDetection.None)]
    [WithModuleMetadata(typeof(CompactDaqConnectorCatalogItem), 1, 0)]
    [PartMetadata("LicenseIdentifier", "{D040593E-F184-4AE5-9FEF-C98560B096D8}")]
    public class NI9361_777FCatalogItem : ICatalogItemExport<CompactDAQModuleKind>
    {
        /// <summary>
        /// Gets the name of the catalog item.
        /// </summary>
        public static readonly XName Name = XName.Get(LocalName, "http://www.ni.com/DAQmx.SystemDesigner.Plugin/SystemModel");

        /// <summary>
        /// Feeds both Name and CreateRoot for the counter input module.
        /// </summary>
        private const string LocalName = "NI9361_777F";

        /// <inheritdoc/>
        public void Build(ICatalogItemBuilder builder)
        {
            IModuleHighLevelHelper moduleHelper = builder.GetHighLevelHelper<IModuleHighLevelHelper>();
            IProcess rootProcess = moduleHelper.CreateRoot(CompactDAQModuleKind.Name, LocalizedStrings.CSeriesCounterDigitalInputModule, LocalName);

            // The counter input channel names come from GetCounterNames with a count of 8 rather
            // than a literal list. No analog input channels are set on this module.
            builder.SetValue(rootProcess, DAQmxSymbols.CIChannels, CatalogItemUtilities.GetCounterNames(8));
            // Only the counter input panel is offered. The trailing comma does not add an empty
            // entry.
            var softFrontPanels = new[] { "NationalInstruments.InstrumentFramework.CounterInput", };
            builder.SetValue(rootProcess, SoftFrontPanelSymbols.SupportedSoftFrontPanels, softFrontPanels);
            CatalogItemUtilities.AddDiagnosticSupport(builder, rootProcess, false);
            moduleHelper.AddModuleConnector(rootProcess, new CSeriesSlotConnectorInfo());

            var fpgaSdHelper = new CSeriesFpgaSdHelper(builder);
            // Passes the counter and digital input display text, the same text given to
            // CreateRoot.
            fpgaSdHelper.TryAddFpgaInternals(rootProcess, "NI_9361", LocalizedStrings.CSeriesCounterDigitalInputModule);
        }
    }

    /// <summary>
    /// Represents a C Series digital module.
    /// </summary>
    [ExportItemToCatalog(typeof(NI9437_778DCatalogItem))]
    [WithHardwareIdentifierMetadata(9, 4243, 30605)]
    [WithHardwareDetectionMetadata(HardwareDetection.None)]
    [WithModuleMetadata(typeof(CompactDaqConnectorCatalogItem), 1, 0)]
    [PartMetadata("LicenseIdentifier", "{D040593E-F184-4AE5-9FEF-C98560B096D8}")]
    public class NI9437_778DCatalogItem : ICatalogItemExport<CompactDAQModuleKind>
    {
        /// <summary>
        /// Gets the name of the catalog item.
        /// </summary>
        public static readonly XName Name = XName.Get(LocalName, "http://www.ni.com/DAQmx.SystemDesigner.Plugin/SystemModel");

        /// <summary>
        /// Feeds both Name and CreateRoot for the digital module.
        /// </summary>
        private const string LocalName = "NI9437_778D";

        /// <inheritdoc/>
        public void Build(ICatalogItemBuilder builder)
        {
            IModuleHighLevelHelper moduleHelper = builder.GetHighLevelHelper<IModuleHighLevelHelper>();
            IProcess rootProcess = moduleHelper.CreateRoot(CompactDAQModuleKind.Name, LocalizedStrings.CSeriesDigitalModule, LocalName);

            // Four counter input channels are written out literally here, while the 9361 item
            // builds its channel list through GetCounterNames.
            builder.SetValue(rootProcess, DAQmxSymbols.CIChannels, new[] { "ctr0", "ctr1", "ctr2", "ctr3" });
            // Digital input line names come from GetLineNames, called with the tuple (0, 8).
            builder.SetValue(rootProcess, DAQmxSymbols.DILines, CatalogItemUtilities.GetLineNames((0, 8)));
            // One port, port0, is stored next to the line names.
            builder.SetValue(rootProcess, DAQmxSymbols.DIPorts, new[] { "port0" });
            // Two panels are listed because this module sets both counter input channels and
            // digital input lines and ports.
            var softFrontPanels = new[] { "NationalInstruments.InstrumentFramework.CounterInput", 
                                          "NationalInstruments.InstrumentFramework.DigitalInput", };
            builder.SetValue(rootProcess, SoftFrontPanelSymbols.SupportedSoftFrontPanels, softFrontPanels);
            // Uses the same false diagnostic flag as the analog and counter modules.
            CatalogItemUtilities.AddDiagnosticSupport(builder, rootProcess, false);
            moduleHelper.AddModuleConnector(rootProcess, new CSeriesSlotConnectorInfo());

            var fpgaSdHelper = new CSeriesFpgaSdHelper(builder);
            // Uses the digital module display text, matching CreateRoot, like every other module
            // in this file.
            fpgaSdHelper.TryAddFpgaInternals(rootProcess, "NI_9437", LocalizedStrings.CSeriesDigitalModule);
        }
    }
}
