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
    /// Metadata addendum for MIVETEC4462_7274CatalogItem, with Weight 0.037. It shares the hidden
    /// category, the licence identifier and the 24x24 parts-view icon with MIVETEC4461. It is the
    /// only entry here whose help topic is a model-specific key, "PXI-4462", so the help lookup
    /// depends on that key existing.
    /// </summary>
    [PartMetadata("LicenseIdentifier", "{D040593E-F184-4AE5-9FEF-C98560B096D8}")]
    [AddMetadataToCatalog(typeof(MIVETEC4462_7274DisplayInfo))]

    [WithPaletteDisplayInfoMetadata(typeof(MIVETEC4462_7274DisplayInfo), "MIVETEC4462_7274",
        SmallIconPath = "pack://application:,,,/NationalInstruments.DAQmx.SystemDesign.Plugin;component/Resources/NineGridImages/TableView_GenericImage_16x16.xml",
        PaletteIconPath = "pack://application:,,,/NationalInstruments.DAQmx.SystemDesign.Plugin;component/Resources/NineGridImages/Palette_GenericImage_40x40.xml",
        ParentCategory = typeof(DAQmxHiddenPaletteCategory),
        Weight = 0.037)]
    [WithDiagramIconsMetadata(
        SearchIconPath = "pack://application:,,,/NationalInstruments.DAQmx.SystemDesign.Plugin;component/Resources/NineGridImages/Palette_GenericImage_40x40.xml",
        PartsViewIconPath = "pack://application:,,,/NationalInstruments.DAQmx.SystemDesign.Plugin;component/Resources/NineGridImages/PartsView_GenericImage_24x24.xml",
        IconViewIconPath = "pack://application:,,,/NationalInstruments.DAQmx.SystemDesign.Plugin;component/Resources/NineGridImages/IconView_GenericImage_160x160.xml")]
    [WithContextHelpMetadata("PXI-4462", "Model")]
    public class MIVETEC4462_7274DisplayInfo : ICatalogMetadataAddendum<MIVETEC4462_7274CatalogItem>
    {
    }
}
