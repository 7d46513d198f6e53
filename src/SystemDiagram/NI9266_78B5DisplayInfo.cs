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
    /// Display info attributes for <see cref="NI9266_78B5CatalogItem"/> in the System Designer.
    /// </summary>
    [PartMetadata("LicenseIdentifier",
        "{D040593E-F184-4AE5-9FEF-C98560B096D8}")]
    [AddMetadataToCatalog(typeof(NI9266_78B5DisplayInfo))]
    [WithPaletteDisplayInfoMetadata(typeof(NI9266_78B5DisplayInfo),
        "NI9266_78B5",
        ParentCategory = typeof(CSeriesCurrentPaletteCategory),
        SmallIconPath =
            "pack://application:,,,/NationalInstruments.DAQmx.SystemDesign.Plugin;component/Resources/NineGridImages/" +
            "TableView_SignalGeneration_16x16.xml",
        PaletteIconPath =
            "pack://application:,,,/NationalInstruments.DAQmx.SystemDesign.Plugin;component/Resources/NineGridImages/" +
             "Palette_SignalGeneration_40x40.xml",
        Weight = 0.008)]
    [WithDiagramIconsMetadata(
         SearchIconPath =
             "pack://application:,,,/NationalInstruments.DAQmx.SystemDesign.Plugin;component/Resources/NineGridImages/" +
             "Palette_SignalGeneration_40x40.xml",
         PartsViewIconPath =
             "pack://application:,,,/NationalInstruments.DAQmx.SystemDesign.Plugin;component/Resources/NineGridImages/" +
             "PartsView_SignalGeneration_24x24.xml",
         IconViewIconPath =
             "pack://application:,,,/NationalInstruments.DAQmx.SystemDesign.Plugin;component/Resources/NineGridImages/" +
             "Palette_SignalGeneration_40x40.xml")]
    [WithContextHelpMetadata("9266", "Model", Doc.Model_Catalog_named_Parameter_Value_Modifier, "ScrewTerm")]
    public class NI9266_78B5DisplayInfo : ICatalogMetadataAddendum<NI9266_78B5CatalogItem>
    {
    }
}
