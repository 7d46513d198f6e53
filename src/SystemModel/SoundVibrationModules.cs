/*
 * Defines catalog entries for four more modules in the same CompactDAQ namespace: a digital input,
 * a digital output, a sound-and-vibration input and a voltage output. Each class is exported by
 * its attributes. When Build is called, it creates a root process through the module helper and
 * then sets channel or line names, a supported soft front panel, diagnostic support, a slot
 * connector and FPGA internals on it. The process returned by CreateRoot is the only thing carried
 * between steps, so it must exist before any SetValue call, and the classes keep no state of their
 * own.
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
    // NI 9425
    [WithModuleMetadata(typeof(CompactDaqConnectorCatalogItem), 1, 0)]
    [ExportItemToCatalog(typeof(NI9425Spring_7923CatalogItem))]
    [PartMetadata("LicenseIdentifier", "{D040593E-F184-4AE5-9FEF-C98560B096D8}")]
    [WithHardwareIdentifierMetadata(9, 4243, 31011)]
    [WithHardwareDetectionMetadata(HardwareDetection.None)]
    public class NI9425Spring_7923CatalogItem : ICatalogItemExport<CompactDAQModuleKind>
    {
        /// <summary>
        /// Combines LocalName with the fixed namespace. Declaring the const after this field still
        /// works, because constants are resolved at compile time.
        /// </summary>
        public static readonly XName Name = XName.Get(LocalName, "http://www.hwvendor.example/DAQmx.SystemDesigner.Plugin/SystemModel");
        private const string LocalName = "NI9425Spring_7923";

        /// <summary>
        /// Same build sequence as the analog items, except that the module is described by digital
        /// lines and a port instead of analog channels.
        /// </summary>
        public void Build(ICatalogItemBuilder builder)
        {
            IModuleHighLevelHelper moduleHelper = builder.GetHighLevelHelper<IModuleHighLevelHelper>();
            // The digital label is shared by the input and output items in this file, so only
            // LocalName and the attributes tell them apart here.
            IProcess module = moduleHelper.CreateRoot(
                CompactDAQModuleKind.Name,
                LocalizedStrings.CSeriesDigitalModule,
                LocalName);
            // Line names are produced by the helper from the tuple (0, 32), so the range lives in
            // this call, while the port list beside it is a literal.
            builder.SetValue(module, DAQmxSymbols.DILines, CatalogItemUtilities.GetLineNames((0, 32)));
            // A single port is declared. Lines and port go under the DI symbols, which pair with
            // the digital-input front panel set next.
            builder.SetValue(module, DAQmxSymbols.DIPorts, new string[] { "port0" });
            string[] array = new string[] { "NationalInstruments.InstrumentFramework.DigitalInput" };
            builder.SetValue(module, SoftFrontPanelSymbols.SupportedSoftFrontPanels, (IEnumerable<string>)array);
            CatalogItemUtilities.AddDiagnosticSupport(builder, module, false);
            moduleHelper.AddModuleConnector(module, new CSeriesSlotConnectorInfo());

            // Default FPGA IO Nodes

            CSeriesFpgaSdHelper fpgaSdHelper = new CSeriesFpgaSdHelper(builder);
            // The FPGA name is passed apart from LocalName, which carries the extra Spring suffix.
            fpgaSdHelper.TryAddFpgaInternals(
                module,
                "NI_9425",
                LocalizedStrings.CSeriesDigitalModule);
        }
    }

    // NI 9476
    [WithModuleMetadata(typeof(CompactDaqConnectorCatalogItem), 1, 0)]
    [ExportItemToCatalog(typeof(NI9476Spring_7924CatalogItem))]
    [PartMetadata("LicenseIdentifier", "{D040593E-F184-4AE5-9FEF-C98560B096D8}")]
    [WithHardwareIdentifierMetadata(9, 4243, 31012)]
    [WithHardwareDetectionMetadata(HardwareDetection.None)]
    public class NI9476Spring_7924CatalogItem : ICatalogItemExport<CompactDAQModuleKind>
    {
        public static readonly XName Name = XName.Get(LocalName, "http://www.hwvendor.example/DAQmx.SystemDesigner.Plugin/SystemModel");
        private const string LocalName = "NI9476Spring_7924";

        public void Build(ICatalogItemBuilder builder)
        {
            IModuleHighLevelHelper moduleHelper = builder.GetHighLevelHelper<IModuleHighLevelHelper>();
            IProcess module = moduleHelper.CreateRoot(
                CompactDAQModuleKind.Name,
                LocalizedStrings.CSeriesDigitalModule,
                LocalName);
            // Mirror of the input item: the same (0, 32) line range and single port, written under
            // the DO symbols so they pair with the digital-output front panel.
            builder.SetValue(module, DAQmxSymbols.DOLines, CatalogItemUtilities.GetLineNames((0, 32)));
            builder.SetValue(module, DAQmxSymbols.DOPorts, new string[] { "port0" });
            string[] array = new string[] { "NationalInstruments.InstrumentFramework.DigitalOutput" };
            builder.SetValue(module, SoftFrontPanelSymbols.SupportedSoftFrontPanels, (IEnumerable<string>)array);
            CatalogItemUtilities.AddDiagnosticSupport(builder, module, false);
            moduleHelper.AddModuleConnector(module, new CSeriesSlotConnectorInfo());

            // Default FPGA IO Nodes

            CSeriesFpgaSdHelper fpgaSdHelper = new CSeriesFpgaSdHelper(builder);
            fpgaSdHelper.TryAddFpgaInternals(
                module,
                "NI_9476",
                LocalizedStrings.CSeriesDigitalModule);
        }
    }

    // NI 9231
    [WithModuleMetadata(typeof(CompactDaqConnectorCatalogItem), 1, 0)]
    [ExportItemToCatalog(typeof(NI9231_7931CatalogItem))]
    [PartMetadata("LicenseIdentifier", "{D040593E-F184-4AE5-9FEF-C98560B096D8}")]
    [WithHardwareIdentifierMetadata(9, 4243, 31025)]
    [WithHardwareDetectionMetadata(HardwareDetection.None)]
    public class NI9231_7931CatalogItem : ICatalogItemExport<CompactDAQModuleKind>
    {
        public static readonly XName Name = XName.Get(LocalName, "http://www.hwvendor.example/DAQmx.SystemDesigner.Plugin/SystemModel");
        private const string LocalName = "NI9231_7931";

        public void Build(ICatalogItemBuilder builder)
        {
            IModuleHighLevelHelper moduleHelper = builder.GetHighLevelHelper<IModuleHighLevelHelper>();
            IProcess module = moduleHelper.CreateRoot(
                CompactDAQModuleKind.Name,
                LocalizedStrings.CSeriesSoundAndVibrationInputModule,
                LocalName);
            // Eight analog-input channels from the helper with the analog-input front panel. Only
            // the sound-and-vibration label sets this apart from the voltage and current input
            // items.
            builder.SetValue(module, DAQmxSymbols.AIChannels, CatalogItemUtilities.GetAnalogInputNames(8));
            string[] array = new string[] { "NationalInstruments.InstrumentFramework.AnalogInput" };
            builder.SetValue(module, SoftFrontPanelSymbols.SupportedSoftFrontPanels, (IEnumerable<string>)array);
            CatalogItemUtilities.AddDiagnosticSupport(builder, module, false);
            moduleHelper.AddModuleConnector(module, new CSeriesSlotConnectorInfo());

            // Default FPGA IO Nodes

            CSeriesFpgaSdHelper fpgaSdHelper = new CSeriesFpgaSdHelper(builder);
            fpgaSdHelper.TryAddFpgaInternals(
                module,
                "NI_9231",
                LocalizedStrings.CSeriesSoundAndVibrationInputModule);
        }
    }

    // NI 9262
    [WithModuleMetadata(typeof(CompactDaqConnectorCatalogItem), 1, 0)]
    [ExportItemToCatalog(typeof(NI9262_7998CatalogItem))]
    [PartMetadata("LicenseIdentifier", "{D040593E-F184-4AE5-9FEF-C98560B096D8}")]
    [WithHardwareIdentifierMetadata(9, 4243, 31128)]
    [WithHardwareDetectionMetadata(HardwareDetection.None)]
    public class NI9262_7998CatalogItem : ICatalogItemExport<CompactDAQModuleKind>
    {
        public static readonly XName Name = XName.Get(LocalName, "http://www.hwvendor.example/DAQmx.SystemDesigner.Plugin/SystemModel");
        private const string LocalName = "NI9262_7998";

        public void Build(ICatalogItemBuilder builder)
        {
            IModuleHighLevelHelper moduleHelper = builder.GetHighLevelHelper<IModuleHighLevelHelper>();
            IProcess module = moduleHelper.CreateRoot(
                CompactDAQModuleKind.Name,
                LocalizedStrings.CSeriesVoltageOutputModule,
                LocalName);
            // Six output channel names under AOChannels. This is the only helper-generated channel
            // count in the document that is not eight.
            builder.SetValue(module, DAQmxSymbols.AOChannels, CatalogItemUtilities.GetAnalogOutputNames(6));
            string[] array = new string[] { "NationalInstruments.InstrumentFramework.AnalogOutput" };
            // The cast fixes the SetValue type to IEnumerable<string>. The single entry names the
            // analog-output panel, matching the AO channels above.
            builder.SetValue(module, SoftFrontPanelSymbols.SupportedSoftFrontPanels, (IEnumerable<string>)array);
            CatalogItemUtilities.AddDiagnosticSupport(builder, module, false);
            moduleHelper.AddModuleConnector(module, new CSeriesSlotConnectorInfo());

            // Default FPGA IO Nodes

            CSeriesFpgaSdHelper fpgaSdHelper = new CSeriesFpgaSdHelper(builder);
            // The voltage-output label is reused for the FPGA internals, matching the label given
            // to CreateRoot.
            fpgaSdHelper.TryAddFpgaInternals(
                module,
                "NI_9262",
                LocalizedStrings.CSeriesVoltageOutputModule);
        }
    }
}
