/*
 * Attaches palette, icon and help metadata to NITB2708_7277CatalogItem on an empty
 * ICatalogMetadataAddendum class. Unlike most accessory entries, it has no PartMetadata
 * LicenseIdentifier attribute.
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
    /// Otherwise mirrors the accessory layout: it is parented to NotInPaletteCategory, has help key
    /// "Accessory", a 16x16 parts-view image, and the 40x40 palette image reused as search and
    /// icon-view image. Weight 0.038 sits between MIVETEC4462_7274 at 0.037 and NITB2709_7278 at
    /// 0.039.
    /// </summary>
    [AddMetadataToCatalog(typeof(NITB2708_7277DisplayInfo))]

    [WithPaletteDisplayInfoMetadata(typeof(NITB2708_7277DisplayInfo), "NITB2708_7277",
        SmallIconPath = "pack://application:,,,/NationalInstruments.DAQmx.SystemDesign.Plugin;component/Resources/NineGridImages/TableView_Accessory_16x16.xml",
        PaletteIconPath = "pack://application:,,,/NationalInstruments.DAQmx.SystemDesign.Plugin;component/Resources/NineGridImages/Palette_Accessory_40x40.xml",
        ParentCategory = typeof(NotInPaletteCategory),
        Weight = 0.038)]
    [WithDiagramIconsMetadata(
           SearchIconPath = "pack://application:,,,/NationalInstruments.DAQmx.SystemDesign.Plugin;component/Resources/NineGridImages/Palette_Accessory_40x40.xml",
        PartsViewIconPath = "pack://application:,,,/NationalInstruments.DAQmx.SystemDesign.Plugin;component/Resources/NineGridImages/PartsView_Accessory_16x16.xml",
        IconViewIconPath = "pack://application:,,,/NationalInstruments.DAQmx.SystemDesign.Plugin;component/Resources/NineGridImages/Palette_Accessory_40x40.xml")]
    [WithContextHelpMetadata("Accessory", "Model")]
    public class NITB2708_7277DisplayInfo : ICatalogMetadataAddendum<NITB2708_7277CatalogItem>
    {
    }
}
