/*
 * Declares eight catalog entries for hardware modules. Each is an attributed MEF-exported class
 * whose Build method fills an ICatalogItemBuilder with one module's description. Every Build
 * follows the same order: get the module high-level helper, create a root under
 * CompactDAQModuleKind.Name, then attach channel names, supported soft front panel identifiers,
 * diagnostic support, a slot connector and FPGA internals to that root. The root returned by
 * CreateRoot is the handle every later call writes to, so it has to come first. The classes share
 * no state and differ only in attribute identifiers, channel lists, display strings, the
 * diagnostic flag and the FPGA name passed to the helper.
 */
using NationalInstruments.Composition;
using NationalInstruments.DAQmx.SystemDesigner.Plugin.Resources;
using NationalInstruments.SourceModel;
using NationalInstruments.SourceModel.Implementation;
using NationalInstruments.SystemManagement;
using NationalInstruments.SystemModel;
using System.ComponentModel.Composition;
using System.Xml.Linq;

namespace NationalInstruments.DAQmx.SystemDesign.SystemModel
{
/// <summary>
/// The class exports itself to the catalog by its own type. The metadata attributes attach a
/// three-part hardware identifier, active-probing detection, an association with
/// CompactDaqConnectorCatalogItem and a license identifier. Detection, module metadata, license
/// value and the first two identifier values are identical on all eight classes. Only the third
/// identifier value tells the items apart to whatever reads this metadata.
/// </summary>
[ExportItemToCatalog(typeof(NI9205_7265CatalogItem))]
[WithHardwareIdentifierMetadata(9, 4243, 29285)]
[WithHardwareDetectionMetadata(HardwareDetection.ActiveProbing)]
[WithModuleMetadata(typeof(CompactDaqConnectorCatalogItem), 1, 0)]
[PartMetadata("LicenseIdentifier", "{D040593E-F184-4AE5-9FEF-C98560B096D8}")]
public class NI9205_7265CatalogItem : ICatalogItemExport<CompactDAQModuleKind>
{
    /// <summary>
    /// LocalName is used both as the local part of Name and as the third CreateRoot argument, so
    /// the public Name and the root built in Build agree; changing it changes both.
    /// </summary>
    private const string LocalName = "NI9205_7265";
    /// <summary>
    /// The name is public and static so other code can refer to this item's qualified name without
    /// an instance. XName.Get atomizes names, so the same local name and namespace always yield the
    /// same XName object.
    /// </summary>
    public static readonly XName Name = XName.Get(LocalName, "http://www.ni.com/DAQmx.SystemDesigner.Plugin/SystemModel");

    /// <inheritdoc/>
    public void Build(ICatalogItemBuilder builder)
    {
        // The helper comes from the builder that was passed in. Every later step in this method
        // goes through either this helper or the builder, and each one targets the root created
        // next.
        var highLevel = builder.GetHighLevelHelper<IModuleHighLevelHelper>();
        // The root is created from the module kind, the localized display string and LocalName.
        // This item is the only one here that also sets AIInternalChannels, and it generates its
        // analog input names with GetAnalogInputNames(32), where NI9237 lists four names
        // literally.
        var process = highLevel.CreateRoot(CompactDAQModuleKind.Name, LocalizedStrings.CSeriesVoltageInputModule, LocalName);
        // Add AI channel support
        builder.SetValue(process, DAQmxSymbols.AIChannels, CatalogItemUtilities.GetAnalogInputNames(32));
        
        // Add AI internal channels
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
            "_calref_vs_calSrcHi"});
        
        // Add SoftFrontPanel support
        var supportedSoftFrontPanels = new string[]
        {
            "NationalInstruments.InstrumentFramework.AnalogInput",
        };

        // The panel array is built fresh on each Build call and handed to the builder. This item
        // is the only one in the file that passes true to AddDiagnosticSupport below; every other
        // item passes false.
        builder.SetValue(process, SoftFrontPanel.SystemModel.SoftFrontPanelSymbols.SupportedSoftFrontPanels, supportedSoftFrontPanels);

        // Add diagnostic support
        CatalogItemUtilities.AddDiagnosticSupport(builder, process, true);
        // Add module connector
        highLevel.AddModuleConnector(process, new CSeriesSlotConnectorInfo());
        // Add FPGA level support
        var cSeriesFpgaHelper = new CSeriesFpgaSdHelper(builder);
        // The FPGA name uses the underscore form "NI_9205" rather than LocalName. The same display
        // string given to CreateRoot is passed again, so changing the module's display text means
        // changing both calls.
        cSeriesFpgaHelper.TryAddFpgaInternals(process, "NI_9205", LocalizedStrings.CSeriesVoltageInputModule);
    }
}

/// <summary>
/// The attributes match the NI9205 item apart from the third hardware identifier value.
/// </summary>
[ExportItemToCatalog(typeof(NI9237_7285CatalogItem))]
[WithHardwareIdentifierMetadata(9, 4243, 29317)]
[WithHardwareDetectionMetadata(HardwareDetection.ActiveProbing)]
[WithModuleMetadata(typeof(CompactDaqConnectorCatalogItem), 1, 0)]
[PartMetadata("LicenseIdentifier", "{D040593E-F184-4AE5-9FEF-C98560B096D8}")]
public class NI9237_7285CatalogItem : ICatalogItemExport<CompactDAQModuleKind>
{
    /// <summary>
    /// Shared by Name and CreateRoot, as in every class here.
    /// </summary>
    private const string LocalName = "NI9237_7285";
    /// <summary>
    /// Uses the same namespace URI as every other item, so only the local name distinguishes the
    /// qualified names.
    /// </summary>
    public static readonly XName Name = XName.Get(LocalName, "http://www.ni.com/DAQmx.SystemDesigner.Plugin/SystemModel");

    /// <inheritdoc/>
    public void Build(ICatalogItemBuilder builder)
    {
        // Same helper lookup and order of steps as the other items.
        var highLevel = builder.GetHighLevelHelper<IModuleHighLevelHelper>();
        // Uses the strain bridge display string. Only four AI names are set, written out
        // literally, and no internal channel list is given.
        var process = highLevel.CreateRoot(CompactDAQModuleKind.Name, LocalizedStrings.CSeriesStrainBridgeInputModule, LocalName);
        // Add AI channel support
        builder.SetValue(process, DAQmxSymbols.AIChannels, new[] { "ai0", "ai1", "ai2", "ai3" });
        // Add SoftFrontPanel support
        var supportedSoftFrontPanels = new string[]
        {
            "NationalInstruments.InstrumentFramework.AnalogInput",
        };

        // The analog input panel is the same one NI9205 declares. Diagnostic support follows with
        // false.
        builder.SetValue(process, SoftFrontPanel.SystemModel.SoftFrontPanelSymbols.SupportedSoftFrontPanels, supportedSoftFrontPanels);
        // Add diagnostic support
        CatalogItemUtilities.AddDiagnosticSupport(builder, process, false);
        // Add module connector
        highLevel.AddModuleConnector(process, new CSeriesSlotConnectorInfo());
        // Add FPGA level support
        var cSeriesFpgaHelper = new CSeriesFpgaSdHelper(builder);
        // The FPGA name and display string follow the same pattern as NI9205, with this module's
        // values.
        cSeriesFpgaHelper.TryAddFpgaInternals(process, "NI_9237", LocalizedStrings.CSeriesStrainBridgeInputModule);
    }
}

/// <summary>
/// First of four digital input items (NI9411, NI9422, NI9423, NI9435) that share one shape:
/// counters ctr0 to ctr3 as CI channels, DI lines from GetLineNames and a single port0.
/// </summary>
[ExportItemToCatalog(typeof(NI9411_72B9CatalogItem))]
[WithHardwareIdentifierMetadata(9, 4243, 29369)]
[WithHardwareDetectionMetadata(HardwareDetection.ActiveProbing)]
[WithModuleMetadata(typeof(CompactDaqConnectorCatalogItem), 1, 0)]
[PartMetadata("LicenseIdentifier", "{D040593E-F184-4AE5-9FEF-C98560B096D8}")]
public class NI9411_72B9CatalogItem : ICatalogItemExport<CompactDAQModuleKind>
{
    /// <summary>
    /// Shared by Name and CreateRoot.
    /// </summary>
    private const string LocalName = "NI9411_72B9";
    /// <summary>
    /// The qualified name is built the same way as in the other items.
    /// </summary>
    public static readonly XName Name = XName.Get(LocalName, "http://www.ni.com/DAQmx.SystemDesigner.Plugin/SystemModel");

    /// <inheritdoc/>
    public void Build(ICatalogItemBuilder builder)
    {
        // Helper lookup, then root creation, then the digital channel data.
        var highLevel = builder.GetHighLevelHelper<IModuleHighLevelHelper>();
        // The line range tuple is passed to GetLineNames as it is. (0, 6) here, (0, 8) for NI9422
        // and NI9423 and (0, 4) for NI9435 is the only channel difference among the digital input
        // items.
        var process = highLevel.CreateRoot(CompactDAQModuleKind.Name, LocalizedStrings.CSeriesDigitalModule, LocalName);
        // Add CI channel support
        builder.SetValue(process, DAQmxSymbols.CIChannels, new[] { "ctr0", "ctr1", "ctr2", "ctr3" });
        // Add DI channel support
        builder.SetValue(process, DAQmxSymbols.DILines, CatalogItemUtilities.GetLineNames((0, 6)));
        // Add DI port support
        builder.SetValue(process, DAQmxSymbols.DIPorts, new[] { "port0" });
        // Add SoftFrontPanel support
        var supportedSoftFrontPanels = new string[]
        {
            "NationalInstruments.InstrumentFramework.CounterInput",
            "NationalInstruments.InstrumentFramework.DigitalInput",
        };

        // The two panels, counter input and digital input, correspond to the CI channels and DI
        // lines set above.
        builder.SetValue(process, SoftFrontPanel.SystemModel.SoftFrontPanelSymbols.SupportedSoftFrontPanels, supportedSoftFrontPanels);
        // Add diagnostic support
        CatalogItemUtilities.AddDiagnosticSupport(builder, process, false);
        // Add module connector
        highLevel.AddModuleConnector(process, new CSeriesSlotConnectorInfo());
        // Add FPGA level support
        var cSeriesFpgaHelper = new CSeriesFpgaSdHelper(builder);
        // The display string here matches the one given to CreateRoot.
        cSeriesFpgaHelper.TryAddFpgaInternals(process, "NI_9411", LocalizedStrings.CSeriesDigitalModule);
    }
}

/// <summary>
/// Build is the same as NI9411 except for the (0, 8) line range and the FPGA name. The third
/// hardware identifier value also differs.
/// </summary>
[ExportItemToCatalog(typeof(NI9422_72BACatalogItem))]
[WithHardwareIdentifierMetadata(9, 4243, 29370)]
[WithHardwareDetectionMetadata(HardwareDetection.ActiveProbing)]
[WithModuleMetadata(typeof(CompactDaqConnectorCatalogItem), 1, 0)]
[PartMetadata("LicenseIdentifier", "{D040593E-F184-4AE5-9FEF-C98560B096D8}")]
public class NI9422_72BACatalogItem : ICatalogItemExport<CompactDAQModuleKind>
{
    /// <summary>
    /// Shared by Name and CreateRoot.
    /// </summary>
    private const string LocalName = "NI9422_72BA";
    /// <summary>
    /// The qualified name is built the same way as in the other items.
    /// </summary>
    public static readonly XName Name = XName.Get(LocalName, "http://www.ni.com/DAQmx.SystemDesigner.Plugin/SystemModel");

    /// <inheritdoc/>
    public void Build(ICatalogItemBuilder builder)
    {
        // Same sequence as the other digital input items.
        var highLevel = builder.GetHighLevelHelper<IModuleHighLevelHelper>();
        // The digital module display string is shared by all four digital input items and NI9474.
        var process = highLevel.CreateRoot(CompactDAQModuleKind.Name, LocalizedStrings.CSeriesDigitalModule, LocalName);
        // Add CI channel support
        builder.SetValue(process, DAQmxSymbols.CIChannels, new[] { "ctr0", "ctr1", "ctr2", "ctr3" });
        // Add DI channel support
        builder.SetValue(process, DAQmxSymbols.DILines, CatalogItemUtilities.GetLineNames((0, 8)));
        // Add DI port support
        builder.SetValue(process, DAQmxSymbols.DIPorts, new[] { "port0" });
        // Add SoftFrontPanel support
        var supportedSoftFrontPanels = new string[]
        {
            "NationalInstruments.InstrumentFramework.CounterInput",
            "NationalInstruments.InstrumentFramework.DigitalInput",
        };

        // Counter input and digital input panels, as for NI9411.
        builder.SetValue(process, SoftFrontPanel.SystemModel.SoftFrontPanelSymbols.SupportedSoftFrontPanels, supportedSoftFrontPanels);
        // Add diagnostic support
        CatalogItemUtilities.AddDiagnosticSupport(builder, process, false);
        // Add module connector
        highLevel.AddModuleConnector(process, new CSeriesSlotConnectorInfo());
        // Add FPGA level support
        var cSeriesFpgaHelper = new CSeriesFpgaSdHelper(builder);
        // The FPGA name is the only Build argument that differs from NI9422 below.
        cSeriesFpgaHelper.TryAddFpgaInternals(process, "NI_9422", LocalizedStrings.CSeriesDigitalModule);
    }
}

/// <summary>
/// Build matches NI9422 exactly apart from the FPGA name. The items are told apart by their third
/// hardware identifier value and LocalName.
/// </summary>
[ExportItemToCatalog(typeof(NI9423_72BBCatalogItem))]
[WithHardwareIdentifierMetadata(9, 4243, 29371)]
[WithHardwareDetectionMetadata(HardwareDetection.ActiveProbing)]
[WithModuleMetadata(typeof(CompactDaqConnectorCatalogItem), 1, 0)]
[PartMetadata("LicenseIdentifier", "{D040593E-F184-4AE5-9FEF-C98560B096D8}")]
public class NI9423_72BBCatalogItem : ICatalogItemExport<CompactDAQModuleKind>
{
    /// <summary>
    /// Shared by Name and CreateRoot.
    /// </summary>
    private const string LocalName = "NI9423_72BB";
    /// <summary>
    /// The qualified name is built the same way as in the other items.
    /// </summary>
    public static readonly XName Name = XName.Get(LocalName, "http://www.ni.com/DAQmx.SystemDesigner.Plugin/SystemModel");

    /// <inheritdoc/>
    public void Build(ICatalogItemBuilder builder)
    {
        // Same sequence as the other digital input items.
        var highLevel = builder.GetHighLevelHelper<IModuleHighLevelHelper>();
        // The root, channel lists and panels are identical to NI9422's.
        var process = highLevel.CreateRoot(CompactDAQModuleKind.Name, LocalizedStrings.CSeriesDigitalModule, LocalName);
        // Add CI channel support
        builder.SetValue(process, DAQmxSymbols.CIChannels, new[] { "ctr0", "ctr1", "ctr2", "ctr3" });
        // Add DI channel support
        builder.SetValue(process, DAQmxSymbols.DILines, CatalogItemUtilities.GetLineNames((0, 8)));
        // Add DI port support
        builder.SetValue(process, DAQmxSymbols.DIPorts, new[] { "port0" });
        // Add SoftFrontPanel support
        var supportedSoftFrontPanels = new string[]
        {
            "NationalInstruments.InstrumentFramework.CounterInput",
            "NationalInstruments.InstrumentFramework.DigitalInput",
        };

        // Counter input and digital input panels, as for the other digital input items.
        builder.SetValue(process, SoftFrontPanel.SystemModel.SoftFrontPanelSymbols.SupportedSoftFrontPanels, supportedSoftFrontPanels);
        // Add diagnostic support
        CatalogItemUtilities.AddDiagnosticSupport(builder, process, false);
        // Add module connector
        highLevel.AddModuleConnector(process, new CSeriesSlotConnectorInfo());
        // Add FPGA level support
        var cSeriesFpgaHelper = new CSeriesFpgaSdHelper(builder);
        // The FPGA name follows the underscore pattern with this module's number.
        cSeriesFpgaHelper.TryAddFpgaInternals(process, "NI_9423", LocalizedStrings.CSeriesDigitalModule);
    }
}

/// <summary>
/// The last digital input item; its line range tuple is (0, 4).
/// </summary>
[ExportItemToCatalog(typeof(NI9435_72BCCatalogItem))]
[WithHardwareIdentifierMetadata(9, 4243, 29372)]
[WithHardwareDetectionMetadata(HardwareDetection.ActiveProbing)]
[WithModuleMetadata(typeof(CompactDaqConnectorCatalogItem), 1, 0)]
[PartMetadata("LicenseIdentifier", "{D040593E-F184-4AE5-9FEF-C98560B096D8}")]
public class NI9435_72BCCatalogItem : ICatalogItemExport<CompactDAQModuleKind>
{
    /// <summary>
    /// Shared by Name and CreateRoot.
    /// </summary>
    private const string LocalName = "NI9435_72BC";
    /// <summary>
    /// The qualified name is built the same way as in the other items.
    /// </summary>
    public static readonly XName Name = XName.Get(LocalName, "http://www.ni.com/DAQmx.SystemDesigner.Plugin/SystemModel");

    /// <inheritdoc/>
    public void Build(ICatalogItemBuilder builder)
    {
        // Same sequence as the other digital input items.
        var highLevel = builder.GetHighLevelHelper<IModuleHighLevelHelper>();
        // Four counter input channels again, with the smaller (0, 4) line range passed to
        // GetLineNames.
        var process = highLevel.CreateRoot(CompactDAQModuleKind.Name, LocalizedStrings.CSeriesDigitalModule, LocalName);
        // Add CI channel support
        builder.SetValue(process, DAQmxSymbols.CIChannels, new[] { "ctr0", "ctr1", "ctr2", "ctr3" });
        // Add DI channel support
        builder.SetValue(process, DAQmxSymbols.DILines, CatalogItemUtilities.GetLineNames((0, 4)));
        // Add DI port support
        builder.SetValue(process, DAQmxSymbols.DIPorts, new[] { "port0" });
        // Add SoftFrontPanel support
        var supportedSoftFrontPanels = new string[]
        {
            "NationalInstruments.InstrumentFramework.CounterInput",
            "NationalInstruments.InstrumentFramework.DigitalInput",
        };

        // Counter input and digital input panels, as for the other digital input items.
        builder.SetValue(process, SoftFrontPanel.SystemModel.SoftFrontPanelSymbols.SupportedSoftFrontPanels, supportedSoftFrontPanels);
        // Add diagnostic support
        CatalogItemUtilities.AddDiagnosticSupport(builder, process, false);
        // Add module connector
        highLevel.AddModuleConnector(process, new CSeriesSlotConnectorInfo());
        // Add FPGA level support
        var cSeriesFpgaHelper = new CSeriesFpgaSdHelper(builder);
        // The FPGA name follows the underscore pattern with this module's number.
        cSeriesFpgaHelper.TryAddFpgaInternals(process, "NI_9435", LocalizedStrings.CSeriesDigitalModule);
    }
}

/// <summary>
/// The output counterpart of the digital input items: it sets COChannels, DOLines and DOPorts
/// instead of the CI and DI symbols.
/// </summary>
[ExportItemToCatalog(typeof(NI9474_72BDCatalogItem))]
[WithHardwareIdentifierMetadata(9, 4243, 29373)]
[WithHardwareDetectionMetadata(HardwareDetection.ActiveProbing)]
[WithModuleMetadata(typeof(CompactDaqConnectorCatalogItem), 1, 0)]
[PartMetadata("LicenseIdentifier", "{D040593E-F184-4AE5-9FEF-C98560B096D8}")]
public class NI9474_72BDCatalogItem : ICatalogItemExport<CompactDAQModuleKind>
{
    /// <summary>
    /// Shared by Name and CreateRoot.
    /// </summary>
    private const string LocalName = "NI9474_72BD";
    /// <summary>
    /// The qualified name is built the same way as in the other items.
    /// </summary>
    public static readonly XName Name = XName.Get(LocalName, "http://www.ni.com/DAQmx.SystemDesigner.Plugin/SystemModel");

    /// <inheritdoc/>
    public void Build(ICatalogItemBuilder builder)
    {
        // Same sequence as the other items, with output symbols.
        var highLevel = builder.GetHighLevelHelper<IModuleHighLevelHelper>();
        // Lists five CO channel names including "freqout"; NI9485 lists only ctr0 to ctr3. The DO
        // lines use (0, 8) and there is a single port0.
        var process = highLevel.CreateRoot(CompactDAQModuleKind.Name, LocalizedStrings.CSeriesDigitalModule, LocalName);
        // Add CO channel support
        builder.SetValue(process, DAQmxSymbols.COChannels, new[] { "ctr0", "ctr1", "ctr2", "ctr3", "freqout" });
        // Add DO channel support
        builder.SetValue(process, DAQmxSymbols.DOLines, CatalogItemUtilities.GetLineNames((0, 8)));
        // Add DO port support
        builder.SetValue(process, DAQmxSymbols.DOPorts, new[] { "port0" });
        // Add SoftFrontPanel support
        var supportedSoftFrontPanels = new string[]
        {
            "NationalInstruments.InstrumentFramework.CounterOutput",
            "NationalInstruments.InstrumentFramework.DigitalOutput",
        };

        // Counter output and digital output panels, matching the CO channels and DO lines set
        // above.
        builder.SetValue(process, SoftFrontPanel.SystemModel.SoftFrontPanelSymbols.SupportedSoftFrontPanels, supportedSoftFrontPanels);
        // Add diagnostic support
        CatalogItemUtilities.AddDiagnosticSupport(builder, process, false);
        // Add module connector
        highLevel.AddModuleConnector(process, new CSeriesSlotConnectorInfo());
        // Add FPGA level support
        var cSeriesFpgaHelper = new CSeriesFpgaSdHelper(builder);
        // The FPGA name follows the underscore pattern with this module's number.
        cSeriesFpgaHelper.TryAddFpgaInternals(process, "NI_9474", LocalizedStrings.CSeriesDigitalModule);
    }
}

/// <summary>
/// Uses the same output symbols as NI9474, but with the relay output display string and no
/// "freqout" channel.
/// </summary>
[ExportItemToCatalog(typeof(NI9485_72BECatalogItem))]
[WithHardwareIdentifierMetadata(9, 4243, 29374)]
[WithHardwareDetectionMetadata(HardwareDetection.ActiveProbing)]
[WithModuleMetadata(typeof(CompactDaqConnectorCatalogItem), 1, 0)]
[PartMetadata("LicenseIdentifier", "{D040593E-F184-4AE5-9FEF-C98560B096D8}")]
public class NI9485_72BECatalogItem : ICatalogItemExport<CompactDAQModuleKind>
{
    /// <summary>
    /// Shared by Name and CreateRoot.
    /// </summary>
    private const string LocalName = "NI9485_72BE";
    /// <summary>
    /// The qualified name is built the same way as in the other items.
    /// </summary>
    public static readonly XName Name = XName.Get(LocalName, "http://www.ni.com/DAQmx.SystemDesigner.Plugin/SystemModel");

    /// <inheritdoc/>
    public void Build(ICatalogItemBuilder builder)
    {
        // Same sequence as NI9474.
        var highLevel = builder.GetHighLevelHelper<IModuleHighLevelHelper>();
        // The relay display string given here is passed again to TryAddFpgaInternals at the end.
        var process = highLevel.CreateRoot(CompactDAQModuleKind.Name, LocalizedStrings.CSeriesRelayOutputModule, LocalName);
        // Add CO channel support
        builder.SetValue(process, DAQmxSymbols.COChannels, new[] { "ctr0", "ctr1", "ctr2", "ctr3" });
        // Add DO channel support
        builder.SetValue(process, DAQmxSymbols.DOLines, CatalogItemUtilities.GetLineNames((0, 8)));
        // Add DO port support
        builder.SetValue(process, DAQmxSymbols.DOPorts, new[] { "port0" });
        // Add SoftFrontPanel support
        var supportedSoftFrontPanels = new string[]
        {
            "NationalInstruments.InstrumentFramework.CounterOutput",
            "NationalInstruments.InstrumentFramework.DigitalOutput",
        };

        // Counter output and digital output panels, as for NI9474.
        builder.SetValue(process, SoftFrontPanel.SystemModel.SoftFrontPanelSymbols.SupportedSoftFrontPanels, supportedSoftFrontPanels);
        // Add diagnostic support
        CatalogItemUtilities.AddDiagnosticSupport(builder, process, false);
        // Add module connector
        highLevel.AddModuleConnector(process, new CSeriesSlotConnectorInfo());
        // Add FPGA level support
        var cSeriesFpgaHelper = new CSeriesFpgaSdHelper(builder);
        // As in every item, the FPGA helper is built from this Build call's builder and is used
        // only for this single call.
        cSeriesFpgaHelper.TryAddFpgaInternals(process, "NI_9485", LocalizedStrings.CSeriesRelayOutputModule);
    }
}
}
