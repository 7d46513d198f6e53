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
    /// Display info attributes for <see cref="NIcDAQ9191_7560CatalogItem"/> in the System Designer.
    /// </summary>
    [PartMetadata("LicenseIdentifier",
        "{D040593E-F184-4AE5-9FEF-C98560B096D8}")]
    [AddMetadataToCatalog(typeof(NIcDAQ9191_7560DisplayInfo))]
    [WithPaletteDisplayInfoMetadata(typeof(NIcDAQ9191_7560DisplayInfo),
        "NIcDAQ9191_7560",
        ParentCategory = typeof(CompactDAQChassisPaletteCategory),
        SmallIconPath =
            "pack://application:,,,/NationalInstruments.DAQmx.SystemDesign.Plugin;component/Resources/NineGridImages/" +
            "TableView_CompactDAQEthernetWIFIChassis_16x16.xml",
        PaletteIconPath =
            "pack://application:,,,/NationalInstruments.DAQmx.SystemDesign.Plugin;component/Resources/NineGridImages/" +
            "Palette_CompactDAQEthernetWIFIChassis_40x40.xml",
        Weight = 0.01)]
    [WithDiagramIconsMetadata(
        SearchIconPath =
            "pack://application:,,,/NationalInstruments.DAQmx.SystemDesign.Plugin;component/Resources/NineGridImages/" +
            "Palette_CompactDAQEthernetWIFIChassis_40x40.xml",
        PartsViewIconPath =
            "pack://application:,,,/NationalInstruments.DAQmx.SystemDesign.Plugin;component/Resources/NineGridImages/" +
            "PartsView_CompactDAQEthernetWIFIChassis_40x40.xml",
        IconViewIconPath =
            "pack://application:,,,/NationalInstruments.DAQmx.SystemDesign.Plugin;component/Resources/NineGridImages/" +
            "IconView_CDAQ_160x160.xml")]
    [WithContextHelpMetadata("cDAQ-9191", "Model")]
    public class NIcDAQ9191_7560DisplayInfo : ICatalogMetadataAddendum<NIcDAQ9191_7560CatalogItem>
    {
    }
}
