/*
 * Declares the NI9264_72C3 catalog item's palette and diagram icons, its C Series voltage palette
 * category and weight, and its context help arguments. All of these are attributes on an empty
 * class that ICatalogMetadataAddendum<NI9264_72C3CatalogItem> binds to that item.
 */
using System.ComponentModel.Composition;
using NationalInstruments.MetaDiagram.SourceModel;
using NationalInstruments.SourceModel;
using NationalInstruments.SystemDiagram.SourceModel;
using NationalInstruments.DAQmx.SystemDesign.SystemModel;

namespace NationalInstruments.DAQmx.SystemDesign.SystemDiagram
{
    /// <summary>
    /// Compared with NI9264DSUB_7494, only the names, the weight (.037 here, .038 there) and the
    /// last help argument differ. A change to the shared icon paths or category would have to be
    /// made in both declarations to keep them alike.
    /// </summary>
    [PartMetadata("LicenseIdentifier", "{D040593E-F184-4AE5-9FEF-C98560B096D8}")]
    [AddMetadataToCatalog(typeof(NI9264_72C3DisplayInfo))]
    [WithPaletteDisplayInfoMetadata(typeof(NI9264_72C3DisplayInfo), "NI9264_72C3", SmallIconPath = @"pack://application:,,,/NationalInstruments.DAQmx.SystemDesign.Plugin;component/Resources/NineGridImages/TableView_SignalGeneration_16x16.xml", PaletteIconPath = @"pack://application:,,,/NationalInstruments.DAQmx.SystemDesign.Plugin;component/Resources/NineGridImages/Palette_SignalGeneration_40x40.xml", ParentCategory = typeof(NationalInstruments.SystemDiagram.Design.CSeriesVoltagePaletteCategory), Weight = .037)]
    [WithDiagramIconsMetadata(SearchIconPath = @"pack://application:,,,/NationalInstruments.DAQmx.SystemDesign.Plugin;component/Resources/NineGridImages/Palette_SignalGeneration_40x40.xml", PartsViewIconPath = @"pack://application:,,,/NationalInstruments.DAQmx.SystemDesign.Plugin;component/Resources/NineGridImages/PartsView_SignalGeneration_24x24.xml", IconViewIconPath = @"pack://application:,,,/NationalInstruments.DAQmx.SystemDesign.Plugin;component/Resources/NineGridImages/Palette_SignalGeneration_40x40.xml")]
    [WithContextHelpMetadata("9264", "Model", "", "SpringTerm")]
    public class NI9264_72C3DisplayInfo : ICatalogMetadataAddendum<NI9264_72C3CatalogItem>
    {
    }

}
