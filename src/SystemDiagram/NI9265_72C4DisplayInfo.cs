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
    /// Display info attributes for <see cref="NI9265_72C4CatalogItem"/> in the System Designer.
    /// </summary>
    [PartMetadata("LicenseIdentifier",
        "{D040593E-F184-4AE5-9FEF-C98560B096D8}")]
    [AddMetadataToCatalog(typeof(NI9265_72C4DisplayInfo))]
    [WithPaletteDisplayInfoMetadata(typeof(NI9265_72C4DisplayInfo),
        "NI9265_72C4",
        ParentCategory = typeof(CSeriesCurrentPaletteCategory),
        SmallIconPath =
            "pack://application:,,,/NationalInstruments.DAQmx.SystemDesign.Plugin;component/Resources/NineGridImages/" +
            "TableView_SignalGeneration_16x16.xml",
        PaletteIconPath =
            "pack://application:,,,/NationalInstruments.DAQmx.SystemDesign.Plugin;component/Resources/NineGridImages/" +
            "Palette_SignalGeneration_40x40.xml",
        Weight = 0.007)]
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
    [WithContextHelpMetadata("9265", "Model")]
    public class NI9265_72C4DisplayInfo : ICatalogMetadataAddendum<NI9265_72C4CatalogItem>
    {
    }
}
