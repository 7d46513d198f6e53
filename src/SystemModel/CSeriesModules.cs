/*
 * Defines catalog entries for five C Series modules that fit a CompactDAQ connector. Each class is
 * exported to the catalog through its attributes and describes its module when the catalog calls
 * Build. Every Build follows the same path: it fetches the module helper from the builder and
 * creates the root process. It then attaches channel names, supported soft front panels,
 * diagnostic support, a slot connector and FPGA internals to that process. The classes share no
 * state, and the only thing carried between steps is the process returned by CreateRoot, so it
 * must be created before any value is set.
 */
using NationalInstruments.DAQmx.SystemDesigner.Plugin.Resources;
using NationalInstruments.SoftFrontPanel.SystemModel;
using NationalInstruments.SourceModel;
using NationalInstruments.SystemManagement;
using NationalInstruments.SystemModel;
using System.Collections.Generic;
using System.ComponentModel.Composition;
using System.Xml.Linq;

namespace NationalInstruments.DAQmx.SystemDesign.SystemModel
{
    // NI 9253
    [WithModuleMetadata(typeof(CompactDaqConnectorCatalogItem), 1, 0)]
    [ExportItemToCatalog(typeof(NI9253_79C5CatalogItem))]
    [PartMetadata("LicenseIdentifier", "{D040593E-F184-4AE5-9FEF-C98560B096D8}")]
    [WithHardwareIdentifierMetadata(9, 4243, 31173)]
    [WithHardwareDetectionMetadata(HardwareDetection.None)]
    public class NI9253_79C5CatalogItem : ICatalogItemExport<CompactDAQModuleKind>
    {
        /// <summary>
        /// Qualified catalog name built from LocalName in a fixed namespace. It can use LocalName
        /// although that is declared below it, because a const is substituted at compile time, so
        /// field order does not change the value.
        /// </summary>
        public static readonly XName Name = XName.Get(LocalName, "http://www.hwvendor.example/DAQmx.SystemDesigner.Plugin/SystemModel");
        /// <summary>
        /// The same string is passed to CreateRoot, so the root process and the exported XName
        /// carry one identifier, and changing it here changes both.
        /// </summary>
        private const string LocalName = "NI9253_79C5";

        /// <summary>
        /// All values are written through this builder onto the single process created at the
        /// start, and the FPGA helper below is constructed from the same builder.
        /// </summary>
        public void Build(ICatalogItemBuilder builder)
        {
            IModuleHighLevelHelper moduleHelper = builder.GetHighLevelHelper<IModuleHighLevelHelper>();
            // CreateRoot returns the process that every later call targets, so it has to run
            // first. It also sets the module kind and the current-input label.
            IProcess module = moduleHelper.CreateRoot(
                CompactDAQModuleKind.Name,
                LocalizedStrings.CSeriesCurrentInputModule,
                LocalName);
            // Channel names come from the helper with a count of 8 rather than a literal list, so
            // the count is the one thing to change for a different channel total.
            builder.SetValue(module, DAQmxSymbols.AIChannels, CatalogItemUtilities.GetAnalogInputNames(8));
            string[] array = new string[] { "NationalInstruments.InstrumentFramework.AnalogInput" };
            // The cast gives the value the static type IEnumerable<string>, so the SetValue call
            // is bound for that type instead of string[]. The one entry names the analog-input
            // front panel.
            builder.SetValue(module, SoftFrontPanelSymbols.SupportedSoftFrontPanels, (IEnumerable<string>)array);
            // Diagnostic support is added with the flag false, as in every item of this file.
            CatalogItemUtilities.AddDiagnosticSupport(builder, module, false);
            // A new connector info is created on each build, so no connector object is shared
            // between modules.
            moduleHelper.AddModuleConnector(module, new CSeriesSlotConnectorInfo());

            // Default FPGA IO Nodes

            CSeriesFpgaSdHelper fpgaSdHelper = new CSeriesFpgaSdHelper(builder);
            // The FPGA name and the label are passed separately from LocalName. The helper
            // received the builder at construction and receives the module here.
            fpgaSdHelper.TryAddFpgaInternals(
                module,
                "NI_9253",
                LocalizedStrings.CSeriesCurrentInputModule);
        }
    }

    // NI 9252
    [WithModuleMetadata(typeof(CompactDaqConnectorCatalogItem), 1, 0)]
    [ExportItemToCatalog(typeof(NI9252_79C9CatalogItem))]
    [PartMetadata("LicenseIdentifier", "{D040593E-F184-4AE5-9FEF-C98560B096D8}")]
    [WithHardwareIdentifierMetadata(9, 4243, 31177)]
    [WithHardwareDetectionMetadata(HardwareDetection.None)]
    public class NI9252_79C9CatalogItem : ICatalogItemExport<CompactDAQModuleKind>
    {
        public static readonly XName Name = XName.Get(LocalName, "http://www.hwvendor.example/DAQmx.SystemDesigner.Plugin/SystemModel");
        /// <summary>
        /// This string and the attributes are all that separate this item from the DSub variant,
        /// which passes the same channels, label and FPGA name.
        /// </summary>
        private const string LocalName = "NI9252_79C9";

        public void Build(ICatalogItemBuilder builder)
        {
            IModuleHighLevelHelper moduleHelper = builder.GetHighLevelHelper<IModuleHighLevelHelper>();
            IProcess module = moduleHelper.CreateRoot(
                CompactDAQModuleKind.Name,
                LocalizedStrings.CSeriesVoltageInputModule,
                LocalName);
            // Eight analog-input channels with the same front panel as the current-input item
            // above; only the label differs.
            builder.SetValue(module, DAQmxSymbols.AIChannels, CatalogItemUtilities.GetAnalogInputNames(8));
            string[] array = new string[] { "NationalInstruments.InstrumentFramework.AnalogInput" };
            builder.SetValue(module, SoftFrontPanelSymbols.SupportedSoftFrontPanels, (IEnumerable<string>)array);
            CatalogItemUtilities.AddDiagnosticSupport(builder, module, false);
            moduleHelper.AddModuleConnector(module, new CSeriesSlotConnectorInfo());

            // Default FPGA IO Nodes

            CSeriesFpgaSdHelper fpgaSdHelper = new CSeriesFpgaSdHelper(builder);
            fpgaSdHelper.TryAddFpgaInternals(
                module,
                "NI_9252",
                LocalizedStrings.CSeriesVoltageInputModule);
        }
    }

    // NI 9252 (DSub)
    [WithModuleMetadata(typeof(CompactDaqConnectorCatalogItem), 1, 0)]
    [ExportItemToCatalog(typeof(NI9252DSUB_79CBCatalogItem))]
    [PartMetadata("LicenseIdentifier", "{D040593E-F184-4AE5-9FEF-C98560B096D8}")]
    [WithHardwareIdentifierMetadata(9, 4243, 31179)]
    [WithHardwareDetectionMetadata(HardwareDetection.None)]
    public class NI9252DSUB_79CBCatalogItem : ICatalogItemExport<CompactDAQModuleKind>
    {
        public static readonly XName Name = XName.Get(LocalName, "http://www.hwvendor.example/DAQmx.SystemDesigner.Plugin/SystemModel");
        private const string LocalName = "NI9252DSUB_79CB";

        public void Build(ICatalogItemBuilder builder)
        {
            IModuleHighLevelHelper moduleHelper = builder.GetHighLevelHelper<IModuleHighLevelHelper>();
            IProcess module = moduleHelper.CreateRoot(
                CompactDAQModuleKind.Name,
                LocalizedStrings.CSeriesVoltageInputModule,
                LocalName);
            builder.SetValue(module, DAQmxSymbols.AIChannels, CatalogItemUtilities.GetAnalogInputNames(8));
            string[] array = new string[] { "NationalInstruments.InstrumentFramework.AnalogInput" };
            builder.SetValue(module, SoftFrontPanelSymbols.SupportedSoftFrontPanels, (IEnumerable<string>)array);
            CatalogItemUtilities.AddDiagnosticSupport(builder, module, false);
            moduleHelper.AddModuleConnector(module, new CSeriesSlotConnectorInfo());

            // Default FPGA IO Nodes

            CSeriesFpgaSdHelper fpgaSdHelper = new CSeriesFpgaSdHelper(builder);
            // Reuses "NI_9252", so both 9252 items request the same FPGA internals.
            fpgaSdHelper.TryAddFpgaInternals(
                module,
                "NI_9252",
                LocalizedStrings.CSeriesVoltageInputModule);
        }
    }

    // NI 9266 (DSub)
    [WithModuleMetadata(typeof(CompactDaqConnectorCatalogItem), 1, 0)]
    [ExportItemToCatalog(typeof(NI9266DSUB_79FDCatalogItem))]
    [PartMetadata("LicenseIdentifier", "{D040593E-F184-4AE5-9FEF-C98560B096D8}")]
    [WithHardwareIdentifierMetadata(9, 4243, 31229)]
    [WithHardwareDetectionMetadata(HardwareDetection.None)]
    public class NI9266DSUB_79FDCatalogItem : ICatalogItemExport<CompactDAQModuleKind>
    {
        public static readonly XName Name = XName.Get(LocalName, "http://www.hwvendor.example/DAQmx.SystemDesigner.Plugin/SystemModel");
        private const string LocalName = "NI9266DSUB_79FD";

        public void Build(ICatalogItemBuilder builder)
        {
            IModuleHighLevelHelper moduleHelper = builder.GetHighLevelHelper<IModuleHighLevelHelper>();
            IProcess module = moduleHelper.CreateRoot(
                CompactDAQModuleKind.Name,
                LocalizedStrings.CSeriesCurrentOutputModule,
                LocalName);
            // This is an output module, so channel names go under AOChannels from the output-name
            // helper, and the front panel entry is the analog-output one. Keep the two consistent
            // when editing.
            builder.SetValue(module, DAQmxSymbols.AOChannels, CatalogItemUtilities.GetAnalogOutputNames(8));
            string[] array = new string[] { "NationalInstruments.InstrumentFramework.AnalogOutput" };
            builder.SetValue(module, SoftFrontPanelSymbols.SupportedSoftFrontPanels, (IEnumerable<string>)array);
            CatalogItemUtilities.AddDiagnosticSupport(builder, module, false);
            moduleHelper.AddModuleConnector(module, new CSeriesSlotConnectorInfo());

            // Default FPGA IO Nodes

            CSeriesFpgaSdHelper fpgaSdHelper = new CSeriesFpgaSdHelper(builder);
            fpgaSdHelper.TryAddFpgaInternals(
                module,
                "NI_9266",
                LocalizedStrings.CSeriesCurrentOutputModule);
        }
    }

    // NI 9210
    [WithModuleMetadata(typeof(CompactDaqConnectorCatalogItem), 1, 0)]
    [ExportItemToCatalog(typeof(NI9210_7A27CatalogItem))]
    [PartMetadata("LicenseIdentifier", "{D040593E-F184-4AE5-9FEF-C98560B096D8}")]
    [WithHardwareIdentifierMetadata(9, 4243, 31271)]
    [WithHardwareDetectionMetadata(HardwareDetection.None)]
    public class NI9210_7A27CatalogItem : ICatalogItemExport<CompactDAQModuleKind>
    {
        public static readonly XName Name = XName.Get(LocalName, "http://www.hwvendor.example/DAQmx.SystemDesigner.Plugin/SystemModel");
        private const string LocalName = "NI9210_7A27";

        public void Build(ICatalogItemBuilder builder)
        {
            IModuleHighLevelHelper moduleHelper = builder.GetHighLevelHelper<IModuleHighLevelHelper>();
            IProcess module = moduleHelper.CreateRoot(
                CompactDAQModuleKind.Name,
                LocalizedStrings.CSeriesTemperatureInputModule,
                LocalName);
            // Unlike the other items, the four channel names are written out literally rather than
            // produced by a helper.
            builder.SetValue(module, DAQmxSymbols.AIChannels, new string[] { "ai0", "ai1", "ai2", "ai3" });
            // This is the only item here that also sets internal analog-input channels. These
            // names are stored as given, apart from the user channel list above.
            builder.SetValue(module, DAQmxSymbols.AIInternalChannels, new string[] { "_aignd_vs_aignd", "_calref_vs_aignd", "_cjtemp" });
            string[] array = new string[] { "NationalInstruments.InstrumentFramework.AnalogInput" };
            builder.SetValue(module, SoftFrontPanelSymbols.SupportedSoftFrontPanels, (IEnumerable<string>)array);
            CatalogItemUtilities.AddDiagnosticSupport(builder, module, false);
            moduleHelper.AddModuleConnector(module, new CSeriesSlotConnectorInfo());

            // Default FPGA IO Nodes

            CSeriesFpgaSdHelper fpgaSdHelper = new CSeriesFpgaSdHelper(builder);
            fpgaSdHelper.TryAddFpgaInternals(
                module,
                "NI_9210",
                LocalizedStrings.CSeriesTemperatureInputModule);
        }
    }
}
