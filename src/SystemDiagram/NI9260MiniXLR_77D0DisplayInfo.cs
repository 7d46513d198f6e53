/*
 * Supplies the NI9260MiniXLR_77D0 catalog item with display metadata held entirely in attributes.
 * The empty class implements ICatalogMetadataAddendum for that item type, which is the only link
 * between the two, and carries the item's palette name, icons, category, weight and help
 * arguments.
 */
using System.ComponentModel.Composition;
using NationalInstruments.MetaDiagram.SourceModel;
using NationalInstruments.SourceModel;
using NationalInstruments.SystemDiagram.SourceModel;
using NationalInstruments.DAQmx.SystemDesign.SystemModel;

namespace NationalInstruments.DAQmx.SystemDesign.SystemDiagram
{
    /// <summary>
    /// Apart from its names, weight .034 and the final help argument "MiniXLR", this matches the
    /// NI9260BNC_77CF declaration, which shares the help arguments "9260" and "Model". The icon
    /// paths are WPF pack URIs into the plugin assembly.
    /// </summary>
    [PartMetadata("LicenseIdentifier", "{D040593E-F184-4AE5-9FEF-C98560B096D8}")]
    [AddMetadataToCatalog(typeof(NI9260MiniXLR_77D0DisplayInfo))]
    [WithPaletteDisplayInfoMetadata(typeof(NI9260MiniXLR_77D0DisplayInfo), "NI9260MiniXLR_77D0", SmallIconPath = @"pack://application:,,,/NationalInstruments.DAQmx.SystemDesign.Plugin;component/Resources/NineGridImages/TableView_SignalGeneration_16x16.xml", PaletteIconPath = @"pack://application:,,,/NationalInstruments.DAQmx.SystemDesign.Plugin;component/Resources/NineGridImages/Palette_SignalGeneration_40x40.xml", ParentCategory = typeof(NationalInstruments.SystemDiagram.Design.CSeriesVoltagePaletteCategory), Weight = .034)]
    [WithDiagramIconsMetadata(SearchIconPath = @"pack://application:,,,/NationalInstruments.DAQmx.SystemDesign.Plugin;component/Resources/NineGridImages/Palette_SignalGeneration_40x40.xml", PartsViewIconPath = @"pack://application:,,,/NationalInstruments.DAQmx.SystemDesign.Plugin;component/Resources/NineGridImages/PartsView_SignalGeneration_24x24.xml", IconViewIconPath = @"pack://application:,,,/NationalInstruments.DAQmx.SystemDesign.Plugin;component/Resources/NineGridImages/Palette_SignalGeneration_40x40.xml")]
    [WithContextHelpMetadata("9260", "Model", "", "MiniXLR")]
    public class NI9260MiniXLR_77D0DisplayInfo : ICatalogMetadataAddendum<NI9260MiniXLR_77D0CatalogItem>
    {
    }

}
