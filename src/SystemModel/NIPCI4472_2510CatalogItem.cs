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
/// An exported catalog item for NIPCI4472_2510.
/// </summary>
[ExportItemToCatalog(typeof(NIPCI4472_2510CatalogItem))]
[WithHardwareIdentifierMetadata(1, 0x1093, 0x2510)]
[WithHardwareDetectionMetadata(HardwareDetection.UseManagementDatabase)]
public class NIPCI4472_2510CatalogItem : ICatalogItemExport<DSAPCIModuleKind>
{
    // The Name of this Process within this plugin
    private const string LocalName = "NIPCI4472_2510";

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

        // The module kind passed here has to match DSAPCIModuleKind from the interface, and
        // localName has to equal LocalName.
        IProcess module = highLevelHelper.CreateRoot(
            DSAPCIModuleKind.Name,
            LocalizedStrings.SoundAndVibrationDevice,
            localName: LocalName,
            organizerVersion: 1);

        // The eight input names come from the helper, whereas the four-channel 4474 items write
        // theirs out by hand.
        builder.SetValue(module, DAQmxSymbols.AIChannels, CatalogItemUtilities.GetAnalogInputNames(8));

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
