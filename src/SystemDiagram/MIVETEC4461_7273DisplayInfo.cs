using System.ComponentModel.Composition;
using NationalInstruments;
using NationalInstruments.DAQmx.SystemDesign;
using NationalInstruments.DAQmx.SystemDesign.SctWindow;
using NationalInstruments.DAQmx.SystemDesign.SystemDiagram;
using NationalInstruments.SourceModel;
using NationalInstruments.SystemDiagram.SourceModel;
using NationalInstruments.SystemDiagram.SourceModel.Imaging;
using NationalInstruments.SystemModel.Design;
using NationalInstruments.DAQmx.SystemDesign.SystemModel;
using NationalInstruments.MetaDiagram.SourceModel;




namespace NationalInstruments.DAQmx.SystemDesign.SystemDiagram
{
    /// <summary>
    /// Metadata addendum for MIVETEC4461_7273CatalogItem. It is hidden through
    /// DAQmxHiddenPaletteCategory, yet unlike the other hidden variants it carries the licence
    /// identifier. Its parts-view icon is 24x24, not 40x40. The help key "Suppressed" gives it no
    /// model-specific help topic.
    /// </summary>
    [PartMetadata("LicenseIdentifier", "{D040593E-F184-4AE5-9FEF-C98560B096D8}")]
    [AddMetadataToCatalog(typeof(MIVETEC4461_7273DisplayInfo))]

    [WithPaletteDisplayInfoMetadata(typeof(MIVETEC4461_7273DisplayInfo), "MIVETEC4461_7273",
        SmallIconPath = "pack://application:,,,/NationalInstruments.DAQmx.SystemDesign.Plugin;component/Resources/NineGridImages/TableView_GenericImage_16x16.xml",
        PaletteIconPath = "pack://application:,,,/NationalInstruments.DAQmx.SystemDesign.Plugin;component/Resources/NineGridImages/Palette_GenericImage_40x40.xml",
        ParentCategory = typeof(DAQmxHiddenPaletteCategory),
        Weight = 0.036)]
    [WithDiagramIconsMetadata(
        SearchIconPath = "pack://application:,,,/NationalInstruments.DAQmx.SystemDesign.Plugin;component/Resources/NineGridImages/Palette_GenericImage_40x40.xml",
        PartsViewIconPath = "pack://application:,,,/NationalInstruments.DAQmx.SystemDesign.Plugin;component/Resources/NineGridImages/PartsView_GenericImage_24x24.xml",
        IconViewIconPath = "pack://application:,,,/NationalInstruments.DAQmx.SystemDesign.Plugin;component/Resources/NineGridImages/IconView_GenericImage_160x160.xml")]
    [WithContextHelpMetadata("Suppressed", "Model")]
    public class MIVETEC4461_7273DisplayInfo : ICatalogMetadataAddendum<MIVETEC4461_7273CatalogItem>
    {
    }
}
