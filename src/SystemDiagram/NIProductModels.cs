/*
 * Attaches display metadata to fourteen catalog items using only attributes on empty classes. Each
 * class implements ICatalogMetadataAddendum for one CatalogItem type, and its attributes supply
 * license, palette, diagram-icon and context-help values. The first eleven entries share
 * DAQmxHiddenPaletteCategory, the generic nine-grid images and the "Suppressed" context help. The
 * last three use NotInPaletteCategory, the accessory images and the "Accessory" context help.
 * Weight rises by 0.001 per entry in file order, from 0.087 to 0.100, and every entry carries the
 * same LicenseIdentifier string.
 */
using System.ComponentModel.Composition;
using System.Diagnostics.CodeAnalysis;
using NationalInstruments.DAQmx.SystemDesign.SystemModel;
using NationalInstruments.MetaDiagram.SourceModel;
using NationalInstruments.SourceModel;
using NationalInstruments.SystemDiagram.SourceModel;

namespace NationalInstruments.DAQmx.SystemDesign.SystemDiagram
{
/// <summary>
/// Every entry in this file repeats one pattern, and this first one carries the shared rules. All
/// of the data lives in attributes, so the class body stays empty. The type named in
/// AddMetadataToCatalog, and the first argument of WithPaletteDisplayInfoMetadata, must both be
/// this class itself. A copied block that still points at its neighbour would attach this metadata
/// to the wrong entry. The generic argument of ICatalogMetadataAddendum must be the matching
/// CatalogItem type, and the name string must be that catalog item's LocalName, as in every other
/// display info.
/// </summary>
[PartMetadata("LicenseIdentifier", "{D040593E-F184-4AE5-9FEF-C98560B096D8}"), AddMetadataToCatalog(typeof(NIUSB6356128MSRTSI_7566DisplayInfo))]
[WithPaletteDisplayInfoMetadata(
    typeof(NIUSB6356128MSRTSI_7566DisplayInfo),
    "NIUSB6356128MSRTSI_7566",
    ParentCategory = typeof(DAQmxHiddenPaletteCategory),
    SmallIconPath = "pack://application:,,,/NationalInstruments.DAQmx.SystemDesign.Plugin;component/Resources/NineGridImages/TableView_GenericImage_16x16.xml",
    PaletteIconPath = "pack://application:,,,/NationalInstruments.DAQmx.SystemDesign.Plugin;component/Resources/NineGridImages/Palette_GenericImage_40x40.xml",
    Weight = 0.087)]
[WithDiagramIconsMetadata(
    PartsViewIconPath = "pack://application:,,,/NationalInstruments.DAQmx.SystemDesign.Plugin;component/Resources/NineGridImages/PartsView_GenericImage_40x40.xml",
    IconViewIconPath = "pack://application:,,,/NationalInstruments.DAQmx.SystemDesign.Plugin;component/Resources/NineGridImages/IconView_GenericImage_160x160.xml",
    SearchIconPath = "pack://application:,,,/NationalInstruments.DAQmx.SystemDesign.Plugin;component/Resources/NineGridImages/Palette_GenericImage_40x40.xml")]
[WithContextHelpMetadata("Suppressed", "Model")]
[SuppressMessage("Microsoft.Maintainability", "CA1506:AvoidExcessiveClassCoupling", Justification = "Required to keep records of all devices in the same file")]
public class NIUSB6356128MSRTSI_7566DisplayInfo : ICatalogMetadataAddendum<NIUSB6356128MSRTSI_7566CatalogItem>
{
}

/// <summary>
/// Second entry, with a Weight of 0.088, between its neighbours at 0.087 and 0.089. Its attributes
/// match the first entry except in four identifying places: the AddMetadataToCatalog type, the
/// first WithPaletteDisplayInfoMetadata argument, the name string and the generic argument. Each
/// class holds its own copy of the icon path strings. Editing a path here changes only this entry,
/// and changing all entries means editing all fourteen blocks.
/// </summary>
[PartMetadata("LicenseIdentifier", "{D040593E-F184-4AE5-9FEF-C98560B096D8}"), AddMetadataToCatalog(typeof(NIUSB636632MSRTSI_7568DisplayInfo))]
[WithPaletteDisplayInfoMetadata(
    typeof(NIUSB636632MSRTSI_7568DisplayInfo),
    "NIUSB636632MSRTSI_7568",
    ParentCategory = typeof(DAQmxHiddenPaletteCategory),
    SmallIconPath = "pack://application:,,,/NationalInstruments.DAQmx.SystemDesign.Plugin;component/Resources/NineGridImages/TableView_GenericImage_16x16.xml",
    PaletteIconPath = "pack://application:,,,/NationalInstruments.DAQmx.SystemDesign.Plugin;component/Resources/NineGridImages/Palette_GenericImage_40x40.xml",
    Weight = 0.088)]
[WithDiagramIconsMetadata(
    PartsViewIconPath = "pack://application:,,,/NationalInstruments.DAQmx.SystemDesign.Plugin;component/Resources/NineGridImages/PartsView_GenericImage_40x40.xml",
    IconViewIconPath = "pack://application:,,,/NationalInstruments.DAQmx.SystemDesign.Plugin;component/Resources/NineGridImages/IconView_GenericImage_160x160.xml",
    SearchIconPath = "pack://application:,,,/NationalInstruments.DAQmx.SystemDesign.Plugin;component/Resources/NineGridImages/Palette_GenericImage_40x40.xml")]
[WithContextHelpMetadata("Suppressed", "Model")]
[SuppressMessage("Microsoft.Maintainability", "CA1506:AvoidExcessiveClassCoupling", Justification = "Required to keep records of all devices in the same file")]
public class NIUSB636632MSRTSI_7568DisplayInfo : ICatalogMetadataAddendum<NIUSB636632MSRTSI_7568CatalogItem>
{
}

/// <summary>
/// The PartMetadata key "LicenseIdentifier" and its GUID string are identical in every entry of
/// this file. A change to that value on one class leaves the other thirteen on the old value. The
/// Weight of 0.089 continues the 0.001 step, and the name string, class name and CatalogItem type
/// share the same suffix.
/// </summary>
[PartMetadata("LicenseIdentifier", "{D040593E-F184-4AE5-9FEF-C98560B096D8}"), AddMetadataToCatalog(typeof(NIUSB636664MSRTSI_756ADisplayInfo))]
[WithPaletteDisplayInfoMetadata(
    typeof(NIUSB636664MSRTSI_756ADisplayInfo),
    "NIUSB636664MSRTSI_756A",
    ParentCategory = typeof(DAQmxHiddenPaletteCategory),
    SmallIconPath = "pack://application:,,,/NationalInstruments.DAQmx.SystemDesign.Plugin;component/Resources/NineGridImages/TableView_GenericImage_16x16.xml",
    PaletteIconPath = "pack://application:,,,/NationalInstruments.DAQmx.SystemDesign.Plugin;component/Resources/NineGridImages/Palette_GenericImage_40x40.xml",
    Weight = 0.089)]
[WithDiagramIconsMetadata(
    PartsViewIconPath = "pack://application:,,,/NationalInstruments.DAQmx.SystemDesign.Plugin;component/Resources/NineGridImages/PartsView_GenericImage_40x40.xml",
    IconViewIconPath = "pack://application:,,,/NationalInstruments.DAQmx.SystemDesign.Plugin;component/Resources/NineGridImages/IconView_GenericImage_160x160.xml",
    SearchIconPath = "pack://application:,,,/NationalInstruments.DAQmx.SystemDesign.Plugin;component/Resources/NineGridImages/Palette_GenericImage_40x40.xml")]
[WithContextHelpMetadata("Suppressed", "Model")]
[SuppressMessage("Microsoft.Maintainability", "CA1506:AvoidExcessiveClassCoupling", Justification = "Required to keep records of all devices in the same file")]
public class NIUSB636664MSRTSI_756ADisplayInfo : ICatalogMetadataAddendum<NIUSB636664MSRTSI_756ACatalogItem>
{
}

/// <summary>
/// Unlike its neighbours, this class name and its name string have no RTSI segment after MS. The
/// attributes treat it like every other generic entry, and only the identifiers differ. The class
/// name, the string passed as the second palette argument and the CatalogItem generic argument must
/// match each other character for character, including where this name leaves out a segment its
/// neighbours have.
/// </summary>
[PartMetadata("LicenseIdentifier", "{D040593E-F184-4AE5-9FEF-C98560B096D8}"), AddMetadataToCatalog(typeof(NIUSB6366128MS_756BDisplayInfo))]
[WithPaletteDisplayInfoMetadata(
    typeof(NIUSB6366128MS_756BDisplayInfo),
    "NIUSB6366128MS_756B",
    ParentCategory = typeof(DAQmxHiddenPaletteCategory),
    SmallIconPath = "pack://application:,,,/NationalInstruments.DAQmx.SystemDesign.Plugin;component/Resources/NineGridImages/TableView_GenericImage_16x16.xml",
    PaletteIconPath = "pack://application:,,,/NationalInstruments.DAQmx.SystemDesign.Plugin;component/Resources/NineGridImages/Palette_GenericImage_40x40.xml",
    Weight = 0.090)]
[WithDiagramIconsMetadata(
    PartsViewIconPath = "pack://application:,,,/NationalInstruments.DAQmx.SystemDesign.Plugin;component/Resources/NineGridImages/PartsView_GenericImage_40x40.xml",
    IconViewIconPath = "pack://application:,,,/NationalInstruments.DAQmx.SystemDesign.Plugin;component/Resources/NineGridImages/IconView_GenericImage_160x160.xml",
    SearchIconPath = "pack://application:,,,/NationalInstruments.DAQmx.SystemDesign.Plugin;component/Resources/NineGridImages/Palette_GenericImage_40x40.xml")]
[WithContextHelpMetadata("Suppressed", "Model")]
[SuppressMessage("Microsoft.Maintainability", "CA1506:AvoidExcessiveClassCoupling", Justification = "Required to keep records of all devices in the same file")]
public class NIUSB6366128MS_756BDisplayInfo : ICatalogMetadataAddendum<NIUSB6366128MS_756BCatalogItem>
{
}

/// <summary>
/// The SuppressMessage attribute appears on every class here and only silences the CA1506
/// class-coupling rule during code analysis. It has no runtime effect on the catalog metadata.
/// Leaving it off a new entry would only bring back the analysis warning. This entry's Weight is
/// 0.091, and its ParentCategory stays DAQmxHiddenPaletteCategory like the ten other generic
/// entries.
/// </summary>
[PartMetadata("LicenseIdentifier", "{D040593E-F184-4AE5-9FEF-C98560B096D8}"), AddMetadataToCatalog(typeof(NIUSB6366128MSRTSI_756CDisplayInfo))]
[WithPaletteDisplayInfoMetadata(
    typeof(NIUSB6366128MSRTSI_756CDisplayInfo),
    "NIUSB6366128MSRTSI_756C",
    ParentCategory = typeof(DAQmxHiddenPaletteCategory),
    SmallIconPath = "pack://application:,,,/NationalInstruments.DAQmx.SystemDesign.Plugin;component/Resources/NineGridImages/TableView_GenericImage_16x16.xml",
    PaletteIconPath = "pack://application:,,,/NationalInstruments.DAQmx.SystemDesign.Plugin;component/Resources/NineGridImages/Palette_GenericImage_40x40.xml",
    Weight = 0.091)]
[WithDiagramIconsMetadata(
    PartsViewIconPath = "pack://application:,,,/NationalInstruments.DAQmx.SystemDesign.Plugin;component/Resources/NineGridImages/PartsView_GenericImage_40x40.xml",
    IconViewIconPath = "pack://application:,,,/NationalInstruments.DAQmx.SystemDesign.Plugin;component/Resources/NineGridImages/IconView_GenericImage_160x160.xml",
    SearchIconPath = "pack://application:,,,/NationalInstruments.DAQmx.SystemDesign.Plugin;component/Resources/NineGridImages/Palette_GenericImage_40x40.xml")]
[WithContextHelpMetadata("Suppressed", "Model")]
[SuppressMessage("Microsoft.Maintainability", "CA1506:AvoidExcessiveClassCoupling", Justification = "Required to keep records of all devices in the same file")]
public class NIUSB6366128MSRTSI_756CDisplayInfo : ICatalogMetadataAddendum<NIUSB6366128MSRTSI_756CCatalogItem>
{
}

/// <summary>
/// First of the entries whose names contain OEM, yet its attributes are the same as the RTSI
/// entries above. It uses the hidden DAQmx category, the TableView 16x16 generic image as
/// SmallIconPath and the 40x40 generic palette image as PaletteIconPath. Only the identifiers and
/// the Weight of 0.092 distinguish it. Grouping by name therefore brings no difference in metadata.
/// </summary>
[PartMetadata("LicenseIdentifier", "{D040593E-F184-4AE5-9FEF-C98560B096D8}"), AddMetadataToCatalog(typeof(NIUSB6341OEM_7599DisplayInfo))]
[WithPaletteDisplayInfoMetadata(
    typeof(NIUSB6341OEM_7599DisplayInfo),
    "NIUSB6341OEM_7599",
    ParentCategory = typeof(DAQmxHiddenPaletteCategory),
    SmallIconPath = "pack://application:,,,/NationalInstruments.DAQmx.SystemDesign.Plugin;component/Resources/NineGridImages/TableView_GenericImage_16x16.xml",
    PaletteIconPath = "pack://application:,,,/NationalInstruments.DAQmx.SystemDesign.Plugin;component/Resources/NineGridImages/Palette_GenericImage_40x40.xml",
    Weight = 0.092)]
[WithDiagramIconsMetadata(
    PartsViewIconPath = "pack://application:,,,/NationalInstruments.DAQmx.SystemDesign.Plugin;component/Resources/NineGridImages/PartsView_GenericImage_40x40.xml",
    IconViewIconPath = "pack://application:,,,/NationalInstruments.DAQmx.SystemDesign.Plugin;component/Resources/NineGridImages/IconView_GenericImage_160x160.xml",
    SearchIconPath = "pack://application:,,,/NationalInstruments.DAQmx.SystemDesign.Plugin;component/Resources/NineGridImages/Palette_GenericImage_40x40.xml")]
[WithContextHelpMetadata("Suppressed", "Model")]
[SuppressMessage("Microsoft.Maintainability", "CA1506:AvoidExcessiveClassCoupling", Justification = "Required to keep records of all devices in the same file")]
public class NIUSB6341OEM_7599DisplayInfo : ICatalogMetadataAddendum<NIUSB6341OEM_7599CatalogItem>
{
}

/// <summary>
/// WithDiagramIconsMetadata gives three image roles. For generic entries, the parts view uses a
/// 40x40 image, the icon view uses the 160x160 image, and search reuses the same 40x40 palette
/// image already given as PaletteIconPath. Each path is a WPF pack URI that resolves a XAML
/// resource inside the plugin assembly. A wrong path there is not caught by the compiler.
/// </summary>
[PartMetadata("LicenseIdentifier", "{D040593E-F184-4AE5-9FEF-C98560B096D8}"), AddMetadataToCatalog(typeof(NIUSB6343OEM_759ADisplayInfo))]
[WithPaletteDisplayInfoMetadata(
    typeof(NIUSB6343OEM_759ADisplayInfo),
    "NIUSB6343OEM_759A",
    ParentCategory = typeof(DAQmxHiddenPaletteCategory),
    SmallIconPath = "pack://application:,,,/NationalInstruments.DAQmx.SystemDesign.Plugin;component/Resources/NineGridImages/TableView_GenericImage_16x16.xml",
    PaletteIconPath = "pack://application:,,,/NationalInstruments.DAQmx.SystemDesign.Plugin;component/Resources/NineGridImages/Palette_GenericImage_40x40.xml",
    Weight = 0.093)]
[WithDiagramIconsMetadata(
    PartsViewIconPath = "pack://application:,,,/NationalInstruments.DAQmx.SystemDesign.Plugin;component/Resources/NineGridImages/PartsView_GenericImage_40x40.xml",
    IconViewIconPath = "pack://application:,,,/NationalInstruments.DAQmx.SystemDesign.Plugin;component/Resources/NineGridImages/IconView_GenericImage_160x160.xml",
    SearchIconPath = "pack://application:,,,/NationalInstruments.DAQmx.SystemDesign.Plugin;component/Resources/NineGridImages/Palette_GenericImage_40x40.xml")]
[WithContextHelpMetadata("Suppressed", "Model")]
[SuppressMessage("Microsoft.Maintainability", "CA1506:AvoidExcessiveClassCoupling", Justification = "Required to keep records of all devices in the same file")]
public class NIUSB6343OEM_759ADisplayInfo : ICatalogMetadataAddendum<NIUSB6343OEM_759ACatalogItem>
{
}

/// <summary>
/// WithContextHelpMetadata takes two strings. In this file the first is "Suppressed" for every
/// generic entry and "Accessory" for the three accessory entries, and the second is "Model" for all
/// fourteen. Moving an entry between the generic and accessory groups means changing this first
/// string along with the category and the image paths. This entry's Weight is 0.094.
/// </summary>
[PartMetadata("LicenseIdentifier", "{D040593E-F184-4AE5-9FEF-C98560B096D8}"), AddMetadataToCatalog(typeof(NIUSB6361OEM_759BDisplayInfo))]
[WithPaletteDisplayInfoMetadata(
    typeof(NIUSB6361OEM_759BDisplayInfo),
    "NIUSB6361OEM_759B",
    ParentCategory = typeof(DAQmxHiddenPaletteCategory),
    SmallIconPath = "pack://application:,,,/NationalInstruments.DAQmx.SystemDesign.Plugin;component/Resources/NineGridImages/TableView_GenericImage_16x16.xml",
    PaletteIconPath = "pack://application:,,,/NationalInstruments.DAQmx.SystemDesign.Plugin;component/Resources/NineGridImages/Palette_GenericImage_40x40.xml",
    Weight = 0.094)]
[WithDiagramIconsMetadata(
    PartsViewIconPath = "pack://application:,,,/NationalInstruments.DAQmx.SystemDesign.Plugin;component/Resources/NineGridImages/PartsView_GenericImage_40x40.xml",
    IconViewIconPath = "pack://application:,,,/NationalInstruments.DAQmx.SystemDesign.Plugin;component/Resources/NineGridImages/IconView_GenericImage_160x160.xml",
    SearchIconPath = "pack://application:,,,/NationalInstruments.DAQmx.SystemDesign.Plugin;component/Resources/NineGridImages/Palette_GenericImage_40x40.xml")]
[WithContextHelpMetadata("Suppressed", "Model")]
[SuppressMessage("Microsoft.Maintainability", "CA1506:AvoidExcessiveClassCoupling", Justification = "Required to keep records of all devices in the same file")]
public class NIUSB6361OEM_759BDisplayInfo : ICatalogMetadataAddendum<NIUSB6361OEM_759BCatalogItem>
{
}

/// <summary>
/// Weights are literal doubles with three decimals. Here 0.095 follows 0.094 and comes before
/// 0.096. Moving blocks within the file without editing their Weight values would put file order
/// and weight order out of step. Nothing in these attributes ties a weight to the position of its
/// block, so the sequence holds only as long as the literals are kept in order.
/// </summary>
[PartMetadata("LicenseIdentifier", "{D040593E-F184-4AE5-9FEF-C98560B096D8}"), AddMetadataToCatalog(typeof(NIUSB6363OEM_759CDisplayInfo))]
[WithPaletteDisplayInfoMetadata(
    typeof(NIUSB6363OEM_759CDisplayInfo),
    "NIUSB6363OEM_759C",
    ParentCategory = typeof(DAQmxHiddenPaletteCategory),
    SmallIconPath = "pack://application:,,,/NationalInstruments.DAQmx.SystemDesign.Plugin;component/Resources/NineGridImages/TableView_GenericImage_16x16.xml",
    PaletteIconPath = "pack://application:,,,/NationalInstruments.DAQmx.SystemDesign.Plugin;component/Resources/NineGridImages/Palette_GenericImage_40x40.xml",
    Weight = 0.095)]
[WithDiagramIconsMetadata(
    PartsViewIconPath = "pack://application:,,,/NationalInstruments.DAQmx.SystemDesign.Plugin;component/Resources/NineGridImages/PartsView_GenericImage_40x40.xml",
    IconViewIconPath = "pack://application:,,,/NationalInstruments.DAQmx.SystemDesign.Plugin;component/Resources/NineGridImages/IconView_GenericImage_160x160.xml",
    SearchIconPath = "pack://application:,,,/NationalInstruments.DAQmx.SystemDesign.Plugin;component/Resources/NineGridImages/Palette_GenericImage_40x40.xml")]
[WithContextHelpMetadata("Suppressed", "Model")]
[SuppressMessage("Microsoft.Maintainability", "CA1506:AvoidExcessiveClassCoupling", Justification = "Required to keep records of all devices in the same file")]
public class NIUSB6363OEM_759CDisplayInfo : ICatalogMetadataAddendum<NIUSB6363OEM_759CCatalogItem>
{
}

/// <summary>
/// The typeof arguments are checked at compile time, so a misspelled or missing DisplayInfo or
/// CatalogItem type fails the build. The name string "NIUSB635632MSOEM_759F" is not checked by the
/// compiler, and a typo there still compiles. That makes the string the easiest part of a copied
/// block to leave wrong. Weight here is 0.096.
/// </summary>
[PartMetadata("LicenseIdentifier", "{D040593E-F184-4AE5-9FEF-C98560B096D8}"), AddMetadataToCatalog(typeof(NIUSB635632MSOEM_759FDisplayInfo))]
[WithPaletteDisplayInfoMetadata(
    typeof(NIUSB635632MSOEM_759FDisplayInfo),
    "NIUSB635632MSOEM_759F",
    ParentCategory = typeof(DAQmxHiddenPaletteCategory),
    SmallIconPath = "pack://application:,,,/NationalInstruments.DAQmx.SystemDesign.Plugin;component/Resources/NineGridImages/TableView_GenericImage_16x16.xml",
    PaletteIconPath = "pack://application:,,,/NationalInstruments.DAQmx.SystemDesign.Plugin;component/Resources/NineGridImages/Palette_GenericImage_40x40.xml",
    Weight = 0.096)]
[WithDiagramIconsMetadata(
    PartsViewIconPath = "pack://application:,,,/NationalInstruments.DAQmx.SystemDesign.Plugin;component/Resources/NineGridImages/PartsView_GenericImage_40x40.xml",
    IconViewIconPath = "pack://application:,,,/NationalInstruments.DAQmx.SystemDesign.Plugin;component/Resources/NineGridImages/IconView_GenericImage_160x160.xml",
    SearchIconPath = "pack://application:,,,/NationalInstruments.DAQmx.SystemDesign.Plugin;component/Resources/NineGridImages/Palette_GenericImage_40x40.xml")]
[WithContextHelpMetadata("Suppressed", "Model")]
[SuppressMessage("Microsoft.Maintainability", "CA1506:AvoidExcessiveClassCoupling", Justification = "Required to keep records of all devices in the same file")]
public class NIUSB635632MSOEM_759FDisplayInfo : ICatalogMetadataAddendum<NIUSB635632MSOEM_759FCatalogItem>
{
}

/// <summary>
/// Last entry in the generic group, with a Weight of 0.097. It is the last one using
/// DAQmxHiddenPaletteCategory, the generic nine-grid images and the "Suppressed" context help. The
/// entries after it switch category, images and help string together. A new generic entry copied
/// from this block keeps all of those settings unchanged.
/// </summary>
[PartMetadata("LicenseIdentifier", "{D040593E-F184-4AE5-9FEF-C98560B096D8}"), AddMetadataToCatalog(typeof(NIUSB636664MSOEM_75A0DisplayInfo))]
[WithPaletteDisplayInfoMetadata(
    typeof(NIUSB636664MSOEM_75A0DisplayInfo),
    "NIUSB636664MSOEM_75A0",
    ParentCategory = typeof(DAQmxHiddenPaletteCategory),
    SmallIconPath = "pack://application:,,,/NationalInstruments.DAQmx.SystemDesign.Plugin;component/Resources/NineGridImages/TableView_GenericImage_16x16.xml",
    PaletteIconPath = "pack://application:,,,/NationalInstruments.DAQmx.SystemDesign.Plugin;component/Resources/NineGridImages/Palette_GenericImage_40x40.xml",
    Weight = 0.097)]
[WithDiagramIconsMetadata(
    PartsViewIconPath = "pack://application:,,,/NationalInstruments.DAQmx.SystemDesign.Plugin;component/Resources/NineGridImages/PartsView_GenericImage_40x40.xml",
    IconViewIconPath = "pack://application:,,,/NationalInstruments.DAQmx.SystemDesign.Plugin;component/Resources/NineGridImages/IconView_GenericImage_160x160.xml",
    SearchIconPath = "pack://application:,,,/NationalInstruments.DAQmx.SystemDesign.Plugin;component/Resources/NineGridImages/Palette_GenericImage_40x40.xml")]
[WithContextHelpMetadata("Suppressed", "Model")]
[SuppressMessage("Microsoft.Maintainability", "CA1506:AvoidExcessiveClassCoupling", Justification = "Required to keep records of all devices in the same file")]
public class NIUSB636664MSOEM_75A0DisplayInfo : ICatalogMetadataAddendum<NIUSB636664MSOEM_75A0CatalogItem>
{
}

/// <summary>
/// First accessory entry, with a Weight of 0.098, which continues the same sequence as the generic
/// entries rather than starting a new one. It differs from the generic pattern in five places.
/// ParentCategory is NotInPaletteCategory, and both palette images are the Accessory variants. The
/// parts view uses a 16x16 accessory image, and the icon view and search both reuse
/// Palette_Accessory_40x40 instead of a 160x160 image.
/// </summary>
[PartMetadata("LicenseIdentifier", "{D040593E-F184-4AE5-9FEF-C98560B096D8}"), AddMetadataToCatalog(typeof(NICAL4353_75A8DisplayInfo))]
[WithPaletteDisplayInfoMetadata(
    typeof(NICAL4353_75A8DisplayInfo),
    "NICAL4353_75A8",
    ParentCategory = typeof(NotInPaletteCategory),
    SmallIconPath = "pack://application:,,,/NationalInstruments.DAQmx.SystemDesign.Plugin;component/Resources/NineGridImages/TableView_Accessory_16x16.xml",
    PaletteIconPath = "pack://application:,,,/NationalInstruments.DAQmx.SystemDesign.Plugin;component/Resources/NineGridImages/Palette_Accessory_40x40.xml",
    Weight = 0.098)]
[WithDiagramIconsMetadata(
    PartsViewIconPath = "pack://application:,,,/NationalInstruments.DAQmx.SystemDesign.Plugin;component/Resources/NineGridImages/PartsView_Accessory_16x16.xml",
    IconViewIconPath = "pack://application:,,,/NationalInstruments.DAQmx.SystemDesign.Plugin;component/Resources/NineGridImages/Palette_Accessory_40x40.xml",
    SearchIconPath = "pack://application:,,,/NationalInstruments.DAQmx.SystemDesign.Plugin;component/Resources/NineGridImages/Palette_Accessory_40x40.xml")]
[WithContextHelpMetadata("Accessory", "Model")]
[SuppressMessage("Microsoft.Maintainability", "CA1506:AvoidExcessiveClassCoupling", Justification = "Required to keep records of all devices in the same file")]
public class NICAL4353_75A8DisplayInfo : ICatalogMetadataAddendum<NICAL4353_75A8CatalogItem>
{
}

/// <summary>
/// Second accessory entry, with a Weight of 0.099. Its attributes match the previous accessory
/// block exactly apart from the four identifying places and the weight. Making a further accessory
/// from a generic block means changing the category, all five image paths and the context-help
/// string, not just the identifiers.
/// </summary>
[PartMetadata("LicenseIdentifier", "{D040593E-F184-4AE5-9FEF-C98560B096D8}"), AddMetadataToCatalog(typeof(NITC4353_75A9DisplayInfo))]
[WithPaletteDisplayInfoMetadata(
    typeof(NITC4353_75A9DisplayInfo),
    "NITC4353_75A9",
    ParentCategory = typeof(NotInPaletteCategory),
    SmallIconPath = "pack://application:,,,/NationalInstruments.DAQmx.SystemDesign.Plugin;component/Resources/NineGridImages/TableView_Accessory_16x16.xml",
    PaletteIconPath = "pack://application:,,,/NationalInstruments.DAQmx.SystemDesign.Plugin;component/Resources/NineGridImages/Palette_Accessory_40x40.xml",
    Weight = 0.099)]
[WithDiagramIconsMetadata(
    PartsViewIconPath = "pack://application:,,,/NationalInstruments.DAQmx.SystemDesign.Plugin;component/Resources/NineGridImages/PartsView_Accessory_16x16.xml",
    IconViewIconPath = "pack://application:,,,/NationalInstruments.DAQmx.SystemDesign.Plugin;component/Resources/NineGridImages/Palette_Accessory_40x40.xml",
    SearchIconPath = "pack://application:,,,/NationalInstruments.DAQmx.SystemDesign.Plugin;component/Resources/NineGridImages/Palette_Accessory_40x40.xml")]
[WithContextHelpMetadata("Accessory", "Model")]
[SuppressMessage("Microsoft.Maintainability", "CA1506:AvoidExcessiveClassCoupling", Justification = "Required to keep records of all devices in the same file")]
public class NITC4353_75A9DisplayInfo : ICatalogMetadataAddendum<NITC4353_75A9CatalogItem>
{
}

/// <summary>
/// Final entry in the file, and its Weight of 0.100 is the highest here. Following the file's
/// pattern, a new entry added after it would take 0.101, the next accessory or generic image set,
/// and the same LicenseIdentifier string. Its identifying type is passed to both
/// AddMetadataToCatalog and WithPaletteDisplayInfoMetadata, and the generic argument is
/// NITB4357_75D0CatalogItem.
/// </summary>
[PartMetadata("LicenseIdentifier", "{D040593E-F184-4AE5-9FEF-C98560B096D8}"), AddMetadataToCatalog(typeof(NITB4357_75D0DisplayInfo))]
[WithPaletteDisplayInfoMetadata(
    typeof(NITB4357_75D0DisplayInfo),
    "NITB4357_75D0",
    ParentCategory = typeof(NotInPaletteCategory),
    SmallIconPath = "pack://application:,,,/NationalInstruments.DAQmx.SystemDesign.Plugin;component/Resources/NineGridImages/TableView_Accessory_16x16.xml",
    PaletteIconPath = "pack://application:,,,/NationalInstruments.DAQmx.SystemDesign.Plugin;component/Resources/NineGridImages/Palette_Accessory_40x40.xml",
    Weight = 0.100)]
[WithDiagramIconsMetadata(
    PartsViewIconPath = "pack://application:,,,/NationalInstruments.DAQmx.SystemDesign.Plugin;component/Resources/NineGridImages/PartsView_Accessory_16x16.xml",
    IconViewIconPath = "pack://application:,,,/NationalInstruments.DAQmx.SystemDesign.Plugin;component/Resources/NineGridImages/Palette_Accessory_40x40.xml",
    SearchIconPath = "pack://application:,,,/NationalInstruments.DAQmx.SystemDesign.Plugin;component/Resources/NineGridImages/Palette_Accessory_40x40.xml")]
[WithContextHelpMetadata("Accessory", "Model")]
[SuppressMessage("Microsoft.Maintainability", "CA1506:AvoidExcessiveClassCoupling", Justification = "Required to keep records of all devices in the same file")]
public class NITB4357_75D0DisplayInfo : ICatalogMetadataAddendum<NITB4357_75D0CatalogItem>
{
}
}
