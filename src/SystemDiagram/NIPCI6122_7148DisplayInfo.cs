/*
 * Supplies display metadata for NIPCI6122_7148CatalogItem: its palette entry, icons and
 * context-help key. The class declares nothing, so changing how the item appears means editing the
 * attribute arguments below.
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
    /// The class names itself in both AddMetadataToCatalog and the palette attribute, and
    /// "NIPCI6122_7148" is the palette name string. Weight 0.005 sits between the PCI-6120 entry
    /// (0.004) and the PCI-6123 entry (0.006). Every icon here is loaded through a WPF pack URI
    /// into the Plugin assembly.
    /// </summary>
    [AddMetadataToCatalog(typeof(NIPCI6122_7148DisplayInfo))]
    [WithPaletteDisplayInfoMetadata(
        typeof(NIPCI6122_7148DisplayInfo),
        "NIPCI6122_7148",
        SmallIconPath = "pack://application:,,,/NationalInstruments.DAQmx.SystemDesign.Plugin;component/Resources/NineGridImages/TableView_MultifunctionIO_16x16.xml",
        PaletteIconPath = "pack://application:,,,/NationalInstruments.DAQmx.SystemDesign.Plugin;component/Resources/NineGridImages/Palette_MultifunctionIO_40x40.xml",
        ParentCategory = typeof(NationalInstruments.SystemDiagram.Design.DesktopMultifunctionIOPaletteCategory),
        Weight = 0.005)]
    [WithDiagramIconsMetadata(
        SearchIconPath = "pack://application:,,,/NationalInstruments.DAQmx.SystemDesign.Plugin;component/Resources/NineGridImages/Palette_MultifunctionIO_40x40.xml",
        PartsViewIconPath = "pack://application:,,,/NationalInstruments.DAQmx.SystemDesign.Plugin;component/Resources/NineGridImages/PartsView_MultifunctionIO_24x24.xml",
        IconViewIconPath = "pack://application:,,,/NationalInstruments.DAQmx.SystemDesign.Plugin;component/Resources/NineGridImages/Palette_MultifunctionIO_40x40.xml")]
    [WithContextHelpMetadata("PCI-6122", "Model")]
    public class NIPCI6122_7148DisplayInfo : ICatalogMetadataAddendum<NIPCI6122_7148CatalogItem>
    {
    }
}
