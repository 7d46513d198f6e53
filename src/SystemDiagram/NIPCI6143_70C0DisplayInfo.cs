/*
 * Attaches display metadata to NIPCI6143_70C0CatalogItem through attributes on a memberless class.
 * ICatalogMetadataAddendum's generic argument fixes which catalog item receives the palette, icon
 * and help values.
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
    /// Weight is 0.009 among the DesktopMultifunctionIOPaletteCategory Weights, just above the
    /// PCI-6133 entry's 0.008. All five icon paths are WPF pack URIs into the same Plugin
    /// assembly's NineGridImages folder. The search and icon-view entries repeat the 40x40 palette
    /// resource.
    /// </summary>
    [AddMetadataToCatalog(typeof(NIPCI6143_70C0DisplayInfo))]
    [WithPaletteDisplayInfoMetadata(
        typeof(NIPCI6143_70C0DisplayInfo),
        "NIPCI6143_70C0",
        SmallIconPath = "pack://application:,,,/NationalInstruments.DAQmx.SystemDesign.Plugin;component/Resources/NineGridImages/TableView_MultifunctionIO_16x16.xml",
        PaletteIconPath = "pack://application:,,,/NationalInstruments.DAQmx.SystemDesign.Plugin;component/Resources/NineGridImages/Palette_MultifunctionIO_40x40.xml",
        ParentCategory = typeof(NationalInstruments.SystemDiagram.Design.DesktopMultifunctionIOPaletteCategory),
        Weight = 0.009)]
    [WithDiagramIconsMetadata(
        SearchIconPath = "pack://application:,,,/NationalInstruments.DAQmx.SystemDesign.Plugin;component/Resources/NineGridImages/Palette_MultifunctionIO_40x40.xml",
        PartsViewIconPath = "pack://application:,,,/NationalInstruments.DAQmx.SystemDesign.Plugin;component/Resources/NineGridImages/PartsView_MultifunctionIO_24x24.xml",
        IconViewIconPath = "pack://application:,,,/NationalInstruments.DAQmx.SystemDesign.Plugin;component/Resources/NineGridImages/Palette_MultifunctionIO_40x40.xml")]
    [WithContextHelpMetadata("PCI-6143", "Model")]
    public class NIPCI6143_70C0DisplayInfo : ICatalogMetadataAddendum<NIPCI6143_70C0CatalogItem>
    {
    }
}
