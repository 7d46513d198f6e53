/*
 * Describes how the NI9263_71B4 catalog item is shown, using attributes only. The empty class
 * implements ICatalogMetadataAddendum<NI9263_71B4CatalogItem>, and the attributes carry the item's
 * palette name, icons, parent palette category, weight and context help.
 */
using System.ComponentModel.Composition;
using NationalInstruments.MetaDiagram.SourceModel;
using NationalInstruments.SourceModel;
using NationalInstruments.SystemDiagram.SourceModel;
using NationalInstruments.DAQmx.SystemDesign.SystemModel;

namespace NationalInstruments.DAQmx.SystemDesign.SystemDiagram
{
    /// <summary>
    /// Weight .036 lies between NI9262_7998 at .035 and NI9264_72C3 at .037 among the
    /// voltage-category weights used here. The search and icon views reuse the 40x40
    /// signal-generation palette image, while the parts view uses a 24x24 one.
    /// </summary>
    [PartMetadata("LicenseIdentifier", "{D040593E-F184-4AE5-9FEF-C98560B096D8}")]
    [AddMetadataToCatalog(typeof(NI9263_71B4DisplayInfo))]
    [WithPaletteDisplayInfoMetadata(typeof(NI9263_71B4DisplayInfo), "NI9263_71B4", SmallIconPath = @"pack://application:,,,/NationalInstruments.DAQmx.SystemDesign.Plugin;component/Resources/NineGridImages/TableView_SignalGeneration_16x16.xml", PaletteIconPath = @"pack://application:,,,/NationalInstruments.DAQmx.SystemDesign.Plugin;component/Resources/NineGridImages/Palette_SignalGeneration_40x40.xml", ParentCategory = typeof(NationalInstruments.SystemDiagram.Design.CSeriesVoltagePaletteCategory), Weight = .036)]
    [WithDiagramIconsMetadata(SearchIconPath = @"pack://application:,,,/NationalInstruments.DAQmx.SystemDesign.Plugin;component/Resources/NineGridImages/Palette_SignalGeneration_40x40.xml", PartsViewIconPath = @"pack://application:,,,/NationalInstruments.DAQmx.SystemDesign.Plugin;component/Resources/NineGridImages/PartsView_SignalGeneration_24x24.xml", IconViewIconPath = @"pack://application:,,,/NationalInstruments.DAQmx.SystemDesign.Plugin;component/Resources/NineGridImages/Palette_SignalGeneration_40x40.xml")]
    [WithContextHelpMetadata("9263", "Model")]
    public class NI9263_71B4DisplayInfo : ICatalogMetadataAddendum<NI9263_71B4CatalogItem>
    {
    }

}
