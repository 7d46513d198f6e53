/*
 * Attaches catalog and palette display metadata to fourteen device and accessory catalog item
 * types, using attributes only: each class is empty and implements ICatalogMetadataAddendum for
 * the catalog item type whose name shares its stem. Every class carries the same set of
 * attributes: a MEF part-metadata license key, a self-referencing AddMetadataToCatalog, palette
 * display info, diagram icons and context help. Entries fall into two styles. The generic style
 * uses the generic images, DAQmxHiddenPaletteCategory and "Suppressed" help. The accessory style
 * uses the accessory images, NotInPaletteCategory and "Accessory" help. Weights run from .101 to
 * .114 in declaration order, across both styles.
 */
using System.ComponentModel.Composition;

using NationalInstruments.Core;
using NationalInstruments.PxiSystemDesign.Plugin.Design;
using NationalInstruments.DAQmx.SystemDesign.Controls.Plugin;
using NationalInstruments.DAQmx.SystemDesign.SystemModel;
using NationalInstruments.MetaDiagram.SourceModel;
using NationalInstruments.SourceModel;
using NationalInstruments.SourceModel.Persistence;
using NationalInstruments.SystemDiagram;
using NationalInstruments.SystemDiagram.SourceModel;
using NationalInstruments.SystemManagement;

namespace NationalInstruments.DAQmx.SystemDesign.SystemDiagram
{
    //-------------------------- Standard Items --------------------------//

    [PartMetadata("LicenseIdentifier", "{D040593E-F184-4AE5-9FEF-C98560B096D8}")]
    [AddMetadataToCatalog(typeof(NIUSB6343RTSIOEM_75E0DisplayInfo))]
    [WithPaletteDisplayInfoMetadata(typeof(NIUSB6343RTSIOEM_75E0DisplayInfo), "NIUSB6343RTSIOEM_75E0",
        SmallIconPath = "pack://application:,,,/NationalInstruments.DAQmx.SystemDesign.Plugin;component/Resources/NineGridImages/TableView_GenericImage_16x16.xml",
        PaletteIconPath = "pack://application:,,,/NationalInstruments.DAQmx.SystemDesign.Plugin;component/Resources/NineGridImages/Palette_GenericImage_40x40.xml",
        ParentCategory = typeof(DAQmxHiddenPaletteCategory), Weight = .101)]
    [WithDiagramIconsMetadata(SearchIconPath = "pack://application:,,,/NationalInstruments.DAQmx.SystemDesign.Plugin;component/Resources/NineGridImages/Palette_GenericImage_40x40.xml",
        PartsViewIconPath = "pack://application:,,,/NationalInstruments.DAQmx.SystemDesign.Plugin;component/Resources/NineGridImages/PartsView_GenericImage_40x40.xml",
        IconViewIconPath = "pack://application:,,,/NationalInstruments.DAQmx.SystemDesign.Plugin;component/Resources/NineGridImages/IconView_GenericImage_160x160.xml")]
    [WithContextHelpMetadata("Suppressed", "Model")]
    public class NIUSB6343RTSIOEM_75E0DisplayInfo : ICatalogMetadataAddendum<NIUSB6343RTSIOEM_75E0CatalogItem> { }

    /// <summary>
    /// AddMetadataToCatalog names the class it decorates, and the interface's type argument names
    /// the matching catalog item. Both must change together when an entry is copied. If the typeof
    /// still pointed at the block it was copied from, that earlier type would be registered instead
    /// of this one.
    /// </summary>
    [PartMetadata("LicenseIdentifier", "{D040593E-F184-4AE5-9FEF-C98560B096D8}")]
    [AddMetadataToCatalog(typeof(NIUSB635632MSRTSIOEM_75E1DisplayInfo))]
    [WithPaletteDisplayInfoMetadata(typeof(NIUSB635632MSRTSIOEM_75E1DisplayInfo), "NIUSB635632MSRTSIOEM_75E1",
        SmallIconPath = "pack://application:,,,/NationalInstruments.DAQmx.SystemDesign.Plugin;component/Resources/NineGridImages/TableView_GenericImage_16x16.xml",
        PaletteIconPath = "pack://application:,,,/NationalInstruments.DAQmx.SystemDesign.Plugin;component/Resources/NineGridImages/Palette_GenericImage_40x40.xml",
        ParentCategory = typeof(DAQmxHiddenPaletteCategory), Weight = .102)]
    [WithDiagramIconsMetadata(SearchIconPath = "pack://application:,,,/NationalInstruments.DAQmx.SystemDesign.Plugin;component/Resources/NineGridImages/Palette_GenericImage_40x40.xml",
        PartsViewIconPath = "pack://application:,,,/NationalInstruments.DAQmx.SystemDesign.Plugin;component/Resources/NineGridImages/PartsView_GenericImage_40x40.xml",
        IconViewIconPath = "pack://application:,,,/NationalInstruments.DAQmx.SystemDesign.Plugin;component/Resources/NineGridImages/IconView_GenericImage_160x160.xml")]
    [WithContextHelpMetadata("Suppressed", "Model")]
    public class NIUSB635632MSRTSIOEM_75E1DisplayInfo : ICatalogMetadataAddendum<NIUSB635632MSRTSIOEM_75E1CatalogItem> { }

    /// <summary>
    /// The second argument of WithPaletteDisplayInfoMetadata is the class name with "DisplayInfo"
    /// removed, and it matches the catalog item's name minus "CatalogItem". Every entry here
    /// follows that rule, so renaming a class means updating the string and the generic argument in
    /// step.
    /// </summary>
    [PartMetadata("LicenseIdentifier", "{D040593E-F184-4AE5-9FEF-C98560B096D8}")]
    [AddMetadataToCatalog(typeof(NIUSB6363RTSIMT_75E2DisplayInfo))]
    [WithPaletteDisplayInfoMetadata(typeof(NIUSB6363RTSIMT_75E2DisplayInfo), "NIUSB6363RTSIMT_75E2",
        SmallIconPath = "pack://application:,,,/NationalInstruments.DAQmx.SystemDesign.Plugin;component/Resources/NineGridImages/TableView_GenericImage_16x16.xml",
        PaletteIconPath = "pack://application:,,,/NationalInstruments.DAQmx.SystemDesign.Plugin;component/Resources/NineGridImages/Palette_GenericImage_40x40.xml",
        ParentCategory = typeof(DAQmxHiddenPaletteCategory), Weight = .103)]
    [WithDiagramIconsMetadata(SearchIconPath = "pack://application:,,,/NationalInstruments.DAQmx.SystemDesign.Plugin;component/Resources/NineGridImages/Palette_GenericImage_40x40.xml",
        PartsViewIconPath = "pack://application:,,,/NationalInstruments.DAQmx.SystemDesign.Plugin;component/Resources/NineGridImages/PartsView_GenericImage_40x40.xml",
        IconViewIconPath = "pack://application:,,,/NationalInstruments.DAQmx.SystemDesign.Plugin;component/Resources/NineGridImages/IconView_GenericImage_160x160.xml")]
    [WithContextHelpMetadata("Suppressed", "Model")]
    public class NIUSB6363RTSIMT_75E2DisplayInfo : ICatalogMetadataAddendum<NIUSB6363RTSIMT_75E2CatalogItem> { }

    /// <summary>
    /// Weight rises by exactly .001 per class in source order. For example, .103 for the class
    /// above becomes .104 here. No two classes in this file share a weight, and the sequence does
    /// not restart when the category changes.
    /// </summary>
    [PartMetadata("LicenseIdentifier", "{D040593E-F184-4AE5-9FEF-C98560B096D8}")]
    [AddMetadataToCatalog(typeof(NIUSB636664MSRTSIMT_75E3DisplayInfo))]
    [WithPaletteDisplayInfoMetadata(typeof(NIUSB636664MSRTSIMT_75E3DisplayInfo), "NIUSB636664MSRTSIMT_75E3",
        SmallIconPath = "pack://application:,,,/NationalInstruments.DAQmx.SystemDesign.Plugin;component/Resources/NineGridImages/TableView_GenericImage_16x16.xml",
        PaletteIconPath = "pack://application:,,,/NationalInstruments.DAQmx.SystemDesign.Plugin;component/Resources/NineGridImages/Palette_GenericImage_40x40.xml",
        ParentCategory = typeof(DAQmxHiddenPaletteCategory), Weight = .104)]
    [WithDiagramIconsMetadata(SearchIconPath = "pack://application:,,,/NationalInstruments.DAQmx.SystemDesign.Plugin;component/Resources/NineGridImages/Palette_GenericImage_40x40.xml",
        PartsViewIconPath = "pack://application:,,,/NationalInstruments.DAQmx.SystemDesign.Plugin;component/Resources/NineGridImages/PartsView_GenericImage_40x40.xml",
        IconViewIconPath = "pack://application:,,,/NationalInstruments.DAQmx.SystemDesign.Plugin;component/Resources/NineGridImages/IconView_GenericImage_160x160.xml")]
    [WithContextHelpMetadata("Suppressed", "Model")]
    public class NIUSB636664MSRTSIMT_75E3DisplayInfo : ICatalogMetadataAddendum<NIUSB636664MSRTSIMT_75E3CatalogItem> { }

    /// <summary>
    /// This is the last of the opening run of generic-style entries placed in
    /// DAQmxHiddenPaletteCategory. The next class switches to NotInPaletteCategory, so the two
    /// categories are interleaved in source order rather than grouped.
    /// </summary>
    [PartMetadata("LicenseIdentifier", "{D040593E-F184-4AE5-9FEF-C98560B096D8}")]
    [AddMetadataToCatalog(typeof(NIUSBDAQDevice_75F1DisplayInfo))]
    [WithPaletteDisplayInfoMetadata(typeof(NIUSBDAQDevice_75F1DisplayInfo), "NIUSBDAQDevice_75F1",
        SmallIconPath = "pack://application:,,,/NationalInstruments.DAQmx.SystemDesign.Plugin;component/Resources/NineGridImages/TableView_GenericImage_16x16.xml",
        PaletteIconPath = "pack://application:,,,/NationalInstruments.DAQmx.SystemDesign.Plugin;component/Resources/NineGridImages/Palette_GenericImage_40x40.xml",
        ParentCategory = typeof(DAQmxHiddenPaletteCategory), Weight = .105)]
    [WithDiagramIconsMetadata(SearchIconPath = "pack://application:,,,/NationalInstruments.DAQmx.SystemDesign.Plugin;component/Resources/NineGridImages/Palette_GenericImage_40x40.xml",
        PartsViewIconPath = "pack://application:,,,/NationalInstruments.DAQmx.SystemDesign.Plugin;component/Resources/NineGridImages/PartsView_GenericImage_40x40.xml",
        IconViewIconPath = "pack://application:,,,/NationalInstruments.DAQmx.SystemDesign.Plugin;component/Resources/NineGridImages/IconView_GenericImage_160x160.xml")]
    [WithContextHelpMetadata("Suppressed", "Model")]
    public class NIUSBDAQDevice_75F1DisplayInfo : ICatalogMetadataAddendum<NIUSBDAQDevice_75F1CatalogItem> { }

    /// <summary>
    /// This is the first accessory-style entry. Besides the category and the "Accessory" help key,
    /// its icons differ from the generic style in two ways. PartsViewIconPath points to a 16x16
    /// accessory image instead of a 40x40 one. IconViewIconPath reuses the 40x40 palette image
    /// rather than a 160x160 image.
    /// </summary>
    [PartMetadata("LicenseIdentifier", "{D040593E-F184-4AE5-9FEF-C98560B096D8}")]
    [AddMetadataToCatalog(typeof(NITB4322_76ACDisplayInfo))]
    [WithPaletteDisplayInfoMetadata(typeof(NITB4322_76ACDisplayInfo), "NITB4322_76AC",
        SmallIconPath = "pack://application:,,,/NationalInstruments.DAQmx.SystemDesign.Plugin;component/Resources/NineGridImages/TableView_Accessory_16x16.xml",
        PaletteIconPath = "pack://application:,,,/NationalInstruments.DAQmx.SystemDesign.Plugin;component/Resources/NineGridImages/Palette_Accessory_40x40.xml",
        ParentCategory = typeof(NotInPaletteCategory), Weight = .106)]
    [WithDiagramIconsMetadata(SearchIconPath = "pack://application:,,,/NationalInstruments.DAQmx.SystemDesign.Plugin;component/Resources/NineGridImages/Palette_Accessory_40x40.xml",
        PartsViewIconPath = "pack://application:,,,/NationalInstruments.DAQmx.SystemDesign.Plugin;component/Resources/NineGridImages/PartsView_Accessory_16x16.xml",
        IconViewIconPath = "pack://application:,,,/NationalInstruments.DAQmx.SystemDesign.Plugin;component/Resources/NineGridImages/Palette_Accessory_40x40.xml")]
    [WithContextHelpMetadata("Accessory", "Model")]
    public class NITB4322_76ACDisplayInfo : ICatalogMetadataAddendum<NITB4322_76ACCatalogItem> { }

    /// <summary>
    /// The file returns to the generic style here, with all four generic images, the hidden DAQmx
    /// category and "Suppressed" context help. Its weight .107 still continues directly from the
    /// accessory entry above.
    /// </summary>
    [PartMetadata("LicenseIdentifier", "{D040593E-F184-4AE5-9FEF-C98560B096D8}")]
    [AddMetadataToCatalog(typeof(NIUSB6000OEM_76B0DisplayInfo))]
    [WithPaletteDisplayInfoMetadata(typeof(NIUSB6000OEM_76B0DisplayInfo), "NIUSB6000OEM_76B0",
        SmallIconPath = "pack://application:,,,/NationalInstruments.DAQmx.SystemDesign.Plugin;component/Resources/NineGridImages/TableView_GenericImage_16x16.xml",
        PaletteIconPath = "pack://application:,,,/NationalInstruments.DAQmx.SystemDesign.Plugin;component/Resources/NineGridImages/Palette_GenericImage_40x40.xml",
        ParentCategory = typeof(DAQmxHiddenPaletteCategory), Weight = .107)]
    [WithDiagramIconsMetadata(SearchIconPath = "pack://application:,,,/NationalInstruments.DAQmx.SystemDesign.Plugin;component/Resources/NineGridImages/Palette_GenericImage_40x40.xml",
        PartsViewIconPath = "pack://application:,,,/NationalInstruments.DAQmx.SystemDesign.Plugin;component/Resources/NineGridImages/PartsView_GenericImage_40x40.xml",
        IconViewIconPath = "pack://application:,,,/NationalInstruments.DAQmx.SystemDesign.Plugin;component/Resources/NineGridImages/IconView_GenericImage_160x160.xml")]
    [WithContextHelpMetadata("Suppressed", "Model")]
    public class NIUSB6000OEM_76B0DisplayInfo : ICatalogMetadataAddendum<NIUSB6000OEM_76B0CatalogItem> { }

    /// <summary>
    /// In every entry, SearchIconPath is the same pack URI as PaletteIconPath. Changing one without
    /// the other gives this entry different artwork in search results than in the palette.
    /// </summary>
    [PartMetadata("LicenseIdentifier", "{D040593E-F184-4AE5-9FEF-C98560B096D8}")]
    [AddMetadataToCatalog(typeof(NISCB68A_76B4DisplayInfo))]
    [WithPaletteDisplayInfoMetadata(typeof(NISCB68A_76B4DisplayInfo), "NISCB68A_76B4",
        SmallIconPath = "pack://application:,,,/NationalInstruments.DAQmx.SystemDesign.Plugin;component/Resources/NineGridImages/TableView_Accessory_16x16.xml",
        PaletteIconPath = "pack://application:,,,/NationalInstruments.DAQmx.SystemDesign.Plugin;component/Resources/NineGridImages/Palette_Accessory_40x40.xml",
        ParentCategory = typeof(NotInPaletteCategory), Weight = .108)]
    [WithDiagramIconsMetadata(SearchIconPath = "pack://application:,,,/NationalInstruments.DAQmx.SystemDesign.Plugin;component/Resources/NineGridImages/Palette_Accessory_40x40.xml",
        PartsViewIconPath = "pack://application:,,,/NationalInstruments.DAQmx.SystemDesign.Plugin;component/Resources/NineGridImages/PartsView_Accessory_16x16.xml",
        IconViewIconPath = "pack://application:,,,/NationalInstruments.DAQmx.SystemDesign.Plugin;component/Resources/NineGridImages/Palette_Accessory_40x40.xml")]
    [WithContextHelpMetadata("Accessory", "Model")]
    public class NISCB68A_76B4DisplayInfo : ICatalogMetadataAddendum<NISCB68A_76B4CatalogItem> { }

    /// <summary>
    /// PartMetadata comes from System.ComponentModel.Composition and attaches a "LicenseIdentifier"
    /// key/value pair to the part. All fourteen classes carry the identical value, so a new entry
    /// copied from any block keeps the same key unchanged.
    /// </summary>
    [PartMetadata("LicenseIdentifier", "{D040593E-F184-4AE5-9FEF-C98560B096D8}")]
    [AddMetadataToCatalog(typeof(NIUSB6001OEM_76C0DisplayInfo))]
    [WithPaletteDisplayInfoMetadata(typeof(NIUSB6001OEM_76C0DisplayInfo), "NIUSB6001OEM_76C0",
        SmallIconPath = "pack://application:,,,/NationalInstruments.DAQmx.SystemDesign.Plugin;component/Resources/NineGridImages/TableView_GenericImage_16x16.xml",
        PaletteIconPath = "pack://application:,,,/NationalInstruments.DAQmx.SystemDesign.Plugin;component/Resources/NineGridImages/Palette_GenericImage_40x40.xml",
        ParentCategory = typeof(DAQmxHiddenPaletteCategory), Weight = .109)]
    [WithDiagramIconsMetadata(SearchIconPath = "pack://application:,,,/NationalInstruments.DAQmx.SystemDesign.Plugin;component/Resources/NineGridImages/Palette_GenericImage_40x40.xml",
        PartsViewIconPath = "pack://application:,,,/NationalInstruments.DAQmx.SystemDesign.Plugin;component/Resources/NineGridImages/PartsView_GenericImage_40x40.xml",
        IconViewIconPath = "pack://application:,,,/NationalInstruments.DAQmx.SystemDesign.Plugin;component/Resources/NineGridImages/IconView_GenericImage_160x160.xml")]
    [WithContextHelpMetadata("Suppressed", "Model")]
    public class NIUSB6001OEM_76C0DisplayInfo : ICatalogMetadataAddendum<NIUSB6001OEM_76C0CatalogItem> { }

    /// <summary>
    /// The class body is empty: anything read about this entry comes from the attributes on the
    /// type. Members added to the body would not alter the palette name, icons, category, weight or
    /// help keys declared above.
    /// </summary>
    [PartMetadata("LicenseIdentifier", "{D040593E-F184-4AE5-9FEF-C98560B096D8}")]
    [AddMetadataToCatalog(typeof(NIUSB6002OEM_76C5DisplayInfo))]
    [WithPaletteDisplayInfoMetadata(typeof(NIUSB6002OEM_76C5DisplayInfo), "NIUSB6002OEM_76C5",
        SmallIconPath = "pack://application:,,,/NationalInstruments.DAQmx.SystemDesign.Plugin;component/Resources/NineGridImages/TableView_GenericImage_16x16.xml",
        PaletteIconPath = "pack://application:,,,/NationalInstruments.DAQmx.SystemDesign.Plugin;component/Resources/NineGridImages/Palette_GenericImage_40x40.xml",
        ParentCategory = typeof(DAQmxHiddenPaletteCategory), Weight = .110)]
    [WithDiagramIconsMetadata(SearchIconPath = "pack://application:,,,/NationalInstruments.DAQmx.SystemDesign.Plugin;component/Resources/NineGridImages/Palette_GenericImage_40x40.xml",
        PartsViewIconPath = "pack://application:,,,/NationalInstruments.DAQmx.SystemDesign.Plugin;component/Resources/NineGridImages/PartsView_GenericImage_40x40.xml",
        IconViewIconPath = "pack://application:,,,/NationalInstruments.DAQmx.SystemDesign.Plugin;component/Resources/NineGridImages/IconView_GenericImage_160x160.xml")]
    [WithContextHelpMetadata("Suppressed", "Model")]
    public class NIUSB6002OEM_76C5DisplayInfo : ICatalogMetadataAddendum<NIUSB6002OEM_76C5CatalogItem> { }

    /// <summary>
    /// This is the last generic-style entry. A new generic entry copied from this block needs six
    /// edits: three type references (AddMetadataToCatalog, WithPaletteDisplayInfoMetadata,
    /// interface argument), the name string, the class name and the weight. The four icon paths and
    /// the help arguments can stay as they are.
    /// </summary>
    [PartMetadata("LicenseIdentifier", "{D040593E-F184-4AE5-9FEF-C98560B096D8}")]
    [AddMetadataToCatalog(typeof(NIUSB6003OEM_76C7DisplayInfo))]
    [WithPaletteDisplayInfoMetadata(typeof(NIUSB6003OEM_76C7DisplayInfo), "NIUSB6003OEM_76C7",
        SmallIconPath = "pack://application:,,,/NationalInstruments.DAQmx.SystemDesign.Plugin;component/Resources/NineGridImages/TableView_GenericImage_16x16.xml",
        PaletteIconPath = "pack://application:,,,/NationalInstruments.DAQmx.SystemDesign.Plugin;component/Resources/NineGridImages/Palette_GenericImage_40x40.xml",
        ParentCategory = typeof(DAQmxHiddenPaletteCategory), Weight = .111)]
    [WithDiagramIconsMetadata(SearchIconPath = "pack://application:,,,/NationalInstruments.DAQmx.SystemDesign.Plugin;component/Resources/NineGridImages/Palette_GenericImage_40x40.xml",
        PartsViewIconPath = "pack://application:,,,/NationalInstruments.DAQmx.SystemDesign.Plugin;component/Resources/NineGridImages/PartsView_GenericImage_40x40.xml",
        IconViewIconPath = "pack://application:,,,/NationalInstruments.DAQmx.SystemDesign.Plugin;component/Resources/NineGridImages/IconView_GenericImage_160x160.xml")]
    [WithContextHelpMetadata("Suppressed", "Model")]
    public class NIUSB6003OEM_76C7DisplayInfo : ICatalogMetadataAddendum<NIUSB6003OEM_76C7CatalogItem> { }

    /// <summary>
    /// This starts a run of three consecutive accessory-style entries, all in NotInPaletteCategory
    /// with the accessory icon set. Each references its own distinct CatalogItem type through the
    /// interface argument.
    /// </summary>
    [PartMetadata("LicenseIdentifier", "{D040593E-F184-4AE5-9FEF-C98560B096D8}")]
    [AddMetadataToCatalog(typeof(NITB4339_777BDisplayInfo))]
    [WithPaletteDisplayInfoMetadata(typeof(NITB4339_777BDisplayInfo), "NITB4339_777B",
        SmallIconPath = "pack://application:,,,/NationalInstruments.DAQmx.SystemDesign.Plugin;component/Resources/NineGridImages/TableView_Accessory_16x16.xml",
        PaletteIconPath = "pack://application:,,,/NationalInstruments.DAQmx.SystemDesign.Plugin;component/Resources/NineGridImages/Palette_Accessory_40x40.xml",
        ParentCategory = typeof(NotInPaletteCategory), Weight = .112)]
    [WithDiagramIconsMetadata(SearchIconPath = "pack://application:,,,/NationalInstruments.DAQmx.SystemDesign.Plugin;component/Resources/NineGridImages/Palette_Accessory_40x40.xml",
        PartsViewIconPath = "pack://application:,,,/NationalInstruments.DAQmx.SystemDesign.Plugin;component/Resources/NineGridImages/PartsView_Accessory_16x16.xml",
        IconViewIconPath = "pack://application:,,,/NationalInstruments.DAQmx.SystemDesign.Plugin;component/Resources/NineGridImages/Palette_Accessory_40x40.xml")]
    [WithContextHelpMetadata("Accessory", "Model")]
    public class NITB4339_777BDisplayInfo : ICatalogMetadataAddendum<NITB4339_777BCatalogItem> { }

    /// <summary>
    /// This entry differs from its neighbours only in the class name, the name string, the catalog
    /// item type argument and the weight (.113). All icon paths and help arguments are the same as
    /// in the other accessory entries.
    /// </summary>
    [PartMetadata("LicenseIdentifier", "{D040593E-F184-4AE5-9FEF-C98560B096D8}")]
    [AddMetadataToCatalog(typeof(NITB4339B_777CDisplayInfo))]
    [WithPaletteDisplayInfoMetadata(typeof(NITB4339B_777CDisplayInfo), "NITB4339B_777C",
        SmallIconPath = "pack://application:,,,/NationalInstruments.DAQmx.SystemDesign.Plugin;component/Resources/NineGridImages/TableView_Accessory_16x16.xml",
        PaletteIconPath = "pack://application:,,,/NationalInstruments.DAQmx.SystemDesign.Plugin;component/Resources/NineGridImages/Palette_Accessory_40x40.xml",
        ParentCategory = typeof(NotInPaletteCategory), Weight = .113)]
    [WithDiagramIconsMetadata(SearchIconPath = "pack://application:,,,/NationalInstruments.DAQmx.SystemDesign.Plugin;component/Resources/NineGridImages/Palette_Accessory_40x40.xml",
        PartsViewIconPath = "pack://application:,,,/NationalInstruments.DAQmx.SystemDesign.Plugin;component/Resources/NineGridImages/PartsView_Accessory_16x16.xml",
        IconViewIconPath = "pack://application:,,,/NationalInstruments.DAQmx.SystemDesign.Plugin;component/Resources/NineGridImages/Palette_Accessory_40x40.xml")]
    [WithContextHelpMetadata("Accessory", "Model")]
    public class NITB4339B_777CDisplayInfo : ICatalogMetadataAddendum<NITB4339B_777CCatalogItem> { }

    /// <summary>
    /// This final entry holds the highest weight, .114. Appending another class after it and
    /// continuing with .115 keeps the rule that weights increase by .001 in declaration order with
    /// no duplicates.
    /// </summary>
    [PartMetadata("LicenseIdentifier", "{D040593E-F184-4AE5-9FEF-C98560B096D8}")]
    [AddMetadataToCatalog(typeof(NITB4339C_777DDisplayInfo))]
    [WithPaletteDisplayInfoMetadata(typeof(NITB4339C_777DDisplayInfo), "NITB4339C_777D",
        SmallIconPath = "pack://application:,,,/NationalInstruments.DAQmx.SystemDesign.Plugin;component/Resources/NineGridImages/TableView_Accessory_16x16.xml",
        PaletteIconPath = "pack://application:,,,/NationalInstruments.DAQmx.SystemDesign.Plugin;component/Resources/NineGridImages/Palette_Accessory_40x40.xml",
        ParentCategory = typeof(NotInPaletteCategory), Weight = .114)]
    [WithDiagramIconsMetadata(SearchIconPath = "pack://application:,,,/NationalInstruments.DAQmx.SystemDesign.Plugin;component/Resources/NineGridImages/Palette_Accessory_40x40.xml",
        PartsViewIconPath = "pack://application:,,,/NationalInstruments.DAQmx.SystemDesign.Plugin;component/Resources/NineGridImages/PartsView_Accessory_16x16.xml",
        IconViewIconPath = "pack://application:,,,/NationalInstruments.DAQmx.SystemDesign.Plugin;component/Resources/NineGridImages/Palette_Accessory_40x40.xml")]
    [WithContextHelpMetadata("Accessory", "Model")]
    public class NITB4339C_777DDisplayInfo : ICatalogMetadataAddendum<NITB4339C_777DCatalogItem> { }
}
