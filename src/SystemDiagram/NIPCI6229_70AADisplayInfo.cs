/*
 * Declares, through attributes on a memberless class, how NIPCI6229_70AACatalogItem is presented
 * in the system diagram. The generic argument of ICatalogMetadataAddendum connects this metadata
 * to that item.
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
    /// Weight 0.016 places it after the PCI-6225 entry's 0.015 within
    /// DesktopMultifunctionIOPaletteCategory. All five image paths are WPF pack URIs into the
    /// Plugin assembly's NineGridImages resources. The context help is keyed by "PCI-6229" and
    /// "Model" with no extra arguments.
    /// </summary>
    [AddMetadataToCatalog(typeof(NIPCI6229_70AADisplayInfo))]
    [WithPaletteDisplayInfoMetadata(
        typeof(NIPCI6229_70AADisplayInfo),
        "NIPCI6229_70AA",
        SmallIconPath = "pack://application:,,,/NationalInstruments.DAQmx.SystemDesign.Plugin;component/Resources/NineGridImages/TableView_MultifunctionIO_16x16.xml",
        PaletteIconPath = "pack://application:,,,/NationalInstruments.DAQmx.SystemDesign.Plugin;component/Resources/NineGridImages/Palette_MultifunctionIO_40x40.xml",
        ParentCategory = typeof(NationalInstruments.SystemDiagram.Design.DesktopMultifunctionIOPaletteCategory),
        Weight = 0.016)]
    [WithDiagramIconsMetadata(
        SearchIconPath = "pack://application:,,,/NationalInstruments.DAQmx.SystemDesign.Plugin;component/Resources/NineGridImages/Palette_MultifunctionIO_40x40.xml",
        PartsViewIconPath = "pack://application:,,,/NationalInstruments.DAQmx.SystemDesign.Plugin;component/Resources/NineGridImages/PartsView_MultifunctionIO_24x24.xml",
        IconViewIconPath = "pack://application:,,,/NationalInstruments.DAQmx.SystemDesign.Plugin;component/Resources/NineGridImages/Palette_MultifunctionIO_40x40.xml")]
    [WithContextHelpMetadata("PCI-6229", "Model")]
    public class NIPCI6229_70AADisplayInfo : ICatalogMetadataAddendum<NIPCI6229_70AACatalogItem>
    {
    }
}
