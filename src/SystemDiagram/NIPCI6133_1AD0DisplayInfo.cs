/*
 * Declares, by attributes alone, the palette entry, icons and context help for
 * NIPCI6133_1AD0CatalogItem. The empty class exists so that these attributes and the generic
 * interface argument can reference the item type.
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
    /// The palette name "NIPCI6133_1AD0" and the typeof argument both match this class. Weight
    /// 0.008 places it after the PCI-6132 entry's 0.007. The context-help key "PCI-6133" is passed
    /// with "Model" and no further arguments.
    /// </summary>
    [AddMetadataToCatalog(typeof(NIPCI6133_1AD0DisplayInfo))]
    [WithPaletteDisplayInfoMetadata(
        typeof(NIPCI6133_1AD0DisplayInfo),
        "NIPCI6133_1AD0",
        SmallIconPath = "pack://application:,,,/NationalInstruments.DAQmx.SystemDesign.Plugin;component/Resources/NineGridImages/TableView_MultifunctionIO_16x16.xml",
        PaletteIconPath = "pack://application:,,,/NationalInstruments.DAQmx.SystemDesign.Plugin;component/Resources/NineGridImages/Palette_MultifunctionIO_40x40.xml",
        ParentCategory = typeof(NationalInstruments.SystemDiagram.Design.DesktopMultifunctionIOPaletteCategory),
        Weight = 0.008)]
    [WithDiagramIconsMetadata(
        SearchIconPath = "pack://application:,,,/NationalInstruments.DAQmx.SystemDesign.Plugin;component/Resources/NineGridImages/Palette_MultifunctionIO_40x40.xml",
        PartsViewIconPath = "pack://application:,,,/NationalInstruments.DAQmx.SystemDesign.Plugin;component/Resources/NineGridImages/PartsView_MultifunctionIO_24x24.xml",
        IconViewIconPath = "pack://application:,,,/NationalInstruments.DAQmx.SystemDesign.Plugin;component/Resources/NineGridImages/Palette_MultifunctionIO_40x40.xml")]
    [WithContextHelpMetadata("PCI-6133", "Model")]
    public class NIPCI6133_1AD0DisplayInfo : ICatalogMetadataAddendum<NIPCI6133_1AD0CatalogItem>
    {
    }
}
