/*
 * Holds only attribute metadata for NIPCI6132_7146CatalogItem: the palette name, the parent
 * category, the icon resources and the context-help key. The class declares no members, so it has
 * no behaviour beyond these attributes.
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
    /// Weight 0.007 follows the PCI-6123 entry's 0.006 under the same parent category. The small
    /// icon and the parts-view icon are the 16x16 and 24x24 multifunction I/O images. The other
    /// three paths share the 40x40 palette image.
    /// </summary>
    [AddMetadataToCatalog(typeof(NIPCI6132_7146DisplayInfo))]
    [WithPaletteDisplayInfoMetadata(
        typeof(NIPCI6132_7146DisplayInfo),
        "NIPCI6132_7146",
        SmallIconPath = "pack://application:,,,/NationalInstruments.DAQmx.SystemDesign.Plugin;component/Resources/NineGridImages/TableView_MultifunctionIO_16x16.xml",
        PaletteIconPath = "pack://application:,,,/NationalInstruments.DAQmx.SystemDesign.Plugin;component/Resources/NineGridImages/Palette_MultifunctionIO_40x40.xml",
        ParentCategory = typeof(NationalInstruments.SystemDiagram.Design.DesktopMultifunctionIOPaletteCategory),
        Weight = 0.007)]
    [WithDiagramIconsMetadata(
        SearchIconPath = "pack://application:,,,/NationalInstruments.DAQmx.SystemDesign.Plugin;component/Resources/NineGridImages/Palette_MultifunctionIO_40x40.xml",
        PartsViewIconPath = "pack://application:,,,/NationalInstruments.DAQmx.SystemDesign.Plugin;component/Resources/NineGridImages/PartsView_MultifunctionIO_24x24.xml",
        IconViewIconPath = "pack://application:,,,/NationalInstruments.DAQmx.SystemDesign.Plugin;component/Resources/NineGridImages/Palette_MultifunctionIO_40x40.xml")]
    [WithContextHelpMetadata("PCI-6132", "Model")]
    public class NIPCI6132_7146DisplayInfo : ICatalogMetadataAddendum<NIPCI6132_7146CatalogItem>
    {
    }
}
