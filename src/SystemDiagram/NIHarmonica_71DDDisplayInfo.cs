/*
 * Attaches palette, diagram-icon and help metadata to NIHarmonica_71DDCatalogItem through
 * attributes on an empty ICatalogMetadataAddendum class. It carries no LicenseIdentifier part
 * metadata and uses the generic image set rather than the accessory one.
 */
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
    /// Is parented to DAQmxHiddenPaletteCategory with help key "Suppressed". Its parts-view image
    /// is the 40x40 generic one, unlike the MIVETEC entries, which use a 24x24 image in the same
    /// category, and its icon view has a dedicated 160x160 image instead of reusing the palette
    /// icon. Weight 0.034 follows NIUSB6009OEM2_71D8 at 0.033.
    /// </summary>
    [AddMetadataToCatalog(typeof(NIHarmonica_71DDDisplayInfo))]

    [WithPaletteDisplayInfoMetadata(typeof(NIHarmonica_71DDDisplayInfo), "NIHarmonica_71DD",
        SmallIconPath = "pack://application:,,,/NationalInstruments.DAQmx.SystemDesign.Plugin;component/Resources/NineGridImages/TableView_GenericImage_16x16.xml",
        PaletteIconPath = "pack://application:,,,/NationalInstruments.DAQmx.SystemDesign.Plugin;component/Resources/NineGridImages/Palette_GenericImage_40x40.xml",
        ParentCategory = typeof(DAQmxHiddenPaletteCategory),
        Weight = 0.034)]
    [WithDiagramIconsMetadata(
        SearchIconPath = "pack://application:,,,/NationalInstruments.DAQmx.SystemDesign.Plugin;component/Resources/NineGridImages/Palette_GenericImage_40x40.xml",
        PartsViewIconPath = "pack://application:,,,/NationalInstruments.DAQmx.SystemDesign.Plugin;component/Resources/NineGridImages/PartsView_GenericImage_40x40.xml",
        IconViewIconPath = "pack://application:,,,/NationalInstruments.DAQmx.SystemDesign.Plugin;component/Resources/NineGridImages/IconView_GenericImage_160x160.xml")]
    [WithContextHelpMetadata("Suppressed", "Model")]
    public class NIHarmonica_71DDDisplayInfo : ICatalogMetadataAddendum<NIHarmonica_71DDCatalogItem>
    {
    }
}
