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
    /// Display info attributes for <see cref="NIcDAQ9185_78C7CatalogItem"/> in the System Designer.
    /// </summary>
    [PartMetadata("LicenseIdentifier",
        "{D040593E-F184-4AE5-9FEF-C98560B096D8}")]
    [AddMetadataToCatalog(typeof(NIcDAQ9185_78C7DisplayInfo))]
    [WithPaletteDisplayInfoMetadata(typeof(NIcDAQ9185_78C7DisplayInfo),
        "NIcDAQ9185_78C7",
        ParentCategory = typeof(CompactDAQChassisPaletteCategory),
        SmallIconPath =
            "pack://application:,,,/NationalInstruments.DAQmx.SystemDesign.Plugin;component/Resources/NineGridImages/" +
            "TableView_CompactDAQEthernetChassis_16x16.xml",
        PaletteIconPath =
            "pack://application:,,,/NationalInstruments.DAQmx.SystemDesign.Plugin;component/Resources/NineGridImages/" +
            "Palette_CompactDAQEthernetChassis_40x40.xml",
        Weight = 0.006)]
    [WithDiagramIconsMetadata(
        SearchIconPath =
            "pack://application:,,,/NationalInstruments.DAQmx.SystemDesign.Plugin;component/Resources/NineGridImages/" +
            "Palette_CompactDAQEthernetChassis_40x40.xml",
        PartsViewIconPath =
            "pack://application:,,,/NationalInstruments.DAQmx.SystemDesign.Plugin;component/Resources/NineGridImages/" +
            "PartsView_CompactDAQEthernetChassis_40x40.xml",
        IconViewIconPath =
            "pack://application:,,,/NationalInstruments.DAQmx.SystemDesign.Plugin;component/Resources/NineGridImages/" +
            "IconView_CDAQ_160x160.xml")]
    [WithContextHelpMetadata("cDAQ-9185", "Model")]
    public class NIcDAQ9185_78C7DisplayInfo : ICatalogMetadataAddendum<NIcDAQ9185_78C7CatalogItem>
    {
    }
}
