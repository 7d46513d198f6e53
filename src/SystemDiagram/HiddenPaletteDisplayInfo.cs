/*
 * Attaches palette, diagram-icon and help presentation data to fifteen catalog item types using
 * attributes only. Each class has an empty body and implements ICatalogMetadataAddendum for
 * exactly one catalog item type, so the generic argument is the only link between an addendum and
 * its item. Every class carries the same attribute set: a self-referencing
 * AddMetadataToCatalogAttribute, three diagram icon paths, palette display data with a parent
 * category and a weight, and context help metadata. Ten classes use generic images,
 * DAQmxHiddenPaletteCategory and "Suppressed" help, and five use accessory images,
 * NotInPaletteCategory and "Accessory" help. Weights rise by 0.001 per class in declaration order,
 * from 0.072 to 0.086.
 */
using NationalInstruments.DAQmx.SystemDesign.SystemModel;
using NationalInstruments.MetaDiagram.SourceModel;
using NationalInstruments.SourceModel;
using NationalInstruments.SystemDiagram.SourceModel;
using System.ComponentModel.Composition;

namespace NationalInstruments.DAQmx.SystemDesign.SystemDiagram
{
    /// <summary>
    /// Every icon path uses the WPF pack URI scheme. "application:,,," is the authority for the
    /// running application, and "/NationalInstruments.DAQmx.SystemDesign.Plugin;component/" selects
    /// a resource compiled into that named assembly. The XML image files therefore have to be built
    /// as resources of that assembly for these paths to resolve. Unlike most classes here, this one
    /// has no PartMetadata LicenseIdentifier entry, so its part metadata lacks that key. Its weight
    /// of 0.072 is the lowest in the sequence.
    /// </summary>
    [AddMetadataToCatalogAttribute(typeof(NIUSB6216MassTerminationRTSI_73A0DisplayInfo))]
    [WithDiagramIconsMetadata(
     SearchIconPath = @"pack://application:,,,/NationalInstruments.DAQmx.SystemDesign.Plugin;component/Resources/NineGridImages/Palette_GenericImage_40x40.xml",
     PartsViewIconPath = @"pack://application:,,,/NationalInstruments.DAQmx.SystemDesign.Plugin;component/Resources/NineGridImages/PartsView_GenericImage_40x40.xml",
     IconViewIconPath = @"pack://application:,,,/NationalInstruments.DAQmx.SystemDesign.Plugin;component/Resources/NineGridImages/IconView_GenericImage_160x160.xml"
     )]
    [WithPaletteDisplayInfoMetadata(
     typeof(NIUSB6216MassTerminationRTSI_73A0DisplayInfo),
     "NIUSB6216MassTerminationRTSI_73A0",
     SmallIconPath = @"pack://application:,,,/NationalInstruments.DAQmx.SystemDesign.Plugin;component/Resources/NineGridImages/TableView_GenericImage_16x16.xml",
     PaletteIconPath = @"pack://application:,,,/NationalInstruments.DAQmx.SystemDesign.Plugin;component/Resources/NineGridImages/Palette_GenericImage_40x40.xml",
     ParentCategory = typeof(DAQmxHiddenPaletteCategory), Weight = 0.072)]
    [WithContextHelpMetadata("Suppressed", "Model")]
    public class NIUSB6216MassTerminationRTSI_73A0DisplayInfo : ICatalogMetadataAddendum<NIUSB6216MassTerminationRTSI_73A0CatalogItem>
    { }

    /// <summary>
    /// PartMetadata comes from System.ComponentModel.Composition and adds a LicenseIdentifier key
    /// to this part's metadata. Thirteen classes here carry it, all with the same GUID string, so
    /// changing that value means editing it on all thirteen. This class and NI9234B_74B9DisplayInfo
    /// are the only two whose parts-view image is the 24x24 generic file instead of the 40x40 one.
    /// Their search, icon-view, small and palette paths match the other generic entries.
    /// </summary>
    [PartMetadata("LicenseIdentifier", "{D040593E-F184-4AE5-9FEF-C98560B096D8}")]
    [AddMetadataToCatalogAttribute(typeof(NICSC3059_743CDisplayInfo))]
    [WithDiagramIconsMetadata(
     SearchIconPath = @"pack://application:,,,/NationalInstruments.DAQmx.SystemDesign.Plugin;component/Resources/NineGridImages/Palette_GenericImage_40x40.xml",
     PartsViewIconPath = @"pack://application:,,,/NationalInstruments.DAQmx.SystemDesign.Plugin;component/Resources/NineGridImages/PartsView_GenericImage_24x24.xml",
     IconViewIconPath = @"pack://application:,,,/NationalInstruments.DAQmx.SystemDesign.Plugin;component/Resources/NineGridImages/IconView_GenericImage_160x160.xml"
     )]
    [WithPaletteDisplayInfoMetadata(
     typeof(NICSC3059_743CDisplayInfo),
     "NICSC3059_743C",
     SmallIconPath = @"pack://application:,,,/NationalInstruments.DAQmx.SystemDesign.Plugin;component/Resources/NineGridImages/TableView_GenericImage_16x16.xml",
     PaletteIconPath = @"pack://application:,,,/NationalInstruments.DAQmx.SystemDesign.Plugin;component/Resources/NineGridImages/Palette_GenericImage_40x40.xml",
     ParentCategory = typeof(DAQmxHiddenPaletteCategory), Weight = 0.073)]
    [WithContextHelpMetadata("Suppressed", "Model")]
    public class NICSC3059_743CDisplayInfo : ICatalogMetadataAddendum<NICSC3059_743CCatalogItem>
    { }

    /// <summary>
    /// Like the first class, this one carries no LicenseIdentifier part metadata; these two are the
    /// only classes without it. The string argument to WithPaletteDisplayInfoMetadata repeats the
    /// stem shared by the class name and its catalog item type name. To add a device by copying a
    /// block, change all of these together: both typeof arguments, that string, the generic
    /// argument of ICatalogMetadataAddendum and the weight.
    /// </summary>
    [AddMetadataToCatalogAttribute(typeof(NIUSB6218RTSI_7458DisplayInfo))]
    [WithDiagramIconsMetadata(
     SearchIconPath = @"pack://application:,,,/NationalInstruments.DAQmx.SystemDesign.Plugin;component/Resources/NineGridImages/Palette_GenericImage_40x40.xml",
     PartsViewIconPath = @"pack://application:,,,/NationalInstruments.DAQmx.SystemDesign.Plugin;component/Resources/NineGridImages/PartsView_GenericImage_40x40.xml",
     IconViewIconPath = @"pack://application:,,,/NationalInstruments.DAQmx.SystemDesign.Plugin;component/Resources/NineGridImages/IconView_GenericImage_160x160.xml"
     )]
    [WithPaletteDisplayInfoMetadata(
     typeof(NIUSB6218RTSI_7458DisplayInfo),
     "NIUSB6218RTSI_7458",
     SmallIconPath = @"pack://application:,,,/NationalInstruments.DAQmx.SystemDesign.Plugin;component/Resources/NineGridImages/TableView_GenericImage_16x16.xml",
     PaletteIconPath = @"pack://application:,,,/NationalInstruments.DAQmx.SystemDesign.Plugin;component/Resources/NineGridImages/Palette_GenericImage_40x40.xml",
     ParentCategory = typeof(DAQmxHiddenPaletteCategory), Weight = 0.074)]
    [WithContextHelpMetadata("Suppressed", "Model")]
    public class NIUSB6218RTSI_7458DisplayInfo : ICatalogMetadataAddendum<NIUSB6218RTSI_7458CatalogItem>
    { }

    /// <summary>
    /// First of the five accessory entries. They differ from the generic entries in several ways.
    /// They use Accessory image files and a 16x16 parts-view image. Their icon view reuses
    /// Palette_Accessory_40x40 rather than a 160x160 file. Their parent category is
    /// NotInPaletteCategory instead of DAQmxHiddenPaletteCategory, and their help metadata reads
    /// "Accessory" instead of "Suppressed". Weight here is 0.075.
    /// </summary>
    [PartMetadata("LicenseIdentifier", "{D040593E-F184-4AE5-9FEF-C98560B096D8}")]
    [AddMetadataToCatalogAttribute(typeof(NITB4353_74B3DisplayInfo))]
    [WithDiagramIconsMetadata(
     SearchIconPath = @"pack://application:,,,/NationalInstruments.DAQmx.SystemDesign.Plugin;component/Resources/NineGridImages/Palette_Accessory_40x40.xml",
     PartsViewIconPath = @"pack://application:,,,/NationalInstruments.DAQmx.SystemDesign.Plugin;component/Resources/NineGridImages/PartsView_Accessory_16x16.xml",
     IconViewIconPath = @"pack://application:,,,/NationalInstruments.DAQmx.SystemDesign.Plugin;component/Resources/NineGridImages/Palette_Accessory_40x40.xml"
     )]
    [WithPaletteDisplayInfoMetadata(
     typeof(NITB4353_74B3DisplayInfo),
     "NITB4353_74B3",
     SmallIconPath = @"pack://application:,,,/NationalInstruments.DAQmx.SystemDesign.Plugin;component/Resources/NineGridImages/TableView_Accessory_16x16.xml",
     PaletteIconPath = @"pack://application:,,,/NationalInstruments.DAQmx.SystemDesign.Plugin;component/Resources/NineGridImages/Palette_Accessory_40x40.xml",
     ParentCategory = typeof(NotInPaletteCategory), Weight = 0.075)]
    [WithContextHelpMetadata("Accessory", "Model")]
    public class NITB4353_74B3DisplayInfo : ICatalogMetadataAddendum<NITB4353_74B3CatalogItem>
    { }

    /// <summary>
    /// Shares every attribute value with NITB4353_74B3DisplayInfo except the two typeof arguments,
    /// the name string, the generic argument and the weight of 0.076. Since the icon, category and
    /// help values are the same across all five accessory entries, a change to how accessories are
    /// shown has to be repeated on each of them.
    /// </summary>
    [PartMetadata("LicenseIdentifier", "{D040593E-F184-4AE5-9FEF-C98560B096D8}")]
    [AddMetadataToCatalogAttribute(typeof(NITB4300_74B8DisplayInfo))]
    [WithDiagramIconsMetadata(
     SearchIconPath = @"pack://application:,,,/NationalInstruments.DAQmx.SystemDesign.Plugin;component/Resources/NineGridImages/Palette_Accessory_40x40.xml",
     PartsViewIconPath = @"pack://application:,,,/NationalInstruments.DAQmx.SystemDesign.Plugin;component/Resources/NineGridImages/PartsView_Accessory_16x16.xml",
     IconViewIconPath = @"pack://application:,,,/NationalInstruments.DAQmx.SystemDesign.Plugin;component/Resources/NineGridImages/Palette_Accessory_40x40.xml"
     )]
    [WithPaletteDisplayInfoMetadata(
     typeof(NITB4300_74B8DisplayInfo),
     "NITB4300_74B8",
     SmallIconPath = @"pack://application:,,,/NationalInstruments.DAQmx.SystemDesign.Plugin;component/Resources/NineGridImages/TableView_Accessory_16x16.xml",
     PaletteIconPath = @"pack://application:,,,/NationalInstruments.DAQmx.SystemDesign.Plugin;component/Resources/NineGridImages/Palette_Accessory_40x40.xml",
     ParentCategory = typeof(NotInPaletteCategory), Weight = 0.076)]
    [WithContextHelpMetadata("Accessory", "Model")]
    public class NITB4300_74B8DisplayInfo : ICatalogMetadataAddendum<NITB4300_74B8CatalogItem>
    { }

    /// <summary>
    /// Although it sits between accessory entries in weight order, this class belongs to the
    /// generic group. It uses generic images, DAQmxHiddenPaletteCategory and "Suppressed" help. Its
    /// weight of 0.077 keeps the 0.001 step from its neighbours (0.076 before, 0.078 after). A
    /// class inserted between two existing ones therefore has to take a value between theirs, or
    /// shift the weights that follow.
    /// </summary>
    [PartMetadata("LicenseIdentifier", "{D040593E-F184-4AE5-9FEF-C98560B096D8}")]
    [AddMetadataToCatalogAttribute(typeof(NI9234B_74B9DisplayInfo))]
    [WithDiagramIconsMetadata(
     SearchIconPath = @"pack://application:,,,/NationalInstruments.DAQmx.SystemDesign.Plugin;component/Resources/NineGridImages/Palette_GenericImage_40x40.xml",
     PartsViewIconPath = @"pack://application:,,,/NationalInstruments.DAQmx.SystemDesign.Plugin;component/Resources/NineGridImages/PartsView_GenericImage_24x24.xml",
     IconViewIconPath = @"pack://application:,,,/NationalInstruments.DAQmx.SystemDesign.Plugin;component/Resources/NineGridImages/IconView_GenericImage_160x160.xml"
     )]
    [WithPaletteDisplayInfoMetadata(
     typeof(NI9234B_74B9DisplayInfo),
     "NI9234B_74B9",
     SmallIconPath = @"pack://application:,,,/NationalInstruments.DAQmx.SystemDesign.Plugin;component/Resources/NineGridImages/TableView_GenericImage_16x16.xml",
     PaletteIconPath = @"pack://application:,,,/NationalInstruments.DAQmx.SystemDesign.Plugin;component/Resources/NineGridImages/Palette_GenericImage_40x40.xml",
     ParentCategory = typeof(DAQmxHiddenPaletteCategory), Weight = 0.077)]
    [WithContextHelpMetadata("Suppressed", "Model")]
    public class NI9234B_74B9DisplayInfo : ICatalogMetadataAddendum<NI9234B_74B9CatalogItem>
    { }

    /// <summary>
    /// Mirrors NITB4300_74B8DisplayInfo in every icon, category and help value. Only the letter B
    /// in the type and name, the generic argument and the weight of 0.078 differ. The two therefore
    /// remain separate entries, each tied to its own catalog item type through
    /// ICatalogMetadataAddendum.
    /// </summary>
    [PartMetadata("LicenseIdentifier", "{D040593E-F184-4AE5-9FEF-C98560B096D8}")]
    [AddMetadataToCatalogAttribute(typeof(NITB4300B_74EFDisplayInfo))]
    [WithDiagramIconsMetadata(
     SearchIconPath = @"pack://application:,,,/NationalInstruments.DAQmx.SystemDesign.Plugin;component/Resources/NineGridImages/Palette_Accessory_40x40.xml",
     PartsViewIconPath = @"pack://application:,,,/NationalInstruments.DAQmx.SystemDesign.Plugin;component/Resources/NineGridImages/PartsView_Accessory_16x16.xml",
     IconViewIconPath = @"pack://application:,,,/NationalInstruments.DAQmx.SystemDesign.Plugin;component/Resources/NineGridImages/Palette_Accessory_40x40.xml"
     )]
    [WithPaletteDisplayInfoMetadata(
     typeof(NITB4300B_74EFDisplayInfo),
     "NITB4300B_74EF",
     SmallIconPath = @"pack://application:,,,/NationalInstruments.DAQmx.SystemDesign.Plugin;component/Resources/NineGridImages/TableView_Accessory_16x16.xml",
     PaletteIconPath = @"pack://application:,,,/NationalInstruments.DAQmx.SystemDesign.Plugin;component/Resources/NineGridImages/Palette_Accessory_40x40.xml",
     ParentCategory = typeof(NotInPaletteCategory), Weight = 0.078)]
    [WithContextHelpMetadata("Accessory", "Model")]
    public class NITB4300B_74EFDisplayInfo : ICatalogMetadataAddendum<NITB4300B_74EFCatalogItem>
    { }

    /// <summary>
    /// Accessory entry with weight 0.079. As with the other NotInPaletteCategory entries, the
    /// search icon and the palette icon point to the same Palette_Accessory_40x40 file. The small
    /// icon comes from TableView_Accessory_16x16. Replacing that shared palette file would change
    /// the search, palette and icon-view images for all five accessory entries at once.
    /// </summary>
    [PartMetadata("LicenseIdentifier", "{D040593E-F184-4AE5-9FEF-C98560B096D8}")]
    [AddMetadataToCatalogAttribute(typeof(NITB4330_74F0DisplayInfo))]
    [WithDiagramIconsMetadata(
     SearchIconPath = @"pack://application:,,,/NationalInstruments.DAQmx.SystemDesign.Plugin;component/Resources/NineGridImages/Palette_Accessory_40x40.xml",
     PartsViewIconPath = @"pack://application:,,,/NationalInstruments.DAQmx.SystemDesign.Plugin;component/Resources/NineGridImages/PartsView_Accessory_16x16.xml",
     IconViewIconPath = @"pack://application:,,,/NationalInstruments.DAQmx.SystemDesign.Plugin;component/Resources/NineGridImages/Palette_Accessory_40x40.xml"
     )]
    [WithPaletteDisplayInfoMetadata(
     typeof(NITB4330_74F0DisplayInfo),
     "NITB4330_74F0",
     SmallIconPath = @"pack://application:,,,/NationalInstruments.DAQmx.SystemDesign.Plugin;component/Resources/NineGridImages/TableView_Accessory_16x16.xml",
     PaletteIconPath = @"pack://application:,,,/NationalInstruments.DAQmx.SystemDesign.Plugin;component/Resources/NineGridImages/Palette_Accessory_40x40.xml",
     ParentCategory = typeof(NotInPaletteCategory), Weight = 0.079)]
    [WithContextHelpMetadata("Accessory", "Model")]
    public class NITB4330_74F0DisplayInfo : ICatalogMetadataAddendum<NITB4330_74F0CatalogItem>
    { }

    /// <summary>
    /// Begins a run of three generic entries with weights 0.080, 0.081 and 0.082. Apart from their
    /// names, their attribute values are identical. The weight is written with a trailing zero, but
    /// the resulting double equals 0.08, so the literal's form does not affect its value or its
    /// ordering against 0.079 and 0.081.
    /// </summary>
    [PartMetadata("LicenseIdentifier", "{D040593E-F184-4AE5-9FEF-C98560B096D8}")]
    [AddMetadataToCatalogAttribute(typeof(NIUSB6343RTSI_74F9DisplayInfo))]
    [WithDiagramIconsMetadata(
     SearchIconPath = @"pack://application:,,,/NationalInstruments.DAQmx.SystemDesign.Plugin;component/Resources/NineGridImages/Palette_GenericImage_40x40.xml",
     PartsViewIconPath = @"pack://application:,,,/NationalInstruments.DAQmx.SystemDesign.Plugin;component/Resources/NineGridImages/PartsView_GenericImage_40x40.xml",
     IconViewIconPath = @"pack://application:,,,/NationalInstruments.DAQmx.SystemDesign.Plugin;component/Resources/NineGridImages/IconView_GenericImage_160x160.xml"
     )]
    [WithPaletteDisplayInfoMetadata(
     typeof(NIUSB6343RTSI_74F9DisplayInfo),
     "NIUSB6343RTSI_74F9",
     SmallIconPath = @"pack://application:,,,/NationalInstruments.DAQmx.SystemDesign.Plugin;component/Resources/NineGridImages/TableView_GenericImage_16x16.xml",
     PaletteIconPath = @"pack://application:,,,/NationalInstruments.DAQmx.SystemDesign.Plugin;component/Resources/NineGridImages/Palette_GenericImage_40x40.xml",
     ParentCategory = typeof(DAQmxHiddenPaletteCategory), Weight = 0.080)]
    [WithContextHelpMetadata("Suppressed", "Model")]
    public class NIUSB6343RTSI_74F9DisplayInfo : ICatalogMetadataAddendum<NIUSB6343RTSI_74F9CatalogItem>
    { }

    /// <summary>
    /// Same icon, category and help values as the entry before it. The small icon is
    /// TableView_GenericImage_16x16 and the parts-view icon is the 40x40 generic image, as for
    /// eight of the ten generic entries. Weight 0.081 keeps the step of 0.001.
    /// </summary>
    [PartMetadata("LicenseIdentifier", "{D040593E-F184-4AE5-9FEF-C98560B096D8}")]
    [AddMetadataToCatalogAttribute(typeof(NIUSB6353RTSI_74FCDisplayInfo))]
    [WithDiagramIconsMetadata(
     SearchIconPath = @"pack://application:,,,/NationalInstruments.DAQmx.SystemDesign.Plugin;component/Resources/NineGridImages/Palette_GenericImage_40x40.xml",
     PartsViewIconPath = @"pack://application:,,,/NationalInstruments.DAQmx.SystemDesign.Plugin;component/Resources/NineGridImages/PartsView_GenericImage_40x40.xml",
     IconViewIconPath = @"pack://application:,,,/NationalInstruments.DAQmx.SystemDesign.Plugin;component/Resources/NineGridImages/IconView_GenericImage_160x160.xml"
     )]
    [WithPaletteDisplayInfoMetadata(
     typeof(NIUSB6353RTSI_74FCDisplayInfo),
     "NIUSB6353RTSI_74FC",
     SmallIconPath = @"pack://application:,,,/NationalInstruments.DAQmx.SystemDesign.Plugin;component/Resources/NineGridImages/TableView_GenericImage_16x16.xml",
     PaletteIconPath = @"pack://application:,,,/NationalInstruments.DAQmx.SystemDesign.Plugin;component/Resources/NineGridImages/Palette_GenericImage_40x40.xml",
     ParentCategory = typeof(DAQmxHiddenPaletteCategory), Weight = 0.081)]
    [WithContextHelpMetadata("Suppressed", "Model")]
    public class NIUSB6353RTSI_74FCDisplayInfo : ICatalogMetadataAddendum<NIUSB6353RTSI_74FCCatalogItem>
    { }

    /// <summary>
    /// Last of the three consecutive generic entries, with weight 0.082. The next class has weight
    /// 0.083 and is the final accessory entry, so the two groups interleave in weight order rather
    /// than forming separate blocks.
    /// </summary>
    [PartMetadata("LicenseIdentifier", "{D040593E-F184-4AE5-9FEF-C98560B096D8}")]
    [AddMetadataToCatalogAttribute(typeof(NIUSB6363RTSI_74FFDisplayInfo))]
    [WithDiagramIconsMetadata(
     SearchIconPath = @"pack://application:,,,/NationalInstruments.DAQmx.SystemDesign.Plugin;component/Resources/NineGridImages/Palette_GenericImage_40x40.xml",
     PartsViewIconPath = @"pack://application:,,,/NationalInstruments.DAQmx.SystemDesign.Plugin;component/Resources/NineGridImages/PartsView_GenericImage_40x40.xml",
     IconViewIconPath = @"pack://application:,,,/NationalInstruments.DAQmx.SystemDesign.Plugin;component/Resources/NineGridImages/IconView_GenericImage_160x160.xml"
     )]
    [WithPaletteDisplayInfoMetadata(
     typeof(NIUSB6363RTSI_74FFDisplayInfo),
     "NIUSB6363RTSI_74FF",
     SmallIconPath = @"pack://application:,,,/NationalInstruments.DAQmx.SystemDesign.Plugin;component/Resources/NineGridImages/TableView_GenericImage_16x16.xml",
     PaletteIconPath = @"pack://application:,,,/NationalInstruments.DAQmx.SystemDesign.Plugin;component/Resources/NineGridImages/Palette_GenericImage_40x40.xml",
     ParentCategory = typeof(DAQmxHiddenPaletteCategory), Weight = 0.082)]
    [WithContextHelpMetadata("Suppressed", "Model")]
    public class NIUSB6363RTSI_74FFDisplayInfo : ICatalogMetadataAddendum<NIUSB6363RTSI_74FFCatalogItem>
    { }

    /// <summary>
    /// The fifth and last NotInPaletteCategory entry, with weight 0.083. Every accessory entry
    /// carries the LicenseIdentifier part metadata, so the two classes without it are both in the
    /// generic group. Its help metadata is "Accessory", like the other four entries that share its
    /// category.
    /// </summary>
    [PartMetadata("LicenseIdentifier", "{D040593E-F184-4AE5-9FEF-C98560B096D8}")]
    [AddMetadataToCatalogAttribute(typeof(NITB9214_753EDisplayInfo))]
    [WithDiagramIconsMetadata(
     SearchIconPath = @"pack://application:,,,/NationalInstruments.DAQmx.SystemDesign.Plugin;component/Resources/NineGridImages/Palette_Accessory_40x40.xml",
     PartsViewIconPath = @"pack://application:,,,/NationalInstruments.DAQmx.SystemDesign.Plugin;component/Resources/NineGridImages/PartsView_Accessory_16x16.xml",
     IconViewIconPath = @"pack://application:,,,/NationalInstruments.DAQmx.SystemDesign.Plugin;component/Resources/NineGridImages/Palette_Accessory_40x40.xml"
     )]
    [WithPaletteDisplayInfoMetadata(
     typeof(NITB9214_753EDisplayInfo),
     "NITB9214_753E",
     SmallIconPath = @"pack://application:,,,/NationalInstruments.DAQmx.SystemDesign.Plugin;component/Resources/NineGridImages/TableView_Accessory_16x16.xml",
     PaletteIconPath = @"pack://application:,,,/NationalInstruments.DAQmx.SystemDesign.Plugin;component/Resources/NineGridImages/Palette_Accessory_40x40.xml",
     ParentCategory = typeof(NotInPaletteCategory), Weight = 0.083)]
    [WithContextHelpMetadata("Accessory", "Model")]
    public class NITB9214_753EDisplayInfo : ICatalogMetadataAddendum<NITB9214_753ECatalogItem>
    { }

    /// <summary>
    /// Starts the final run of three generic entries, with weights 0.084, 0.085 and 0.086. Besides
    /// the generic argument, two typeof arguments here name this class itself: the one passed to
    /// AddMetadataToCatalogAttribute and the first argument of WithPaletteDisplayInfoMetadata. Both
    /// must stay in step with the class name, as must the name string "NIUSB635632MSRTSI_7562".
    /// </summary>
    [PartMetadata("LicenseIdentifier", "{D040593E-F184-4AE5-9FEF-C98560B096D8}")]
    [AddMetadataToCatalogAttribute(typeof(NIUSB635632MSRTSI_7562DisplayInfo))]
    [WithDiagramIconsMetadata(
     SearchIconPath = @"pack://application:,,,/NationalInstruments.DAQmx.SystemDesign.Plugin;component/Resources/NineGridImages/Palette_GenericImage_40x40.xml",
     PartsViewIconPath = @"pack://application:,,,/NationalInstruments.DAQmx.SystemDesign.Plugin;component/Resources/NineGridImages/PartsView_GenericImage_40x40.xml",
     IconViewIconPath = @"pack://application:,,,/NationalInstruments.DAQmx.SystemDesign.Plugin;component/Resources/NineGridImages/IconView_GenericImage_160x160.xml"
     )]
    [WithPaletteDisplayInfoMetadata(
     typeof(NIUSB635632MSRTSI_7562DisplayInfo),
     "NIUSB635632MSRTSI_7562",
     SmallIconPath = @"pack://application:,,,/NationalInstruments.DAQmx.SystemDesign.Plugin;component/Resources/NineGridImages/TableView_GenericImage_16x16.xml",
     PaletteIconPath = @"pack://application:,,,/NationalInstruments.DAQmx.SystemDesign.Plugin;component/Resources/NineGridImages/Palette_GenericImage_40x40.xml",
     ParentCategory = typeof(DAQmxHiddenPaletteCategory), Weight = 0.084)]
    [WithContextHelpMetadata("Suppressed", "Model")]
    public class NIUSB635632MSRTSI_7562DisplayInfo : ICatalogMetadataAddendum<NIUSB635632MSRTSI_7562CatalogItem>
    { }

    /// <summary>
    /// Identical to the previous class in every icon, category and help value, including the 40x40
    /// parts-view image. Only the names, the generic argument and the weight of 0.085 differ, so
    /// the shared values can be edited across the run without changing how the individual entries
    /// are identified.
    /// </summary>
    [PartMetadata("LicenseIdentifier", "{D040593E-F184-4AE5-9FEF-C98560B096D8}")]
    [AddMetadataToCatalogAttribute(typeof(NIUSB635664MSRTSI_7564DisplayInfo))]
    [WithDiagramIconsMetadata(
     SearchIconPath = @"pack://application:,,,/NationalInstruments.DAQmx.SystemDesign.Plugin;component/Resources/NineGridImages/Palette_GenericImage_40x40.xml",
     PartsViewIconPath = @"pack://application:,,,/NationalInstruments.DAQmx.SystemDesign.Plugin;component/Resources/NineGridImages/PartsView_GenericImage_40x40.xml",
     IconViewIconPath = @"pack://application:,,,/NationalInstruments.DAQmx.SystemDesign.Plugin;component/Resources/NineGridImages/IconView_GenericImage_160x160.xml"
     )]
    [WithPaletteDisplayInfoMetadata(
     typeof(NIUSB635664MSRTSI_7564DisplayInfo),
     "NIUSB635664MSRTSI_7564",
     SmallIconPath = @"pack://application:,,,/NationalInstruments.DAQmx.SystemDesign.Plugin;component/Resources/NineGridImages/TableView_GenericImage_16x16.xml",
     PaletteIconPath = @"pack://application:,,,/NationalInstruments.DAQmx.SystemDesign.Plugin;component/Resources/NineGridImages/Palette_GenericImage_40x40.xml",
     ParentCategory = typeof(DAQmxHiddenPaletteCategory), Weight = 0.085)]
    [WithContextHelpMetadata("Suppressed", "Model")]
    public class NIUSB635664MSRTSI_7564DisplayInfo : ICatalogMetadataAddendum<NIUSB635664MSRTSI_7564CatalogItem>
    { }

    /// <summary>
    /// Fifteenth and last entry, with the highest weight: 0.072 plus 14 steps of 0.001 gives 0.086.
    /// It carries the same LicenseIdentifier GUID, generic images, DAQmxHiddenPaletteCategory and
    /// "Suppressed" help as the other hidden-palette entries that have the key. A new entry
    /// appended after it would continue the sequence at 0.087 if the step is kept.
    /// </summary>
    [PartMetadata("LicenseIdentifier", "{D040593E-F184-4AE5-9FEF-C98560B096D8}")]
    [AddMetadataToCatalogAttribute(typeof(NIUSB6356128MS_7565DisplayInfo))]
    [WithDiagramIconsMetadata(
     SearchIconPath = @"pack://application:,,,/NationalInstruments.DAQmx.SystemDesign.Plugin;component/Resources/NineGridImages/Palette_GenericImage_40x40.xml",
     PartsViewIconPath = @"pack://application:,,,/NationalInstruments.DAQmx.SystemDesign.Plugin;component/Resources/NineGridImages/PartsView_GenericImage_40x40.xml",
     IconViewIconPath = @"pack://application:,,,/NationalInstruments.DAQmx.SystemDesign.Plugin;component/Resources/NineGridImages/IconView_GenericImage_160x160.xml"
     )]
    [WithPaletteDisplayInfoMetadata(
     typeof(NIUSB6356128MS_7565DisplayInfo),
     "NIUSB6356128MS_7565",
     SmallIconPath = @"pack://application:,,,/NationalInstruments.DAQmx.SystemDesign.Plugin;component/Resources/NineGridImages/TableView_GenericImage_16x16.xml",
     PaletteIconPath = @"pack://application:,,,/NationalInstruments.DAQmx.SystemDesign.Plugin;component/Resources/NineGridImages/Palette_GenericImage_40x40.xml",
     ParentCategory = typeof(DAQmxHiddenPaletteCategory), Weight = 0.086)]
    [WithContextHelpMetadata("Suppressed", "Model")]
    public class NIUSB6356128MS_7565DisplayInfo : ICatalogMetadataAddendum<NIUSB6356128MS_7565CatalogItem>
    { }
}
