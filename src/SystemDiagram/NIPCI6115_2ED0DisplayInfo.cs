/*
 * Describes how the catalog item NIPCI6115_2ED0CatalogItem appears in the system diagram, using
 * attributes alone. The class body is empty, so every value sits in the attribute arguments. The
 * generic argument of ICatalogMetadataAddendum ties this metadata to that item type.
 */
using System.ComponentModel.Composition;
using NationalInstruments.DAQmx.SystemDesign.SystemModel;
using NationalInstruments.MetaDiagram.SourceModel;
using NationalInstruments.SourceModel;
using NationalInstruments.SystemDesign;
using NationalInstruments.SystemDiagram.SourceModel;

namespace NationalInstruments.DAQmx.SystemDesign.SystemDiagram
{
    /// <summary>
    /// The class passes itself to AddMetadataToCatalog and to the palette attribute. Its Weight of
    /// 0.003 is the lowest of the Weights in these files, which share the
    /// DesktopMultifunctionIOPaletteCategory parent. The icon paths are WPF pack URIs into the
    /// Plugin assembly's resources, and the search and icon-view entries reuse the 40x40 palette
    /// image.
    /// </summary>
    [AddMetadataToCatalog(typeof(NIPCI6115_2ED0DisplayInfo))]
    [WithPaletteDisplayInfoMetadata(
        typeof(NIPCI6115_2ED0DisplayInfo),
        "NIPCI6115_2ED0",
        SmallIconPath = "pack://application:,,,/NationalInstruments.DAQmx.SystemDesign.Plugin;component/Resources/NineGridImages/TableView_MultifunctionIO_16x16.xml",
        PaletteIconPath = "pack://application:,,,/NationalInstruments.DAQmx.SystemDesign.Plugin;component/Resources/NineGridImages/Palette_MultifunctionIO_40x40.xml",
        ParentCategory = typeof(NationalInstruments.SystemDiagram.Design.DesktopMultifunctionIOPaletteCategory),
        Weight = 0.003)]
    [WithDiagramIconsMetadata(
        SearchIconPath = "pack://application:,,,/NationalInstruments.DAQmx.SystemDesign.Plugin;component/Resources/NineGridImages/Palette_MultifunctionIO_40x40.xml",
        PartsViewIconPath = "pack://application:,,,/NationalInstruments.DAQmx.SystemDesign.Plugin;component/Resources/NineGridImages/PartsView_MultifunctionIO_24x24.xml",
        IconViewIconPath = "pack://application:,,,/NationalInstruments.DAQmx.SystemDesign.Plugin;component/Resources/NineGridImages/Palette_MultifunctionIO_40x40.xml")]
    [WithContextHelpMetadata("PCI-6115", "Model")]
    public class NIPCI6115_2ED0DisplayInfo : ICatalogMetadataAddendum<NIPCI6115_2ED0CatalogItem>
    {
    }
}
