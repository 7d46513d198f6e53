/*
 * Registers catalog display metadata for sixteen hardware catalog items, using one empty addendum
 * class per item. Each class implements ICatalogMetadataAddendum for its matching CatalogItem type
 * and carries everything it contributes in attributes: a palette entry (name, small and palette
 * icons, parent category, weight), diagram icons for search, parts view and icon view, and
 * context-help metadata. The classes hold no state and need no call order. Fifteen entries share
 * one generic icon set and the hidden DAQmx palette category. The one accessory entry uses its own
 * icons, a not-in-palette category and an MEF license identifier.
 */
using NationalInstruments.DAQmx.SystemDesign.SystemModel;
using NationalInstruments.SourceModel;
using System.ComponentModel.Composition;
namespace NationalInstruments.DAQmx.SystemDesign.SystemDiagram
{
    /// <summary>
    /// Display metadata for NIUSB6259RTSI_7287CatalogItem. Four places name this one class: the
    /// type given to AddMetadataToCatalog, the first argument of WithPaletteDisplayInfoMetadata,
    /// the class declaration, and the palette string, which repeats the name without the
    /// DisplayInfo suffix. When a block is copied to add an item, all four must be changed
    /// together, or the metadata is attached to the wrong type. The weight sequence starts here at
    /// 0.041.
    /// </summary>
    [AddMetadataToCatalog(typeof(NIUSB6259RTSI_7287DisplayInfo))]
    [NationalInstruments.SystemDiagram.SourceModel.WithPaletteDisplayInfoMetadata(typeof(NIUSB6259RTSI_7287DisplayInfo), "NIUSB6259RTSI_7287",
        SmallIconPath = "pack://application:,,,/NationalInstruments.DAQmx.SystemDesign.Plugin;component/Resources/NineGridImages/TableView_GenericImage_16x16.xml",
        PaletteIconPath = "pack://application:,,,/NationalInstruments.DAQmx.SystemDesign.Plugin;component/Resources/NineGridImages/Palette_GenericImage_40x40.xml",
        ParentCategory = typeof(DAQmxHiddenPaletteCategory),
        Weight = 0.041)]
    [NationalInstruments.SystemDiagram.SourceModel.WithDiagramIconsMetadata(
        SearchIconPath = "pack://application:,,,/NationalInstruments.DAQmx.SystemDesign.Plugin;component/Resources/NineGridImages/Palette_GenericImage_40x40.xml",
        PartsViewIconPath = "pack://application:,,,/NationalInstruments.DAQmx.SystemDesign.Plugin;component/Resources/NineGridImages/PartsView_GenericImage_40x40.xml",
        IconViewIconPath = "pack://application:,,,/NationalInstruments.DAQmx.SystemDesign.Plugin;component/Resources/NineGridImages/IconView_GenericImage_160x160.xml")]
    [MetaDiagram.SourceModel.WithContextHelpMetadata("Suppressed", "Model")]
    public class NIUSB6259RTSI_7287DisplayInfo : ICatalogMetadataAddendum<NIUSB6259RTSI_7287CatalogItem>
    {
    }

    /// <summary>
    /// Same layout as the entry above, for NIUSB6251OEM_729ECatalogItem. Weight 0.042 is one
    /// thousandth above the previous entry. Weights in this file climb by exactly 0.001 per class
    /// in declaration order, so each value is distinct. A class slotted between two others would
    /// need a value between theirs, for example 0.0415 between 0.041 and 0.042, to keep the
    /// sequence distinct and ascending.
    /// </summary>
    [AddMetadataToCatalog(typeof(NIUSB6251OEM_729EDisplayInfo))]
    [NationalInstruments.SystemDiagram.SourceModel.WithPaletteDisplayInfoMetadata(typeof(NIUSB6251OEM_729EDisplayInfo), "NIUSB6251OEM_729E",
        SmallIconPath = "pack://application:,,,/NationalInstruments.DAQmx.SystemDesign.Plugin;component/Resources/NineGridImages/TableView_GenericImage_16x16.xml",
        PaletteIconPath = "pack://application:,,,/NationalInstruments.DAQmx.SystemDesign.Plugin;component/Resources/NineGridImages/Palette_GenericImage_40x40.xml",
        ParentCategory = typeof(DAQmxHiddenPaletteCategory),
        Weight = 0.042)]
    [NationalInstruments.SystemDiagram.SourceModel.WithDiagramIconsMetadata(
        SearchIconPath = "pack://application:,,,/NationalInstruments.DAQmx.SystemDesign.Plugin;component/Resources/NineGridImages/Palette_GenericImage_40x40.xml",
        PartsViewIconPath = "pack://application:,,,/NationalInstruments.DAQmx.SystemDesign.Plugin;component/Resources/NineGridImages/PartsView_GenericImage_40x40.xml",
        IconViewIconPath = "pack://application:,,,/NationalInstruments.DAQmx.SystemDesign.Plugin;component/Resources/NineGridImages/IconView_GenericImage_160x160.xml")]
    [MetaDiagram.SourceModel.WithContextHelpMetadata("Suppressed", "Model")]
    public class NIUSB6251OEM_729EDisplayInfo : ICatalogMetadataAddendum<NIUSB6251OEM_729ECatalogItem>
    {
    }

    /// <summary>
    /// For NIUSB6259OEM_729FCatalogItem, weight 0.043. This block uses the generic icon set shared
    /// by the hidden-category entries: a 16x16 table-view image as SmallIconPath, a 40x40 palette
    /// image that is also used as SearchIconPath, a 40x40 parts-view image and a 160x160 icon-view
    /// image. All are WPF pack URIs into the plugin assembly's Resources/NineGridImages folder.
    /// </summary>
    [AddMetadataToCatalog(typeof(NIUSB6259OEM_729FDisplayInfo))]
    [NationalInstruments.SystemDiagram.SourceModel.WithPaletteDisplayInfoMetadata(typeof(NIUSB6259OEM_729FDisplayInfo), "NIUSB6259OEM_729F",
        SmallIconPath = "pack://application:,,,/NationalInstruments.DAQmx.SystemDesign.Plugin;component/Resources/NineGridImages/TableView_GenericImage_16x16.xml",
        PaletteIconPath = "pack://application:,,,/NationalInstruments.DAQmx.SystemDesign.Plugin;component/Resources/NineGridImages/Palette_GenericImage_40x40.xml",
        ParentCategory = typeof(DAQmxHiddenPaletteCategory),
        Weight = 0.043)]
    [NationalInstruments.SystemDiagram.SourceModel.WithDiagramIconsMetadata(
        SearchIconPath = "pack://application:,,,/NationalInstruments.DAQmx.SystemDesign.Plugin;component/Resources/NineGridImages/Palette_GenericImage_40x40.xml",
        PartsViewIconPath = "pack://application:,,,/NationalInstruments.DAQmx.SystemDesign.Plugin;component/Resources/NineGridImages/PartsView_GenericImage_40x40.xml",
        IconViewIconPath = "pack://application:,,,/NationalInstruments.DAQmx.SystemDesign.Plugin;component/Resources/NineGridImages/IconView_GenericImage_160x160.xml")]
    [MetaDiagram.SourceModel.WithContextHelpMetadata("Suppressed", "Model")]
    public class NIUSB6259OEM_729FDisplayInfo : ICatalogMetadataAddendum<NIUSB6259OEM_729FCatalogItem>
    {
    }

    /// <summary>
    /// For NIUSB6221OEM_72E0CatalogItem, weight 0.044. ParentCategory is
    /// DAQmxHiddenPaletteCategory, as for every class in this file except the NIBNC2090A_730D
    /// accessory. Each class names its parent category independently, so changing it here affects
    /// only this item.
    /// </summary>
    [AddMetadataToCatalog(typeof(NIUSB6221OEM_72E0DisplayInfo))]
    [NationalInstruments.SystemDiagram.SourceModel.WithPaletteDisplayInfoMetadata(typeof(NIUSB6221OEM_72E0DisplayInfo), "NIUSB6221OEM_72E0",
        SmallIconPath = "pack://application:,,,/NationalInstruments.DAQmx.SystemDesign.Plugin;component/Resources/NineGridImages/TableView_GenericImage_16x16.xml",
        PaletteIconPath = "pack://application:,,,/NationalInstruments.DAQmx.SystemDesign.Plugin;component/Resources/NineGridImages/Palette_GenericImage_40x40.xml",
        ParentCategory = typeof(DAQmxHiddenPaletteCategory),
        Weight = 0.044)]
    [NationalInstruments.SystemDiagram.SourceModel.WithDiagramIconsMetadata(
        SearchIconPath = "pack://application:,,,/NationalInstruments.DAQmx.SystemDesign.Plugin;component/Resources/NineGridImages/Palette_GenericImage_40x40.xml",
        PartsViewIconPath = "pack://application:,,,/NationalInstruments.DAQmx.SystemDesign.Plugin;component/Resources/NineGridImages/PartsView_GenericImage_40x40.xml",
        IconViewIconPath = "pack://application:,,,/NationalInstruments.DAQmx.SystemDesign.Plugin;component/Resources/NineGridImages/IconView_GenericImage_160x160.xml")]
    [MetaDiagram.SourceModel.WithContextHelpMetadata("Suppressed", "Model")]
    public class NIUSB6221OEM_72E0DisplayInfo : ICatalogMetadataAddendum<NIUSB6221OEM_72E0CatalogItem>
    {
    }

    /// <summary>
    /// For NIUSB6229OEM_72E2CatalogItem, weight 0.045. WithContextHelpMetadata receives the literal
    /// pair "Suppressed" and "Model". All fifteen hidden-category items pass "Suppressed" as the
    /// first value, while the accessory entry passes "Accessory", so that argument separates the
    /// two kinds of entry in this file.
    /// </summary>
    [AddMetadataToCatalog(typeof(NIUSB6229OEM_72E2DisplayInfo))]
    [NationalInstruments.SystemDiagram.SourceModel.WithPaletteDisplayInfoMetadata(typeof(NIUSB6229OEM_72E2DisplayInfo), "NIUSB6229OEM_72E2",
        SmallIconPath = "pack://application:,,,/NationalInstruments.DAQmx.SystemDesign.Plugin;component/Resources/NineGridImages/TableView_GenericImage_16x16.xml",
        PaletteIconPath = "pack://application:,,,/NationalInstruments.DAQmx.SystemDesign.Plugin;component/Resources/NineGridImages/Palette_GenericImage_40x40.xml",
        ParentCategory = typeof(DAQmxHiddenPaletteCategory),
        Weight = 0.045)]
    [NationalInstruments.SystemDiagram.SourceModel.WithDiagramIconsMetadata(
        SearchIconPath = "pack://application:,,,/NationalInstruments.DAQmx.SystemDesign.Plugin;component/Resources/NineGridImages/Palette_GenericImage_40x40.xml",
        PartsViewIconPath = "pack://application:,,,/NationalInstruments.DAQmx.SystemDesign.Plugin;component/Resources/NineGridImages/PartsView_GenericImage_40x40.xml",
        IconViewIconPath = "pack://application:,,,/NationalInstruments.DAQmx.SystemDesign.Plugin;component/Resources/NineGridImages/IconView_GenericImage_160x160.xml")]
    [MetaDiagram.SourceModel.WithContextHelpMetadata("Suppressed", "Model")]
    public class NIUSB6229OEM_72E2DisplayInfo : ICatalogMetadataAddendum<NIUSB6229OEM_72E2CatalogItem>
    {
    }

    /// <summary>
    /// For NIUSB6221MassTermination_72E4CatalogItem, weight 0.046. The class body is empty.
    /// Everything the class contributes comes from the attributes above and from the generic
    /// argument of ICatalogMetadataAddendum, which binds this metadata to its catalog item type.
    /// </summary>
    [AddMetadataToCatalog(typeof(NIUSB6221MassTermination_72E4DisplayInfo))]
    [NationalInstruments.SystemDiagram.SourceModel.WithPaletteDisplayInfoMetadata(typeof(NIUSB6221MassTermination_72E4DisplayInfo), "NIUSB6221MassTermination_72E4",
        SmallIconPath = "pack://application:,,,/NationalInstruments.DAQmx.SystemDesign.Plugin;component/Resources/NineGridImages/TableView_GenericImage_16x16.xml",
        PaletteIconPath = "pack://application:,,,/NationalInstruments.DAQmx.SystemDesign.Plugin;component/Resources/NineGridImages/Palette_GenericImage_40x40.xml",
        ParentCategory = typeof(DAQmxHiddenPaletteCategory),
        Weight = 0.046)]
    [NationalInstruments.SystemDiagram.SourceModel.WithDiagramIconsMetadata(
        SearchIconPath = "pack://application:,,,/NationalInstruments.DAQmx.SystemDesign.Plugin;component/Resources/NineGridImages/Palette_GenericImage_40x40.xml",
        PartsViewIconPath = "pack://application:,,,/NationalInstruments.DAQmx.SystemDesign.Plugin;component/Resources/NineGridImages/PartsView_GenericImage_40x40.xml",
        IconViewIconPath = "pack://application:,,,/NationalInstruments.DAQmx.SystemDesign.Plugin;component/Resources/NineGridImages/IconView_GenericImage_160x160.xml")]
    [MetaDiagram.SourceModel.WithContextHelpMetadata("Suppressed", "Model")]
    public class NIUSB6221MassTermination_72E4DisplayInfo : ICatalogMetadataAddendum<NIUSB6221MassTermination_72E4CatalogItem>
    {
    }

    /// <summary>
    /// For NIUSB6229MassTermination_72E6CatalogItem, weight 0.047. Apart from the names and the
    /// weight, this block is identical to the other generic entries. A change to a shared icon path
    /// has to be repeated in every block, because the attributes read from no common constant.
    /// </summary>
    [AddMetadataToCatalog(typeof(NIUSB6229MassTermination_72E6DisplayInfo))]
    [NationalInstruments.SystemDiagram.SourceModel.WithPaletteDisplayInfoMetadata(typeof(NIUSB6229MassTermination_72E6DisplayInfo), "NIUSB6229MassTermination_72E6",
        SmallIconPath = "pack://application:,,,/NationalInstruments.DAQmx.SystemDesign.Plugin;component/Resources/NineGridImages/TableView_GenericImage_16x16.xml",
        PaletteIconPath = "pack://application:,,,/NationalInstruments.DAQmx.SystemDesign.Plugin;component/Resources/NineGridImages/Palette_GenericImage_40x40.xml",
        ParentCategory = typeof(DAQmxHiddenPaletteCategory),
        Weight = 0.047)]
    [NationalInstruments.SystemDiagram.SourceModel.WithDiagramIconsMetadata(
        SearchIconPath = "pack://application:,,,/NationalInstruments.DAQmx.SystemDesign.Plugin;component/Resources/NineGridImages/Palette_GenericImage_40x40.xml",
        PartsViewIconPath = "pack://application:,,,/NationalInstruments.DAQmx.SystemDesign.Plugin;component/Resources/NineGridImages/PartsView_GenericImage_40x40.xml",
        IconViewIconPath = "pack://application:,,,/NationalInstruments.DAQmx.SystemDesign.Plugin;component/Resources/NineGridImages/IconView_GenericImage_160x160.xml")]
    [MetaDiagram.SourceModel.WithContextHelpMetadata("Suppressed", "Model")]
    public class NIUSB6229MassTermination_72E6DisplayInfo : ICatalogMetadataAddendum<NIUSB6229MassTermination_72E6CatalogItem>
    {
    }

    /// <summary>
    /// For NIUSB6229RTSI_72E7CatalogItem, weight 0.048. The generic argument and the DisplayInfo
    /// class name share the same stem. Keeping the stems aligned is the only way a reader can match
    /// an addendum to its item, since nothing else in the class ties them together.
    /// </summary>
    [AddMetadataToCatalog(typeof(NIUSB6229RTSI_72E7DisplayInfo))]
    [NationalInstruments.SystemDiagram.SourceModel.WithPaletteDisplayInfoMetadata(typeof(NIUSB6229RTSI_72E7DisplayInfo), "NIUSB6229RTSI_72E7",
        SmallIconPath = "pack://application:,,,/NationalInstruments.DAQmx.SystemDesign.Plugin;component/Resources/NineGridImages/TableView_GenericImage_16x16.xml",
        PaletteIconPath = "pack://application:,,,/NationalInstruments.DAQmx.SystemDesign.Plugin;component/Resources/NineGridImages/Palette_GenericImage_40x40.xml",
        ParentCategory = typeof(DAQmxHiddenPaletteCategory),
        Weight = 0.048)]
    [NationalInstruments.SystemDiagram.SourceModel.WithDiagramIconsMetadata(
        SearchIconPath = "pack://application:,,,/NationalInstruments.DAQmx.SystemDesign.Plugin;component/Resources/NineGridImages/Palette_GenericImage_40x40.xml",
        PartsViewIconPath = "pack://application:,,,/NationalInstruments.DAQmx.SystemDesign.Plugin;component/Resources/NineGridImages/PartsView_GenericImage_40x40.xml",
        IconViewIconPath = "pack://application:,,,/NationalInstruments.DAQmx.SystemDesign.Plugin;component/Resources/NineGridImages/IconView_GenericImage_160x160.xml")]
    [MetaDiagram.SourceModel.WithContextHelpMetadata("Suppressed", "Model")]
    public class NIUSB6229RTSI_72E7DisplayInfo : ICatalogMetadataAddendum<NIUSB6229RTSI_72E7CatalogItem>
    {
    }

    /// <summary>
    /// For NIUSB6210OEM_72EBCatalogItem, weight 0.049, the last value below 0.05 in the sequence.
    /// </summary>
    [AddMetadataToCatalog(typeof(NIUSB6210OEM_72EBDisplayInfo))]
    [NationalInstruments.SystemDiagram.SourceModel.WithPaletteDisplayInfoMetadata(typeof(NIUSB6210OEM_72EBDisplayInfo), "NIUSB6210OEM_72EB",
        SmallIconPath = "pack://application:,,,/NationalInstruments.DAQmx.SystemDesign.Plugin;component/Resources/NineGridImages/TableView_GenericImage_16x16.xml",
        PaletteIconPath = "pack://application:,,,/NationalInstruments.DAQmx.SystemDesign.Plugin;component/Resources/NineGridImages/Palette_GenericImage_40x40.xml",
        ParentCategory = typeof(DAQmxHiddenPaletteCategory),
        Weight = 0.049)]
    [NationalInstruments.SystemDiagram.SourceModel.WithDiagramIconsMetadata(
        SearchIconPath = "pack://application:,,,/NationalInstruments.DAQmx.SystemDesign.Plugin;component/Resources/NineGridImages/Palette_GenericImage_40x40.xml",
        PartsViewIconPath = "pack://application:,,,/NationalInstruments.DAQmx.SystemDesign.Plugin;component/Resources/NineGridImages/PartsView_GenericImage_40x40.xml",
        IconViewIconPath = "pack://application:,,,/NationalInstruments.DAQmx.SystemDesign.Plugin;component/Resources/NineGridImages/IconView_GenericImage_160x160.xml")]
    [MetaDiagram.SourceModel.WithContextHelpMetadata("Suppressed", "Model")]
    public class NIUSB6210OEM_72EBDisplayInfo : ICatalogMetadataAddendum<NIUSB6210OEM_72EBCatalogItem>
    {
    }

    /// <summary>
    /// For NIUSB6211OEM_72ECCatalogItem. Weight is written as 0.05 rather than 0.050, but it is the
    /// same double. It still sits 0.001 above the preceding 0.049 and below the following 0.051, so
    /// the ascending order holds.
    /// </summary>
    [AddMetadataToCatalog(typeof(NIUSB6211OEM_72ECDisplayInfo))]
    [NationalInstruments.SystemDiagram.SourceModel.WithPaletteDisplayInfoMetadata(typeof(NIUSB6211OEM_72ECDisplayInfo), "NIUSB6211OEM_72EC",
        SmallIconPath = "pack://application:,,,/NationalInstruments.DAQmx.SystemDesign.Plugin;component/Resources/NineGridImages/TableView_GenericImage_16x16.xml",
        PaletteIconPath = "pack://application:,,,/NationalInstruments.DAQmx.SystemDesign.Plugin;component/Resources/NineGridImages/Palette_GenericImage_40x40.xml",
        ParentCategory = typeof(DAQmxHiddenPaletteCategory),
        Weight = 0.05)]
    [NationalInstruments.SystemDiagram.SourceModel.WithDiagramIconsMetadata(
        SearchIconPath = "pack://application:,,,/NationalInstruments.DAQmx.SystemDesign.Plugin;component/Resources/NineGridImages/Palette_GenericImage_40x40.xml",
        PartsViewIconPath = "pack://application:,,,/NationalInstruments.DAQmx.SystemDesign.Plugin;component/Resources/NineGridImages/PartsView_GenericImage_40x40.xml",
        IconViewIconPath = "pack://application:,,,/NationalInstruments.DAQmx.SystemDesign.Plugin;component/Resources/NineGridImages/IconView_GenericImage_160x160.xml")]
    [MetaDiagram.SourceModel.WithContextHelpMetadata("Suppressed", "Model")]
    public class NIUSB6211OEM_72ECDisplayInfo : ICatalogMetadataAddendum<NIUSB6211OEM_72ECCatalogItem>
    {
    }

    /// <summary>
    /// For NIUSB6215OEM_72EDCatalogItem, weight 0.051, with the generic hidden-category icons and
    /// "Suppressed" context help.
    /// </summary>
    [AddMetadataToCatalog(typeof(NIUSB6215OEM_72EDDisplayInfo))]
    [NationalInstruments.SystemDiagram.SourceModel.WithPaletteDisplayInfoMetadata(typeof(NIUSB6215OEM_72EDDisplayInfo), "NIUSB6215OEM_72ED",
        SmallIconPath = "pack://application:,,,/NationalInstruments.DAQmx.SystemDesign.Plugin;component/Resources/NineGridImages/TableView_GenericImage_16x16.xml",
        PaletteIconPath = "pack://application:,,,/NationalInstruments.DAQmx.SystemDesign.Plugin;component/Resources/NineGridImages/Palette_GenericImage_40x40.xml",
        ParentCategory = typeof(DAQmxHiddenPaletteCategory),
        Weight = 0.051)]
    [NationalInstruments.SystemDiagram.SourceModel.WithDiagramIconsMetadata(
        SearchIconPath = "pack://application:,,,/NationalInstruments.DAQmx.SystemDesign.Plugin;component/Resources/NineGridImages/Palette_GenericImage_40x40.xml",
        PartsViewIconPath = "pack://application:,,,/NationalInstruments.DAQmx.SystemDesign.Plugin;component/Resources/NineGridImages/PartsView_GenericImage_40x40.xml",
        IconViewIconPath = "pack://application:,,,/NationalInstruments.DAQmx.SystemDesign.Plugin;component/Resources/NineGridImages/IconView_GenericImage_160x160.xml")]
    [MetaDiagram.SourceModel.WithContextHelpMetadata("Suppressed", "Model")]
    public class NIUSB6215OEM_72EDDisplayInfo : ICatalogMetadataAddendum<NIUSB6215OEM_72EDCatalogItem>
    {
    }

    /// <summary>
    /// For NIUSB6218OEM_72EECatalogItem, weight 0.052. This is the last entry before the two blocks
    /// whose icon paths depart from the shared generic set.
    /// </summary>
    [AddMetadataToCatalog(typeof(NIUSB6218OEM_72EEDisplayInfo))]
    [NationalInstruments.SystemDiagram.SourceModel.WithPaletteDisplayInfoMetadata(typeof(NIUSB6218OEM_72EEDisplayInfo), "NIUSB6218OEM_72EE",
        SmallIconPath = "pack://application:,,,/NationalInstruments.DAQmx.SystemDesign.Plugin;component/Resources/NineGridImages/TableView_GenericImage_16x16.xml",
        PaletteIconPath = "pack://application:,,,/NationalInstruments.DAQmx.SystemDesign.Plugin;component/Resources/NineGridImages/Palette_GenericImage_40x40.xml",
        ParentCategory = typeof(DAQmxHiddenPaletteCategory),
        Weight = 0.052)]
    [NationalInstruments.SystemDiagram.SourceModel.WithDiagramIconsMetadata(
        SearchIconPath = "pack://application:,,,/NationalInstruments.DAQmx.SystemDesign.Plugin;component/Resources/NineGridImages/Palette_GenericImage_40x40.xml",
        PartsViewIconPath = "pack://application:,,,/NationalInstruments.DAQmx.SystemDesign.Plugin;component/Resources/NineGridImages/PartsView_GenericImage_40x40.xml",
        IconViewIconPath = "pack://application:,,,/NationalInstruments.DAQmx.SystemDesign.Plugin;component/Resources/NineGridImages/IconView_GenericImage_160x160.xml")]
    [MetaDiagram.SourceModel.WithContextHelpMetadata("Suppressed", "Model")]
    public class NIUSB6218OEM_72EEDisplayInfo : ICatalogMetadataAddendum<NIUSB6218OEM_72EECatalogItem>
    {
    }

    /// <summary>
    /// For NIPCIEKTRON_7307CatalogItem, weight 0.053. It matches the generic entries except for
    /// PartsViewIconPath, which points to the 24x24 parts-view image instead of the 40x40 one. The
    /// other icon paths, category and help metadata are the same, so a bulk edit of the generic
    /// 40x40 parts-view path would not reach this line.
    /// </summary>
    [AddMetadataToCatalog(typeof(NIPCIEKTRON_7307DisplayInfo))]
    [NationalInstruments.SystemDiagram.SourceModel.WithPaletteDisplayInfoMetadata(typeof(NIPCIEKTRON_7307DisplayInfo), "NIPCIEKTRON_7307",
        SmallIconPath = "pack://application:,,,/NationalInstruments.DAQmx.SystemDesign.Plugin;component/Resources/NineGridImages/TableView_GenericImage_16x16.xml",
        PaletteIconPath = "pack://application:,,,/NationalInstruments.DAQmx.SystemDesign.Plugin;component/Resources/NineGridImages/Palette_GenericImage_40x40.xml",
        ParentCategory = typeof(DAQmxHiddenPaletteCategory),
        Weight = 0.053)]
    [NationalInstruments.SystemDiagram.SourceModel.WithDiagramIconsMetadata(
        SearchIconPath = "pack://application:,,,/NationalInstruments.DAQmx.SystemDesign.Plugin;component/Resources/NineGridImages/Palette_GenericImage_40x40.xml",
        PartsViewIconPath = "pack://application:,,,/NationalInstruments.DAQmx.SystemDesign.Plugin;component/Resources/NineGridImages/PartsView_GenericImage_24x24.xml",
        IconViewIconPath = "pack://application:,,,/NationalInstruments.DAQmx.SystemDesign.Plugin;component/Resources/NineGridImages/IconView_GenericImage_160x160.xml")]
    [MetaDiagram.SourceModel.WithContextHelpMetadata("Suppressed", "Model")]
    public class NIPCIEKTRON_7307DisplayInfo : ICatalogMetadataAddendum<NIPCIEKTRON_7307CatalogItem>
    {
    }

    /// <summary>
    /// Accessory entry for NIBNC2090A_730DCatalogItem, weight 0.054. It is the only class here with
    /// MEF PartMetadata, which attaches a LicenseIdentifier key with a GUID string value to the
    /// part. It also differs from the other entries in three ways. First, it uses Accessory icons:
    /// a 16x16 parts-view image, with the 40x40 palette image reused for search and icon view.
    /// Second, its ParentCategory is NotInPaletteCategory. Third, its first context-help argument
    /// is "Accessory".
    /// </summary>
    [PartMetadata("LicenseIdentifier", "{D040593E-F184-4AE5-9FEF-C98560B096D8}")]
    [AddMetadataToCatalog(typeof(NIBNC2090A_730DDisplayInfo))]
    [NationalInstruments.SystemDiagram.SourceModel.WithPaletteDisplayInfoMetadata(typeof(NIBNC2090A_730DDisplayInfo), "NIBNC2090A_730D",
        SmallIconPath = "pack://application:,,,/NationalInstruments.DAQmx.SystemDesign.Plugin;component/Resources/NineGridImages/TableView_Accessory_16x16.xml",
        PaletteIconPath = "pack://application:,,,/NationalInstruments.DAQmx.SystemDesign.Plugin;component/Resources/NineGridImages/Palette_Accessory_40x40.xml",
        ParentCategory = typeof(NationalInstruments.SystemDiagram.SourceModel.NotInPaletteCategory),
        Weight = 0.054)]
    [NationalInstruments.SystemDiagram.SourceModel.WithDiagramIconsMetadata(
        SearchIconPath = "pack://application:,,,/NationalInstruments.DAQmx.SystemDesign.Plugin;component/Resources/NineGridImages/Palette_Accessory_40x40.xml",
        PartsViewIconPath = "pack://application:,,,/NationalInstruments.DAQmx.SystemDesign.Plugin;component/Resources/NineGridImages/PartsView_Accessory_16x16.xml",
        IconViewIconPath = "pack://application:,,,/NationalInstruments.DAQmx.SystemDesign.Plugin;component/Resources/NineGridImages/Palette_Accessory_40x40.xml")]
    [MetaDiagram.SourceModel.WithContextHelpMetadata("Accessory", "Model")]
    public class NIBNC2090A_730DDisplayInfo : ICatalogMetadataAddendum<NIBNC2090A_730DCatalogItem>
    {
    }

    /// <summary>
    /// For NIUSB6255RTSI_734ECatalogItem, weight 0.055. The sequence continues past the accessory
    /// without a gap, so the accessory's 0.054 sits between hidden entries even though it has a
    /// different parent category.
    /// </summary>
    [AddMetadataToCatalog(typeof(NIUSB6255RTSI_734EDisplayInfo))]
    [NationalInstruments.SystemDiagram.SourceModel.WithPaletteDisplayInfoMetadata(typeof(NIUSB6255RTSI_734EDisplayInfo), "NIUSB6255RTSI_734E",
        SmallIconPath = "pack://application:,,,/NationalInstruments.DAQmx.SystemDesign.Plugin;component/Resources/NineGridImages/TableView_GenericImage_16x16.xml",
        PaletteIconPath = "pack://application:,,,/NationalInstruments.DAQmx.SystemDesign.Plugin;component/Resources/NineGridImages/Palette_GenericImage_40x40.xml",
        ParentCategory = typeof(DAQmxHiddenPaletteCategory),
        Weight = 0.055)]
    [NationalInstruments.SystemDiagram.SourceModel.WithDiagramIconsMetadata(
        SearchIconPath = "pack://application:,,,/NationalInstruments.DAQmx.SystemDesign.Plugin;component/Resources/NineGridImages/Palette_GenericImage_40x40.xml",
        PartsViewIconPath = "pack://application:,,,/NationalInstruments.DAQmx.SystemDesign.Plugin;component/Resources/NineGridImages/PartsView_GenericImage_40x40.xml",
        IconViewIconPath = "pack://application:,,,/NationalInstruments.DAQmx.SystemDesign.Plugin;component/Resources/NineGridImages/IconView_GenericImage_160x160.xml")]
    [MetaDiagram.SourceModel.WithContextHelpMetadata("Suppressed", "Model")]
    public class NIUSB6255RTSI_734EDisplayInfo : ICatalogMetadataAddendum<NIUSB6255RTSI_734ECatalogItem>
    {
    }

    /// <summary>
    /// For NIUSB6225RTSI_734FCatalogItem, weight 0.056, the highest value in this file. An item
    /// appended after it would continue the sequence at 0.057 to keep every weight distinct and
    /// ascending.
    /// </summary>
    [AddMetadataToCatalog(typeof(NIUSB6225RTSI_734FDisplayInfo))]
    [NationalInstruments.SystemDiagram.SourceModel.WithPaletteDisplayInfoMetadata(typeof(NIUSB6225RTSI_734FDisplayInfo), "NIUSB6225RTSI_734F",
        SmallIconPath = "pack://application:,,,/NationalInstruments.DAQmx.SystemDesign.Plugin;component/Resources/NineGridImages/TableView_GenericImage_16x16.xml",
        PaletteIconPath = "pack://application:,,,/NationalInstruments.DAQmx.SystemDesign.Plugin;component/Resources/NineGridImages/Palette_GenericImage_40x40.xml",
        ParentCategory = typeof(DAQmxHiddenPaletteCategory),
        Weight = 0.056)]
    [NationalInstruments.SystemDiagram.SourceModel.WithDiagramIconsMetadata(
        SearchIconPath = "pack://application:,,,/NationalInstruments.DAQmx.SystemDesign.Plugin;component/Resources/NineGridImages/Palette_GenericImage_40x40.xml",
        PartsViewIconPath = "pack://application:,,,/NationalInstruments.DAQmx.SystemDesign.Plugin;component/Resources/NineGridImages/PartsView_GenericImage_40x40.xml",
        IconViewIconPath = "pack://application:,,,/NationalInstruments.DAQmx.SystemDesign.Plugin;component/Resources/NineGridImages/IconView_GenericImage_160x160.xml")]
    [MetaDiagram.SourceModel.WithContextHelpMetadata("Suppressed", "Model")]
    public class NIUSB6225RTSI_734FDisplayInfo : ICatalogMetadataAddendum<NIUSB6225RTSI_734FCatalogItem>
    {
    }
}
