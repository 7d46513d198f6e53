using System.Collections.Generic;
using System.Xml.Linq;
using NationalInstruments.DAQmx.SystemDesigner.Plugin.Resources;
using NationalInstruments.Desktop.SystemModel;
using NationalInstruments.SoftFrontPanel.SystemModel;
using NationalInstruments.SourceModel;
using NationalInstruments.SourceModel.Catalog;
using NationalInstruments.SystemManagement;
using NationalInstruments.SystemModel;
using NationalInstruments.SystemModel.Catalog;

namespace NationalInstruments.DAQmx.SystemDesign.SystemModel;

/// <summary>
///     An exported catalog item for NIPCI6624_1E30.
/// </summary>
[ExportItemToCatalog(typeof(NIPCI6624_1E30CatalogItem))]
[WithHardwareIdentifierMetadata(1, 0x1093, 0x1E30)]
[WithHardwareDetectionMetadata(HardwareDetection.UseManagementDatabase)]
public class NIPCI6624_1E30CatalogItem : ICatalogItemExport<TIOSeriesPCIModuleKind>
{
    // The Name of this Process within this plugin
    private const string LocalName = "NIPCI6624_1E30";

    /// <summary>
    ///     The fully qualified name of the catalog item.
    /// </summary>
    public static readonly XName Name = XName.Get(LocalName, "http://www.vendor.example/DAQmx.SystemDesigner.Plugin/SystemModel");

    /// <summary>
    ///     Populates the catalog item with the required metadata.
    /// </summary>
    /// <param name="builder">
    ///     The builder for the catalog item.
    /// </param>
    public void Build(ICatalogItemBuilder builder)
    {
        IModuleHighLevelHelper highLevelHelper = builder.GetHighLevelHelper<IModuleHighLevelHelper>();

        // This is a counter/timer kind, so only counter channels are set below, with no analog or
        // digital ones.
        IProcess module = highLevelHelper.CreateRoot(
            TIOSeriesPCIModuleKind.Name,
            LocalizedStrings.CounterTimerDevice,
            localName: LocalName,
            organizerVersion: 1);

        // The same eight counter names serve both input and output, with no freqout entry on this
        // board.
        string[] counters = CatalogItemUtilities.GetCounterNames(8);

        builder.SetValue(module, DAQmxSymbols.CIChannels, counters);
        builder.SetValue(module, DAQmxSymbols.COChannels, counters);

        string[] softFrontPanel =
        {
            "NationalInstruments.InstrumentFramework.CounterInput",
            "NationalInstruments.InstrumentFramework.CounterOutput"
        };

        // The cast makes SetValue bind to the IEnumerable<string> overload rather than the
        // string[] one.
        builder.SetValue(module, SoftFrontPanelSymbols.SupportedSoftFrontPanels, (IEnumerable<string>)softFrontPanel);
        // Passing false leaves out the extra diagnostic support that the other boards turn on.
        CatalogItemUtilities.AddDiagnosticSupport(builder, module, false);
        // Only the 100-pin TIO accessory fits this board's single connector.
        highLevelHelper.AddAccessorySlot(
            module,
            "Connector0",
            0,
            new[] { "100-Pin TIO" },
            LocalizedStrings.Connector0);

        // Add a module connector
        highLevelHelper.AddModuleConnector(module, new DesktopSlotConnectorInfo());
    }
}
