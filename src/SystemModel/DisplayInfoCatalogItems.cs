using System;
using System.ComponentModel.Composition;
using System.Xml.Linq;
using NationalInstruments.DAQmx.SystemDesigner.Plugin.Resources;
using NationalInstruments.Restricted;
using NationalInstruments.SourceModel;
using NationalInstruments.SourceModel.Persistence;
using NationalInstruments.SourceModel.Sets;
using NationalInstruments.SystemManagement;
using NationalInstruments.SystemModel;
using NationalInstruments.SoftFrontPanel.SystemModel;

// Catalog items named by the display infos in SystemDiagram/DisplayInfoClasses.cs that no other
// file defines. Each is a plain C Series module built like its neighbours (NI9472_7162,
// NI9469_75EB): a CompactDAQ module root, diagnostics, the C Series slot connector and, when that
// plug-in is loaded, the FPGA internals. Only NI9472Spring_793B has a neighbour of the same model
// (NI9472_7162), so only it gets channels, lines and soft front panels; the others carry none.
// Each takes the licence identifier of its display info.
namespace NationalInstruments.DAQmx.SystemDesign.SystemModel
{
    /// <summary>
    /// NI9386CatalogItem catalog item
    /// </summary>
    [ExportItemToCatalog(typeof(NI9386CatalogItem))]
    [PartMetadata("LicenseIdentifier", "{B96A5DDA-4DC2-4D3B-A8A7-11C2F5D31983}")]
    [WithHardwareDetectionMetadata(HardwareDetection.None)]
    [WithModuleMetadata(typeof(CompactDaqConnectorCatalogItem), 1, 0)]
    public class NI9386CatalogItem : ICatalogItemExport<CompactDAQModuleKind>
    {
        private const string LocalName = "NI9386";

        /// <summary>
        /// Name of the catalog item.
        /// </summary>
        public static readonly XName Name = XName.Get(LocalName, CatalogItemUtilities.DAQmxPluginNamespaceUrl);

        /// <summary>
        /// Builds the catalog item.
        /// </summary>
        /// <param name="builder">The builder.</param>
        public void Build(ICatalogItemBuilder builder)
        {
            var moduleHelper = builder.GetHighLevelHelper<IModuleHighLevelHelper>();

            IProcess moduleProcess = moduleHelper.CreateRoot(CompactDAQModuleKind.Name, LocalizedStrings.CSeriesDigitalModule, LocalName, null, 1);

            CatalogItemUtilities.AddDiagnosticSupport(builder, moduleProcess, selfCalibration: false);

            moduleHelper.AddModuleConnector(moduleProcess, new CSeriesSlotConnectorInfo());

            var fpgaSdHelper = new CSeriesFpgaSdHelper(builder);
            fpgaSdHelper.TryAddFpgaInternals(moduleProcess, "NI_9386", LocalizedStrings.CSeriesDigitalModule);
        }
    }

    /// <summary>
    /// NI9381CatalogItem catalog item
    /// </summary>
    [ExportItemToCatalog(typeof(NI9381CatalogItem))]
    [PartMetadata("LicenseIdentifier", "{23400974-B8D8-4741-A579-BA82BCC46DCF}")]
    [WithHardwareDetectionMetadata(HardwareDetection.None)]
    [WithModuleMetadata(typeof(CompactDaqConnectorCatalogItem), 1, 0)]
    public class NI9381CatalogItem : ICatalogItemExport<CompactDAQModuleKind>
    {
        private const string LocalName = "NI9381";

        /// <summary>
        /// Name of the catalog item.
        /// </summary>
        public static readonly XName Name = XName.Get(LocalName, CatalogItemUtilities.DAQmxPluginNamespaceUrl);

        /// <summary>
        /// Builds the catalog item.
        /// </summary>
        /// <param name="builder">The builder.</param>
        public void Build(ICatalogItemBuilder builder)
        {
            var moduleHelper = builder.GetHighLevelHelper<IModuleHighLevelHelper>();

            IProcess moduleProcess = moduleHelper.CreateRoot(CompactDAQModuleKind.Name, LocalizedStrings.CSeriesDigitalModule, LocalName, null, 1);

            CatalogItemUtilities.AddDiagnosticSupport(builder, moduleProcess, selfCalibration: false);

            moduleHelper.AddModuleConnector(moduleProcess, new CSeriesSlotConnectorInfo());

            var fpgaSdHelper = new CSeriesFpgaSdHelper(builder);
            fpgaSdHelper.TryAddFpgaInternals(moduleProcess, "NI_9381", LocalizedStrings.CSeriesDigitalModule);
        }
    }

    /// <summary>
    /// NI9465CatalogItem catalog item
    /// </summary>
    [ExportItemToCatalog(typeof(NI9465CatalogItem))]
    [PartMetadata("LicenseIdentifier", "{B01D7D03-9157-4BC4-8951-DFF410F34445}")]
    [WithHardwareDetectionMetadata(HardwareDetection.None)]
    [WithModuleMetadata(typeof(CompactDaqConnectorCatalogItem), 1, 0)]
    public class NI9465CatalogItem : ICatalogItemExport<CompactDAQModuleKind>
    {
        private const string LocalName = "NI9465";

        /// <summary>
        /// Name of the catalog item.
        /// </summary>
        public static readonly XName Name = XName.Get(LocalName, CatalogItemUtilities.DAQmxPluginNamespaceUrl);

        /// <summary>
        /// Builds the catalog item.
        /// </summary>
        /// <param name="builder">The builder.</param>
        public void Build(ICatalogItemBuilder builder)
        {
            var moduleHelper = builder.GetHighLevelHelper<IModuleHighLevelHelper>();

            IProcess moduleProcess = moduleHelper.CreateRoot(CompactDAQModuleKind.Name, LocalizedStrings.CSeriesDigitalModule, LocalName, null, 1);

            CatalogItemUtilities.AddDiagnosticSupport(builder, moduleProcess, selfCalibration: false);

            moduleHelper.AddModuleConnector(moduleProcess, new CSeriesSlotConnectorInfo());

            var fpgaSdHelper = new CSeriesFpgaSdHelper(builder);
            fpgaSdHelper.TryAddFpgaInternals(moduleProcess, "NI_9465", LocalizedStrings.CSeriesDigitalModule);
        }
    }

    /// <summary>
    /// NI9468CatalogItem catalog item
    /// </summary>
    [ExportItemToCatalog(typeof(NI9468CatalogItem))]
    [PartMetadata("LicenseIdentifier", "{C47ED48D-A2AD-42A6-8DE0-30EF84F8FFE3}")]
    [WithHardwareDetectionMetadata(HardwareDetection.None)]
    [WithModuleMetadata(typeof(CompactDaqConnectorCatalogItem), 1, 0)]
    public class NI9468CatalogItem : ICatalogItemExport<CompactDAQModuleKind>
    {
        private const string LocalName = "NI9468";

        /// <summary>
        /// Name of the catalog item.
        /// </summary>
        public static readonly XName Name = XName.Get(LocalName, CatalogItemUtilities.DAQmxPluginNamespaceUrl);

        /// <summary>
        /// Builds the catalog item.
        /// </summary>
        /// <param name="builder">The builder.</param>
        public void Build(ICatalogItemBuilder builder)
        {
            var moduleHelper = builder.GetHighLevelHelper<IModuleHighLevelHelper>();

            IProcess moduleProcess = moduleHelper.CreateRoot(CompactDAQModuleKind.Name, LocalizedStrings.CSeriesDigitalModule, LocalName, null, 1);

            CatalogItemUtilities.AddDiagnosticSupport(builder, moduleProcess, selfCalibration: false);

            moduleHelper.AddModuleConnector(moduleProcess, new CSeriesSlotConnectorInfo());

            var fpgaSdHelper = new CSeriesFpgaSdHelper(builder);
            fpgaSdHelper.TryAddFpgaInternals(moduleProcess, "NI_9468", LocalizedStrings.CSeriesDigitalModule);
        }
    }

    /// <summary>
    /// NI9467CatalogItem catalog item
    /// </summary>
    [ExportItemToCatalog(typeof(NI9467CatalogItem))]
    [PartMetadata("LicenseIdentifier", "{3AA69222-2928-4A08-B219-335A94148C38}")]
    [WithHardwareDetectionMetadata(HardwareDetection.None)]
    [WithModuleMetadata(typeof(CompactDaqConnectorCatalogItem), 1, 0)]
    public class NI9467CatalogItem : ICatalogItemExport<CompactDAQModuleKind>
    {
        private const string LocalName = "NI9467";

        /// <summary>
        /// Name of the catalog item.
        /// </summary>
        public static readonly XName Name = XName.Get(LocalName, CatalogItemUtilities.DAQmxPluginNamespaceUrl);

        /// <summary>
        /// Builds the catalog item.
        /// </summary>
        /// <param name="builder">The builder.</param>
        public void Build(ICatalogItemBuilder builder)
        {
            var moduleHelper = builder.GetHighLevelHelper<IModuleHighLevelHelper>();

            IProcess moduleProcess = moduleHelper.CreateRoot(CompactDAQModuleKind.Name, LocalizedStrings.CSeriesDigitalModule, LocalName, null, 1);

            CatalogItemUtilities.AddDiagnosticSupport(builder, moduleProcess, selfCalibration: false);

            moduleHelper.AddModuleConnector(moduleProcess, new CSeriesSlotConnectorInfo());

            var fpgaSdHelper = new CSeriesFpgaSdHelper(builder);
            fpgaSdHelper.TryAddFpgaInternals(moduleProcess, "NI_9467", LocalizedStrings.CSeriesDigitalModule);
        }
    }

    /// <summary>
    /// NI9472Spring_793B catalog item: the NI9472_7162 module with other terminals, built the same
    /// way.
    /// </summary>
    [ExportItemToCatalog(typeof(NI9472Spring_793BCatalogItem))]
    [PartMetadata("LicenseIdentifier", "{A89105BF-D5B5-4736-A431-3E43E7BB767D}")]
    [WithHardwareIdentifierMetadata(9, 4243, 0x793B)]
    [WithHardwareDetectionMetadata(HardwareDetection.None)]
    [WithModuleMetadata(typeof(CompactDaqConnectorCatalogItem), 1, 0)]
    public class NI9472Spring_793BCatalogItem : ICatalogItemExport<CompactDAQModuleKind>
    {
        private const string LocalName = "NI9472Spring_793B";

        /// <summary>
        /// Name of the catalog item.
        /// </summary>
        public static readonly XName Name = XName.Get(LocalName, CatalogItemUtilities.DAQmxPluginNamespaceUrl);

        /// <summary>
        /// Builds the catalog item.
        /// </summary>
        /// <param name="builder">The builder.</param>
        public void Build(ICatalogItemBuilder builder)
        {
            var moduleHelper = builder.GetHighLevelHelper<IModuleHighLevelHelper>();

            IProcess moduleProcess = moduleHelper.CreateRoot(CompactDAQModuleKind.Name, LocalizedStrings.CSeriesDigitalModule, LocalName, null, 1);

            builder.SetValue(moduleProcess, DAQmxSymbols.COChannels, new string[]
                             {"ctr0", "ctr1", "ctr2", "ctr3", "freqout"});
            builder.SetValue(moduleProcess, DAQmxSymbols.DOLines, CatalogItemUtilities.GetLineNames((0, 8)));
            builder.SetValue(moduleProcess, DAQmxSymbols.DOPorts, new string[] { "port0" });
            var supportedSoftFrontPanels = new string[] { "NationalInstruments.InstrumentFramework.CounterOutput", "NationalInstruments.InstrumentFramework.DigitalOutput" };
            builder.SetValue(moduleProcess, SoftFrontPanelSymbols.SupportedSoftFrontPanels, supportedSoftFrontPanels);
            CatalogItemUtilities.AddDiagnosticSupport(builder, moduleProcess, selfCalibration: false);

            moduleHelper.AddModuleConnector(moduleProcess, new CSeriesSlotConnectorInfo());

            var fpgaSdHelper = new CSeriesFpgaSdHelper(builder);
            fpgaSdHelper.TryAddFpgaInternals(moduleProcess, "NI_9472", LocalizedStrings.CSeriesDigitalModule);
        }
    }

    /// <summary>
    /// NI9473CatalogItem catalog item
    /// </summary>
    [ExportItemToCatalog(typeof(NI9473CatalogItem))]
    [PartMetadata("LicenseIdentifier", "{0791FFE1-4FF8-4123-A56C-0C00F4675489}")]
    [WithHardwareDetectionMetadata(HardwareDetection.None)]
    [WithModuleMetadata(typeof(CompactDaqConnectorCatalogItem), 1, 0)]
    public class NI9473CatalogItem : ICatalogItemExport<CompactDAQModuleKind>
    {
        private const string LocalName = "NI9473";

        /// <summary>
        /// Name of the catalog item.
        /// </summary>
        public static readonly XName Name = XName.Get(LocalName, CatalogItemUtilities.DAQmxPluginNamespaceUrl);

        /// <summary>
        /// Builds the catalog item.
        /// </summary>
        /// <param name="builder">The builder.</param>
        public void Build(ICatalogItemBuilder builder)
        {
            var moduleHelper = builder.GetHighLevelHelper<IModuleHighLevelHelper>();

            IProcess moduleProcess = moduleHelper.CreateRoot(CompactDAQModuleKind.Name, LocalizedStrings.CSeriesDigitalModule, LocalName, null, 1);

            CatalogItemUtilities.AddDiagnosticSupport(builder, moduleProcess, selfCalibration: false);

            moduleHelper.AddModuleConnector(moduleProcess, new CSeriesSlotConnectorInfo());

            var fpgaSdHelper = new CSeriesFpgaSdHelper(builder);
            fpgaSdHelper.TryAddFpgaInternals(moduleProcess, "NI_9473", LocalizedStrings.CSeriesDigitalModule);
        }
    }
}
