/*
 * Describes how NIPCI6154_7191CatalogItem is shown in the palette, the search, the parts view and
 * the icon view, and which help topic it uses. The empty class carries everything in its
 * attributes.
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
    /// Weight is written as 0.01, which is the same value as 0.010, so it sits between the PCI-6143
    /// entry (0.009) and the PCI-6220 entry (0.011). The class passes itself to both
    /// AddMetadataToCatalog and the palette attribute, and "PCI-6154" keys the context help.
    /// </summary>
    [AddMetadataToCatalog(typeof(NIPCI6154_7191DisplayInfo))]
    [WithPaletteDisplayInfoMetadata(
        typeof(NIPCI6154_7191DisplayInfo),
        "NIPCI6154_7191",
        SmallIconPath = "pack://application:,,,/NationalInstruments.DAQmx.SystemDesign.Plugin;component/Resources/NineGridImages/TableView_MultifunctionIO_16x16.xml",
        PaletteIconPath = "pack://application:,,,/NationalInstruments.DAQmx.SystemDesign.Plugin;component/Resources/NineGridImages/Palette_MultifunctionIO_40x40.xml",
        ParentCategory = typeof(NationalInstruments.SystemDiagram.Design.DesktopMultifunctionIOPaletteCategory),
        Weight = 0.01)]
    [WithDiagramIconsMetadata(
        SearchIconPath = "pack://application:,,,/NationalInstruments.DAQmx.SystemDesign.Plugin;component/Resources/NineGridImages/Palette_MultifunctionIO_40x40.xml",
        PartsViewIconPath = "pack://application:,,,/NationalInstruments.DAQmx.SystemDesign.Plugin;component/Resources/NineGridImages/PartsView_MultifunctionIO_24x24.xml",
        IconViewIconPath = "pack://application:,,,/NationalInstruments.DAQmx.SystemDesign.Plugin;component/Resources/NineGridImages/Palette_MultifunctionIO_40x40.xml")]
    [WithContextHelpMetadata("PCI-6154", "Model")]
    public class NIPCI6154_7191DisplayInfo : ICatalogMetadataAddendum<NIPCI6154_7191CatalogItem>
    {
    }
}
