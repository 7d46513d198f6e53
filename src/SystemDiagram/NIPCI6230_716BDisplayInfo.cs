/*
 * Supplies display metadata for NIPCI6230_716BCatalogItem: its palette name and category, its icon
 * resources and its context-help key. The class declares nothing, so each value comes from the
 * attributes below.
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
    /// Weight 0.017 is the highest value among these files, one step above the PCI-6229 entry's
    /// 0.016. The palette name "NIPCI6230_716B" and the typeof arguments match this class. The
    /// context help uses "PCI-6230" with "Model" and no connector argument.
    /// </summary>
    [AddMetadataToCatalog(typeof(NIPCI6230_716BDisplayInfo))]
    [WithPaletteDisplayInfoMetadata(
        typeof(NIPCI6230_716BDisplayInfo),
        "NIPCI6230_716B",
        SmallIconPath = "pack://application:,,,/NationalInstruments.DAQmx.SystemDesign.Plugin;component/Resources/NineGridImages/TableView_MultifunctionIO_16x16.xml",
        PaletteIconPath = "pack://application:,,,/NationalInstruments.DAQmx.SystemDesign.Plugin;component/Resources/NineGridImages/Palette_MultifunctionIO_40x40.xml",
        ParentCategory = typeof(NationalInstruments.SystemDiagram.Design.DesktopMultifunctionIOPaletteCategory),
        Weight = 0.017)]
    [WithDiagramIconsMetadata(
        SearchIconPath = "pack://application:,,,/NationalInstruments.DAQmx.SystemDesign.Plugin;component/Resources/NineGridImages/Palette_MultifunctionIO_40x40.xml",
        PartsViewIconPath = "pack://application:,,,/NationalInstruments.DAQmx.SystemDesign.Plugin;component/Resources/NineGridImages/PartsView_MultifunctionIO_24x24.xml",
        IconViewIconPath = "pack://application:,,,/NationalInstruments.DAQmx.SystemDesign.Plugin;component/Resources/NineGridImages/Palette_MultifunctionIO_40x40.xml")]
    [WithContextHelpMetadata("PCI-6230", "Model")]
    public class NIPCI6230_716BDisplayInfo : ICatalogMetadataAddendum<NIPCI6230_716BCatalogItem>
    {
    }
}
