/*
 * Declares catalog entries for a set of CompactDAQ C Series modules, one exported class per
 * module, each tagged through attributes with hardware identifier values, detection off, a
 * CompactDaqConnectorCatalogItem module relation and a PartMetadata license entry. Each class's
 * Build gets the module high-level helper from the builder it is handed and creates a
 * CompactDAQModuleKind root element with a localized description and the class's local name. It
 * then writes channel, line, port and soft-front-panel lists onto that element with
 * builder.SetValue. Build finishes by adding diagnostic support, attaching a C Series slot
 * connector and asking a CSeriesFpgaSdHelper over the same builder to add FPGA internals. The
 * classes share no state, and each Build touches only its builder and the element it created.
 */
using System.ComponentModel.Composition;
using System.Xml.Linq;

using NationalInstruments.DAQmx.SystemDesigner.Plugin.Resources;
using NationalInstruments.SoftFrontPanel.SystemModel;
using NationalInstruments.SourceModel;
using NationalInstruments.SystemModel;
using NationalInstruments.SystemManagement;

namespace NationalInstruments.DAQmx.SystemDesign.SystemModel
{
    /// <summary>
    /// Catalog item for NI 9203
    /// </summary>
    [ExportItemToCatalog(typeof(NI9203_72C8CatalogItem))]
    [WithHardwareIdentifierMetadata(9, 4243, 0x72C8)]
    [WithHardwareDetectionMetadata(HardwareDetection.Off)]
    [WithModuleMetadata(typeof(CompactDaqConnectorCatalogItem), 1, 0)]
    [PartMetadata("LicenseIdentifier", "{D040593E-F184-4AE5-9FEF-C98560B096D8}")]
    public class NI9203_72C8CatalogItem : ICatalogItemExport<CompactDAQModuleKind>
    {
		/// <summary>The XML name of the module element definition.</summary>
		public static readonly XName Name = XName.Get("NI9203_72C8", "http://www.ni.com/DAQmx.SystemDesigner.Plugin/SystemModel");
		/// <summary>
		/// Spelled the same as the local part of Name; this string goes to CreateRoot, so editing
		/// one without the other leaves the static XName and the created root naming different
		/// things.
		/// </summary>
		private const string LocalName = "NI9203_72C8";

		/// <summary>
		/// Defines persistence for the catalog item.
		/// </summary>
		/// <param name="builder">The builder instance used to construct the catalog
		/// item.</param>
		public void Build( ICatalogItemBuilder builder )
        {
            // Comes first because CreateRoot and AddModuleConnector are called on this helper, and
            // every later step needs the element CreateRoot returns.
            var mosaicHelper = builder.GetHighLevelHelper<IModuleHighLevelHelper>();
            // No hardware id is passed to the root; the only identifier values for this class are
            // in its WithHardwareIdentifierMetadata attribute. The same description string is
            // handed again to the FPGA step at the end of Build.
            var moduleElement = mosaicHelper.CreateRoot( CompactDAQModuleKind.Name, LocalizedStrings.CSeriesCurrentInputModule, LocalName,
                hardwareId: null, organizerVersion: 1 );

            // Unlike the other analog classes, which spell out literal names, this one takes its
            // channel names from a helper given a count of 8.
            builder.SetValue(moduleElement, DAQmxSymbols.AIChannels, CatalogItemUtilities.GetAnalogInputNames(8));

            // Lists only the analog-input panel, matching AIChannels as the only channel kind set
            // on this module.
            var supportedPanels = new [] { "NationalInstruments.InstrumentFramework.AnalogInput" };
            builder.SetValue(moduleElement, SoftFrontPanelSymbols.SupportedSoftFrontPanels, supportedPanels);
            // Every class in this file passes false here, so diagnostic setup is uniform across
            // these modules.
            CatalogItemUtilities.AddDiagnosticSupport( builder, moduleElement, false );

            // Each class attaches a fresh CSeriesSlotConnectorInfo, so no connector object is
            // shared between catalog items.
            mosaicHelper.AddModuleConnector( moduleElement, new CSeriesSlotConnectorInfo() );
            // Built over the same builder that Build received, so whatever it adds lands in this
            // catalog item.
            var fpgaHelper = new CSeriesFpgaSdHelper( builder );
            // The key is the module number with an underscore, not LocalName with its hex suffix;
            // the description matches the one passed to CreateRoot.
            fpgaHelper.TryAddFpgaInternals( moduleElement, "NI_9203", LocalizedStrings.CSeriesCurrentInputModule );
        }
    };

    /// <summary>
    /// Catalog item for NI 9217
    /// </summary>
    [ExportItemToCatalog(typeof(NI9217_72C9CatalogItem))]
    [WithHardwareIdentifierMetadata(9, 4243, 0x72C9)]
    [WithHardwareDetectionMetadata(HardwareDetection.Off)]
    [WithModuleMetadata(typeof(CompactDaqConnectorCatalogItem), 1, 0)]
    [PartMetadata("LicenseIdentifier", "{D040593E-F184-4AE5-9FEF-C98560B096D8}")]
    public class NI9217_72C9CatalogItem : ICatalogItemExport<CompactDAQModuleKind>
    {
		/// <summary>The XML name of the module element definition.</summary>
		public static readonly XName Name = XName.Get("NI9217_72C9", "http://www.ni.com/DAQmx.SystemDesigner.Plugin/SystemModel");
		/// <summary>
		/// Holds the same pattern as the other classes: equal to the local part of Name and passed
		/// to CreateRoot.
		/// </summary>
		private const string LocalName = "NI9217_72C9";

		/// <summary>
		/// Defines persistence for the catalog item.
		/// </summary>
		/// <param name="builder">The builder instance used to construct the catalog
		/// item.</param>
		public void Build( ICatalogItemBuilder builder )
        {
            var mosaicHelper = builder.GetHighLevelHelper<IModuleHighLevelHelper>();
            // Uses the temperature-input description, which this class alone uses among those
            // shown here.
            var moduleElement = mosaicHelper.CreateRoot(CompactDAQModuleKind.Name, LocalizedStrings.CSeriesTemperatureInputModule, LocalName,
                hardwareId: null, organizerVersion: 1);

            // Four literal names, half the count the 9203 class asks its helper for.
            builder.SetValue(moduleElement, DAQmxSymbols.AIChannels, new []
            {
                "ai0",
                "ai1",
                "ai2",
                "ai3"
            });

            var supportedPanels = new [] { "NationalInstruments.InstrumentFramework.AnalogInput" };
            builder.SetValue(moduleElement, SoftFrontPanelSymbols.SupportedSoftFrontPanels, supportedPanels);
            CatalogItemUtilities.AddDiagnosticSupport( builder, moduleElement, false );

            mosaicHelper.AddModuleConnector( moduleElement, new CSeriesSlotConnectorInfo() );
            var fpgaHelper = new CSeriesFpgaSdHelper( builder );
            // The key and description follow the same rule as the other classes: module number
            // with underscore, and the string given to CreateRoot.
            fpgaHelper.TryAddFpgaInternals( moduleElement, "NI_9217", LocalizedStrings.CSeriesTemperatureInputModule );
        }
    };

    /// <summary>
    /// Catalog item for NI 9219-72CA
    /// </summary>
    [ExportItemToCatalog(typeof(NI9219_72CACatalogItem))]
    [WithHardwareIdentifierMetadata(9, 4243, 0x72CA)]
    [WithHardwareDetectionMetadata(HardwareDetection.Off)]
    [WithModuleMetadata(typeof(CompactDaqConnectorCatalogItem), 1, 0)]
    [PartMetadata("LicenseIdentifier", "{D040593E-F184-4AE5-9FEF-C98560B096D8}")]
    public class NI9219_72CACatalogItem : ICatalogItemExport<CompactDAQModuleKind>
    {
		/// <summary>The XML name of the module element definition.</summary>
		public static readonly XName Name = XName.Get("NI9219_72CA", "http://www.ni.com/DAQmx.SystemDesigner.Plugin/SystemModel");
		private const string LocalName = "NI9219_72CA";

		/// <summary>
		/// Defines persistence for the catalog item.
		/// </summary>
		/// <param name="builder">The builder instance used to construct the catalog
		/// item.</param>
		public void Build( ICatalogItemBuilder builder )
        {
            var mosaicHelper = builder.GetHighLevelHelper<IModuleHighLevelHelper>();
            // Uses the universal analog input description, unique to this class here.
            var moduleElement = mosaicHelper.CreateRoot(CompactDAQModuleKind.Name, LocalizedStrings.CSeriesUniversalAnalogInputModule, LocalName,
                hardwareId: null, organizerVersion: 1);

            // The four user-facing channels; internal channels go on a separate property below.
            builder.SetValue(moduleElement, DAQmxSymbols.AIChannels, new []
            {
                "ai0",
                "ai1",
                "ai2",
                "ai3"
            });

            // A second list of four names, one per entry in AIChannels, kept on AIInternalChannels
            // so these names stay out of the AIChannels list. This is the only class in the file
            // that sets this property.
            builder.SetValue(moduleElement, DAQmxSymbols.AIInternalChannels, new[]
            {
                "_cjtemp0",
                "_cjtemp1",
                "_cjtemp2",
                "_cjtemp3"
            });

            // The trailing comma is legal in a C# array initializer and adds no empty entry; the
            // list still holds one panel.
            var supportedPanels = new[]
            {
                "NationalInstruments.InstrumentFramework.AnalogInput",
            };

            builder.SetValue(moduleElement, SoftFrontPanelSymbols.SupportedSoftFrontPanels, supportedPanels);
            CatalogItemUtilities.AddDiagnosticSupport( builder, moduleElement, false );

            mosaicHelper.AddModuleConnector( moduleElement, new CSeriesSlotConnectorInfo() );
            var fpgaHelper = new CSeriesFpgaSdHelper( builder );
            // The FPGA step receives the same universal description used for the root.
            fpgaHelper.TryAddFpgaInternals( moduleElement, "NI_9219", LocalizedStrings.CSeriesUniversalAnalogInputModule );
        }
    };

    /// <summary>
    /// Catalog item for NI 9239
    /// </summary>
    [ExportItemToCatalog(typeof(NI9239_72CBCatalogItem))]
    [WithHardwareIdentifierMetadata(9, 4243, 0x72CB)]
    [WithHardwareDetectionMetadata(HardwareDetection.Off)]
    [WithModuleMetadata(typeof(CompactDaqConnectorCatalogItem), 1, 0)]
    [PartMetadata("LicenseIdentifier", "{D040593E-F184-4AE5-9FEF-C98560B096D8}")]
    public class NI9239_72CBCatalogItem : ICatalogItemExport<CompactDAQModuleKind>
    {
		/// <summary>The XML name of the module element definition.</summary>
		public static readonly XName Name = XName.Get("NI9239_72CB", "http://www.ni.com/DAQmx.SystemDesigner.Plugin/SystemModel");
		private const string LocalName = "NI9239_72CB";

		/// <summary>
		/// Defines persistence for the catalog item.
		/// </summary>
		/// <param name="builder">The builder instance used to construct the catalog
		/// item.</param>
		public void Build( ICatalogItemBuilder builder )
        {
            var mosaicHelper = builder.GetHighLevelHelper<IModuleHighLevelHelper>();
            // Shares the voltage-input description with the NI9229 classes below, so the
            // description alone does not tell these modules apart.
            var moduleElement = mosaicHelper.CreateRoot(CompactDAQModuleKind.Name, LocalizedStrings.CSeriesVoltageInputModule, LocalName,
                hardwareId: null, organizerVersion: 1);

            // Same four literal AI names as the 9217, 9219 and 9229 classes.
            builder.SetValue(moduleElement, DAQmxSymbols.AIChannels, new []
            {
                "ai0",
                "ai1",
                "ai2",
                "ai3"
            });

            var supportedPanels = new [] { "NationalInstruments.InstrumentFramework.AnalogInput" };
            builder.SetValue(moduleElement, SoftFrontPanelSymbols.SupportedSoftFrontPanels, supportedPanels);
            CatalogItemUtilities.AddDiagnosticSupport( builder, moduleElement, false );

            mosaicHelper.AddModuleConnector( moduleElement, new CSeriesSlotConnectorInfo() );
            var fpgaHelper = new CSeriesFpgaSdHelper( builder );
            // Key follows the number-with-underscore pattern with the voltage description.
            fpgaHelper.TryAddFpgaInternals( moduleElement, "NI_9239", LocalizedStrings.CSeriesVoltageInputModule );
        }
    };

    /// <summary>
    /// Catalog item for NI 9229
    /// </summary>
    [ExportItemToCatalog(typeof(NI9229_72FACatalogItem))]
    [WithHardwareIdentifierMetadata(9, 4243, 0x72FA)]
    [WithHardwareDetectionMetadata(HardwareDetection.Off)]
    [WithModuleMetadata(typeof(CompactDaqConnectorCatalogItem), 1, 0)]
    [PartMetadata("LicenseIdentifier", "{D040593E-F184-4AE5-9FEF-C98560B096D8}")]
    public class NI9229_72FACatalogItem : ICatalogItemExport<CompactDAQModuleKind>
    {
		/// <summary>The XML name of the module element definition.</summary>
		public static readonly XName Name = XName.Get("NI9229_72FA", "http://www.ni.com/DAQmx.SystemDesigner.Plugin/SystemModel");
		private const string LocalName = "NI9229_72FA";

		/// <summary>
		/// Defines persistence for the catalog item.
		/// </summary>
		/// <param name="builder">The builder instance used to construct the catalog
		/// item.</param>
		public void Build( ICatalogItemBuilder builder )
        {
            var mosaicHelper = builder.GetHighLevelHelper<IModuleHighLevelHelper>();
            // Same voltage-input description as the 9239 and 9229BNC classes.
            var moduleElement = mosaicHelper.CreateRoot(CompactDAQModuleKind.Name, LocalizedStrings.CSeriesVoltageInputModule, LocalName,
                hardwareId: null, organizerVersion: 1);

            // Four analog input names, identical to the list the 9229BNC class sets.
            builder.SetValue(moduleElement, DAQmxSymbols.AIChannels, new[]
            {
                "ai0",
                "ai1",
                "ai2",
                "ai3"
            });

            var supportedPanels = new[] { "NationalInstruments.InstrumentFramework.AnalogInput" };
            builder.SetValue(moduleElement, SoftFrontPanelSymbols.SupportedSoftFrontPanels, supportedPanels);
            // This class keeps no blank line before the connector step, but the order of steps is
            // the same as in the others.
            CatalogItemUtilities.AddDiagnosticSupport( builder, moduleElement, false );
            mosaicHelper.AddModuleConnector(moduleElement, new CSeriesSlotConnectorInfo());
            var fpgaHelper = new CSeriesFpgaSdHelper( builder );
            // The same key, "NI_9229", is also passed by NI9229BNC_737ACatalogItem, so both
            // classes ask for FPGA internals under one key.
            fpgaHelper.TryAddFpgaInternals( moduleElement, "NI_9229", LocalizedStrings.CSeriesVoltageInputModule );
        }
    };

    /// <summary>
    /// Catalog item for NI 9402
    /// </summary>
    [ExportItemToCatalog(typeof(NI9402_7337CatalogItem))]
    [WithHardwareIdentifierMetadata(9, 4243, 0x7337)]
    [WithHardwareDetectionMetadata(HardwareDetection.Off)]
    [WithModuleMetadata(typeof(CompactDaqConnectorCatalogItem), 1, 0)]
    [PartMetadata("LicenseIdentifier", "{D040593E-F184-4AE5-9FEF-C98560B096D8}")]
    public class NI9402_7337CatalogItem : ICatalogItemExport<CompactDAQModuleKind>
    {
		/// <summary>The XML name of the module element definition.</summary>
		public static readonly XName Name = XName.Get("NI9402_7337", "http://www.ni.com/DAQmx.SystemDesigner.Plugin/SystemModel");
		private const string LocalName = "NI9402_7337";

		/// <summary>
		/// Defines persistence for the catalog item.
		/// </summary>
		/// <param name="builder">The builder instance used to construct the catalog
		/// item.</param>
		public void Build(ICatalogItemBuilder builder)
        {
            var mosaicHelper = builder.GetHighLevelHelper<IModuleHighLevelHelper>();
            // Shares the digital-module description with the 9375 class.
            var moduleElement = mosaicHelper.CreateRoot( CompactDAQModuleKind.Name, LocalizedStrings.CSeriesDigitalModule, LocalName,
                hardwareId: null, organizerVersion: 1 );
            // The tuple's first element, 0, lines up with the single "port0" set below. The one
            // array is assigned to both DILines and DOLines, so input and output list the same
            // lines.
            var edgeChannelLines = CatalogItemUtilities.GetLineNames((0, 4));
            // One port name, assigned to both DIPorts and DOPorts.
            var digitalPorts = new[]
            {
                "port0"
            };

            // Four counter-input names, one per counter.
            builder.SetValue(moduleElement, DAQmxSymbols.CIChannels, new []
            {
                "ctr0",
                "ctr1",
                "ctr2",
                "ctr3"
            });

            // Repeats the four counter names and adds "freqout", so the output list has five
            // entries against four for input.
            builder.SetValue(moduleElement, DAQmxSymbols.COChannels, new []
            {
                "ctr0",
                "ctr1",
                "ctr2",
                "ctr3",
                "freqout"
            });

            // DI and DO lines and ports are all set from the two arrays built above, so changing
            // either array changes both directions at once.
            builder.SetValue( moduleElement, DAQmxSymbols.DILines, edgeChannelLines );
            builder.SetValue( moduleElement, DAQmxSymbols.DIPorts, digitalPorts );
            builder.SetValue( moduleElement, DAQmxSymbols.DOLines, edgeChannelLines );
            builder.SetValue( moduleElement, DAQmxSymbols.DOPorts, digitalPorts );

            // One panel per kind set above: counter input, counter output, digital input and
            // digital output. The 9402 is the only class here listing counter panels.
            var supportedPanels = new[]
            {
                "NationalInstruments.InstrumentFramework.CounterInput",
                "NationalInstruments.InstrumentFramework.CounterOutput",
                "NationalInstruments.InstrumentFramework.DigitalInput",
                "NationalInstruments.InstrumentFramework.DigitalOutput",
            };
            builder.SetValue(moduleElement, SoftFrontPanelSymbols.SupportedSoftFrontPanels, supportedPanels);
            CatalogItemUtilities.AddDiagnosticSupport( builder, moduleElement, false );

            mosaicHelper.AddModuleConnector( moduleElement, new CSeriesSlotConnectorInfo() );
            var fpgaHelper = new CSeriesFpgaSdHelper( builder );
            // Key and description follow the same pattern, with the digital-module description.
            fpgaHelper.TryAddFpgaInternals( moduleElement, "NI_9402", LocalizedStrings.CSeriesDigitalModule );
        }
    };

    /// <summary>
    /// Catalog item for NI 9375
    /// </summary>
    [ExportItemToCatalog(typeof(NI9375_7338CatalogItem))]
    [WithHardwareIdentifierMetadata(9, 4243, 0x7338)]
    [WithHardwareDetectionMetadata(HardwareDetection.Off)]
    [WithModuleMetadata(typeof(CompactDaqConnectorCatalogItem), 1, 0)]
    [PartMetadata("LicenseIdentifier", "{D040593E-F184-4AE5-9FEF-C98560B096D8}")]
    public class NI9375_7338CatalogItem : ICatalogItemExport<CompactDAQModuleKind>
    {
		/// <summary>The XML name of the module element definition.</summary>
		public static readonly XName Name = XName.Get("NI9375_7338", "http://www.ni.com/DAQmx.SystemDesigner.Plugin/SystemModel");
		private const string LocalName = "NI9375_7338";

		/// <summary>
		/// Defines persistence for the catalog item.
		/// </summary>
		/// <param name="builder">The builder instance used to construct the catalog
		/// item.</param>
		public void Build( ICatalogItemBuilder builder )
        {
            var mosaicHelper = builder.GetHighLevelHelper<IModuleHighLevelHelper>();
            // Uses the same digital-module description as the 9402 class.
            var moduleElement = mosaicHelper.CreateRoot( CompactDAQModuleKind.Name, LocalizedStrings.CSeriesDigitalModule, LocalName,
                hardwareId: null, organizerVersion: 1 );

            // Input lines and port come from tuple first element 0 with "port0". Unlike the 9402,
            // input and output are given different lists.
            builder.SetValue( moduleElement, DAQmxSymbols.DILines, CatalogItemUtilities.GetLineNames((0, 16)) );
            builder.SetValue( moduleElement, DAQmxSymbols.DIPorts, new[] { "port0" } );
            // Output lines come from tuple first element 1, paired with "port1", so the input and
            // output line lists differ.
            builder.SetValue( moduleElement, DAQmxSymbols.DOLines, CatalogItemUtilities.GetLineNames((1, 16)) );
            builder.SetValue( moduleElement, DAQmxSymbols.DOPorts, new[] { "port1" } );

            // No counter panels, since this module sets no CI or CO channels; only the two digital
            // panels match what is set above.
            var supportedPanels = new[]
            {
                "NationalInstruments.InstrumentFramework.DigitalInput",
                "NationalInstruments.InstrumentFramework.DigitalOutput",
            };
            builder.SetValue(moduleElement, SoftFrontPanelSymbols.SupportedSoftFrontPanels, supportedPanels);
            CatalogItemUtilities.AddDiagnosticSupport( builder, moduleElement, false );

            mosaicHelper.AddModuleConnector(moduleElement, new CSeriesSlotConnectorInfo());
            var fpgaHelper = new CSeriesFpgaSdHelper( builder );
            // Passes the digital-module description used at CreateRoot.
            fpgaHelper.TryAddFpgaInternals( moduleElement, "NI_9375", LocalizedStrings.CSeriesDigitalModule );
        }
    };

    /// <summary>
    /// Catalog item for NI 9229-737A
    /// </summary>
    [ExportItemToCatalog(typeof(NI9229BNC_737ACatalogItem))]
    [WithHardwareIdentifierMetadata(9, 4243, 0x737A)]
    [WithHardwareDetectionMetadata(HardwareDetection.Off)]
    [WithModuleMetadata(typeof(CompactDaqConnectorCatalogItem), 1, 0)]
    [PartMetadata("LicenseIdentifier", "{D040593E-F184-4AE5-9FEF-C98560B096D8}")]
    public class NI9229BNC_737ACatalogItem : ICatalogItemExport<CompactDAQModuleKind>
    {
		/// <summary>The XML name of the module element definition.</summary>
		public static readonly XName Name = XName.Get("NI9229BNC_737A", "http://www.ni.com/DAQmx.SystemDesigner.Plugin/SystemModel");
		/// <summary>
		/// Differs from the NI9229_72FA class in this name, in Name, and in the identifier
		/// attribute value; its other settings match that class.
		/// </summary>
		private const string LocalName = "NI9229BNC_737A";

		/// <summary>
		/// Defines persistence for the catalog item.
		/// </summary>
		/// <param name="builder">The builder instance used to construct the catalog
		/// item.</param>
		public void Build( ICatalogItemBuilder builder )
        {
            var mosaicHelper = builder.GetHighLevelHelper<IModuleHighLevelHelper>();
            // Same voltage-input description as the NI9229_72FA and NI9239 classes.
            var moduleElement = mosaicHelper.CreateRoot(CompactDAQModuleKind.Name, LocalizedStrings.CSeriesVoltageInputModule, LocalName,
                hardwareId: null, organizerVersion: 1);

            // Four AI names, the same list the NI9229_72FA class sets.
            builder.SetValue(moduleElement, DAQmxSymbols.AIChannels, new[]
            {
                "ai0",
                "ai1",
                "ai2",
                "ai3"
            });

            var supportedPanels = new [] { "NationalInstruments.InstrumentFramework.AnalogInput" };
            builder.SetValue(moduleElement, SoftFrontPanelSymbols.SupportedSoftFrontPanels, supportedPanels);
            // Diagnostic support is added with the same false flag used by every other class here.
            CatalogItemUtilities.AddDiagnosticSupport( builder, moduleElement, false );

            mosaicHelper.AddModuleConnector(moduleElement, new CSeriesSlotConnectorInfo());
            var fpgaHelper = new CSeriesFpgaSdHelper( builder );
            // Passes "NI_9229", the key the NI9229_72FA class also uses, rather than a key derived
            // from this class's local name.
            fpgaHelper.TryAddFpgaInternals( moduleElement, "NI_9229", LocalizedStrings.CSeriesVoltageInputModule );
        }
    };
}
