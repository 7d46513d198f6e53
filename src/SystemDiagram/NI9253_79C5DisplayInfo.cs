using System.ComponentModel.Composition;
using NationalInstruments.DAQmx.SystemDesign.Design;
using NationalInstruments.DAQmx.SystemDesign.SystemModel;
using NationalInstruments.MetaDiagram.SourceModel;
using NationalInstruments.SourceModel;
using NationalInstruments.SystemDiagram.Design;
using NationalInstruments.SystemDiagram.SourceModel;

namespace NationalInstruments.DAQmx.SystemDesign.SystemDiagram
{
    /// <summary>
    /// Display info attributes for <see cref="NI9253_79C5CatalogItem"/> in the System Designer.
    /// </summary>
    [PartMetadata("LicenseIdentifier",
        "{D040593E-F184-4AE5-9FEF-C98560B096D8}")]
    [AddMetadataToCatalog(typeof(NI9253_79C5DisplayInfo))]
    [WithPaletteDisplayInfoMetadata(typeof(NI9253_79C5DisplayInfo),
        "NI9253_79C5",
        ParentCategory = typeof(CSeriesCurrentPaletteCategory),
        SmallIconPath =
            "pack://application:,,,/NationalInstruments.DAQmx.SystemDesign.Plugin;component/Resources/NineGridImages/" +
            "TableView_Current_16x16.xml",
        PaletteIconPath =
            "pack://application:,,,/NationalInstruments.DAQmx.SystemDesign.Plugin;component/Resources/NineGridImages/" +
            "Palette_Current_40x40.xml",
        Weight = 0.006)]
    [WithDiagramIconsMetadata(
         SearchIconPath =
             "pack://application:,,,/NationalInstruments.DAQmx.SystemDesign.Plugin;component/Resources/NineGridImages/" +
             "Palette_Current_40x40.xml",
         PartsViewIconPath =
             "pack://application:,,,/NationalInstruments.DAQmx.SystemDesign.Plugin;component/Resources/NineGridImages/" +
             "PartsView_Current_24x24.xml",
         IconViewIconPath =
             "pack://application:,,,/NationalInstruments.DAQmx.SystemDesign.Plugin;component/Resources/NineGridImages/" +
             "Palette_Current_40x40.xml")]
    [WithContextHelpMetadata("9253", "Model")]
    public class NI9253_79C5DisplayInfo : ICatalogMetadataAddendum<NI9253_79C5CatalogItem>
    {
    }
}
