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
/// An exported catalog item for NIPCI4474_2520.
/// </summary>
[ExportItemToCatalog(typeof(NIPCI4474_2520CatalogItem))]
[WithHardwareIdentifierMetadata(1, 0x1093, 0x2520)]
[WithHardwareDetectionMetadata(HardwareDetection.UseManagementDatabase)]
public class NIPCI4474_2520CatalogItem : ICatalogItemExport<DSAPCIModuleKind>
{
    // The Name of this Process within this plugin
    private const string LocalName = "NIPCI4474_2520";

    /// <summary>
    /// The fully qualified name of the catalog item.
    /// </summary>
    public static readonly XName Name = XName.Get(LocalName, "http://www.vendor.example/DAQmx.SystemDesigner.Plugin/SystemModel");

    /// <summary>
    ///  Populates the catalog item with the required metadata.
    /// </summary>
    /// <param name="builder">
    /// The builder for the catalog item.
    /// </param>
    public void Build(ICatalogItemBuilder builder)
    {
        IModuleHighLevelHelper highLevelHelper = builder.GetHighLevelHelper<IModuleHighLevelHelper>();

        // This item has the same build as the 2470 item but a different device ID, and unlike that
        // one it is visible in the catalog.
        IProcess module = highLevelHelper.CreateRoot(
            DSAPCIModuleKind.Name,
            LocalizedStrings.SoundAndVibrationDevice,
            localName: LocalName,
            organizerVersion: 1);

        // Only analog input is set here: there are no counters, no digital lines and no accessory
        // slot.
        builder.SetValue(module, DAQmxSymbols.AIChannels, new[] { "ai0", "ai1", "ai2", "ai3" });

        string[] softFrontPanel = { "NationalInstruments.InstrumentFramework.AnalogInput" };

        // The cast makes SetValue bind to the IEnumerable<string> overload; analog input is the
        // only soft front panel offered.
        builder.SetValue(module, SoftFrontPanelSymbols.SupportedSoftFrontPanels, (IEnumerable<string>)softFrontPanel);
        // Passing true turns on the same extra diagnostic support that the multifunction boards
        // get.
        CatalogItemUtilities.AddDiagnosticSupport(builder, module, true);

        // Add a module connector
        highLevelHelper.AddModuleConnector(module, new DesktopSlotConnectorInfo());
    }
}
