/*
 * Declares fifteen empty classes, and each one exists only to carry attributes that attach display
 * metadata to one catalog item type, the type named as the generic argument of
 * ICatalogMetadataAddendum. Every class passes its own type to both AddMetadataToCatalog and
 * WithPaletteDisplayInfoMetadata. Each palette key equals the class name without the DisplayInfo
 * suffix. All entries share one small icon, one palette icon, one search icon, one parts-view icon
 * and one parent category. They differ in palette weight, icon-view image and context-help
 * arguments, and the weights rise by 0.001 per class in declaration order, from 0.048 to 0.062.
 */
using System.ComponentModel.Composition;
using NationalInstruments.DAQmx.SystemDesign.SystemModel;
using NationalInstruments.MetaDiagram.SourceModel;
using NationalInstruments.SourceModel;
using NationalInstruments.SystemDiagram.Design;
using NationalInstruments.SystemDiagram.SourceModel;

namespace NationalInstruments.DAQmx.SystemDesign.SystemDiagram
{
	/// <summary>
	/// Only this class and NIUSB6003_76C6DisplayInfo carry the PartMetadata attribute from
	/// System.ComponentModel.Composition, and both use the same LicenseIdentifier value.
	/// PartMetadataAttribute attaches a key/value pair to the type's composition metadata, so these
	/// two are the only classes here where a lookup on that key finds a value. The blue two-sided
	/// icon-view image is used only by this entry and the 6003 entry. Context help uses the
	/// two-argument form: a module id and the "Model" key, with no component key. Weight 0.048 is
	/// the lowest in the list.
	/// </summary>
	[PartMetadata("LicenseIdentifier", "{D040593E-F184-4AE5-9FEF-C98560B096D8}")]
	[AddMetadataToCatalog(typeof(NIUSB6002_76C4DisplayInfo))]
	[WithPaletteDisplayInfoMetadata(typeof(NIUSB6002_76C4DisplayInfo), "NIUSB6002_76C4", SmallIconPath = "pack://application:,,,/NationalInstruments.DAQmx.SystemDesign.Plugin;component/Resources/NineGridImages/TableView_USBDevices_16x16.xml", PaletteIconPath = "pack://application:,,,/NationalInstruments.DAQmx.SystemDesign.Plugin;component/Resources/NineGridImages/Palette_USBDevices_40x40.xml", ParentCategory = typeof(DesktopMultifunctionIOPaletteCategory), Weight = 0.048)]
	[WithDiagramIconsMetadata(SearchIconPath = "pack://application:,,,/NationalInstruments.DAQmx.SystemDesign.Plugin;component/Resources/NineGridImages/Palette_USBDevices_40x40.xml", PartsViewIconPath = "pack://application:,,,/NationalInstruments.DAQmx.SystemDesign.Plugin;component/Resources/NineGridImages/PartsView_USBDevices_40x40.xml", IconViewIconPath = "pack://application:,,,/NationalInstruments.DAQmx.SystemDesign.Plugin;component/Resources/NineGridImages/IconView_USBDevices2SidedBlue_160x160.xml")]
	[WithContextHelpMetadata("USB-6002", "Model")]
	public class NIUSB6002_76C4DisplayInfo : ICatalogMetadataAddendum<NIUSB6002_76C4CatalogItem>, ICatalogMetadataAddendum
	{ }

    /// <summary>
    /// Matches the 6002 entry in every attribute except the class, catalog item type, palette key,
    /// help module id and weight. The weight is 0.049, one 0.001 step above the entry before it.
    /// The LicenseIdentifier value is the same as the one above, so an edit to one of these two
    /// attributes leaves them unequal unless it is repeated on the other.
    /// </summary>
    [PartMetadata("LicenseIdentifier", "{D040593E-F184-4AE5-9FEF-C98560B096D8}")]
    [AddMetadataToCatalog(typeof(NIUSB6003_76C6DisplayInfo))]
    [WithPaletteDisplayInfoMetadata(typeof(NIUSB6003_76C6DisplayInfo), "NIUSB6003_76C6", SmallIconPath = "pack://application:,,,/NationalInstruments.DAQmx.SystemDesign.Plugin;component/Resources/NineGridImages/TableView_USBDevices_16x16.xml", PaletteIconPath = "pack://application:,,,/NationalInstruments.DAQmx.SystemDesign.Plugin;component/Resources/NineGridImages/Palette_USBDevices_40x40.xml", ParentCategory = typeof(DesktopMultifunctionIOPaletteCategory), Weight = 0.049)]
    [WithDiagramIconsMetadata(SearchIconPath = "pack://application:,,,/NationalInstruments.DAQmx.SystemDesign.Plugin;component/Resources/NineGridImages/Palette_USBDevices_40x40.xml", PartsViewIconPath = "pack://application:,,,/NationalInstruments.DAQmx.SystemDesign.Plugin;component/Resources/NineGridImages/PartsView_USBDevices_40x40.xml", IconViewIconPath = "pack://application:,,,/NationalInstruments.DAQmx.SystemDesign.Plugin;component/Resources/NineGridImages/IconView_USBDevices2SidedBlue_160x160.xml")]
    [WithContextHelpMetadata("USB-6003", "Model")]
    public class NIUSB6003_76C6DisplayInfo : ICatalogMetadataAddendum<NIUSB6003_76C6CatalogItem>, ICatalogMetadataAddendum
    { }

    /// <summary>
    /// First entry with no PartMetadata attribute, and it is absent from every class that follows.
    /// The weight is written as 0.05 without a trailing zero, but it still sits in the same 0.001
    /// sequence, after 0.049 and before 0.051. The icon view switches to the white two-sided image,
    /// which is shared with the 6009, 6212, 6216 and 6218 base entries.
    /// </summary>
    [AddMetadataToCatalog(typeof(NIUSB6008_717ADisplayInfo))]
    [WithPaletteDisplayInfoMetadata(typeof(NIUSB6008_717ADisplayInfo), "NIUSB6008_717A", SmallIconPath = "pack://application:,,,/NationalInstruments.DAQmx.SystemDesign.Plugin;component/Resources/NineGridImages/TableView_USBDevices_16x16.xml", PaletteIconPath = "pack://application:,,,/NationalInstruments.DAQmx.SystemDesign.Plugin;component/Resources/NineGridImages/Palette_USBDevices_40x40.xml", ParentCategory = typeof(DesktopMultifunctionIOPaletteCategory), Weight = 0.05)]
    [WithDiagramIconsMetadata(SearchIconPath = "pack://application:,,,/NationalInstruments.DAQmx.SystemDesign.Plugin;component/Resources/NineGridImages/Palette_USBDevices_40x40.xml", PartsViewIconPath = "pack://application:,,,/NationalInstruments.DAQmx.SystemDesign.Plugin;component/Resources/NineGridImages/PartsView_USBDevices_40x40.xml", IconViewIconPath = "pack://application:,,,/NationalInstruments.DAQmx.SystemDesign.Plugin;component/Resources/NineGridImages/IconView_USBDevices2SidedWhite_160x160.xml")]
    [WithContextHelpMetadata("USB-6008", "Model")]
    public class NIUSB6008_717ADisplayInfo : ICatalogMetadataAddendum<NIUSB6008_717ACatalogItem>, ICatalogMetadataAddendum
    { }

    /// <summary>
    /// Identical to the 6008 entry except for the names, the help module id and a weight of 0.051.
    /// Because the icon paths and parent category are written out in full on every class rather
    /// than shared, changing any of them means repeating the edit on all fifteen classes.
    /// </summary>
    [AddMetadataToCatalog(typeof(NIUSB6009_717BDisplayInfo))]
    [WithPaletteDisplayInfoMetadata(typeof(NIUSB6009_717BDisplayInfo), "NIUSB6009_717B", SmallIconPath = "pack://application:,,,/NationalInstruments.DAQmx.SystemDesign.Plugin;component/Resources/NineGridImages/TableView_USBDevices_16x16.xml", PaletteIconPath = "pack://application:,,,/NationalInstruments.DAQmx.SystemDesign.Plugin;component/Resources/NineGridImages/Palette_USBDevices_40x40.xml", ParentCategory = typeof(DesktopMultifunctionIOPaletteCategory), Weight = 0.051)]
    [WithDiagramIconsMetadata(SearchIconPath = "pack://application:,,,/NationalInstruments.DAQmx.SystemDesign.Plugin;component/Resources/NineGridImages/Palette_USBDevices_40x40.xml", PartsViewIconPath = "pack://application:,,,/NationalInstruments.DAQmx.SystemDesign.Plugin;component/Resources/NineGridImages/PartsView_USBDevices_40x40.xml", IconViewIconPath = "pack://application:,,,/NationalInstruments.DAQmx.SystemDesign.Plugin;component/Resources/NineGridImages/IconView_USBDevices2SidedWhite_160x160.xml")]
    [WithContextHelpMetadata("USB-6009", "Model")]
    public class NIUSB6009_717BDisplayInfo : ICatalogMetadataAddendum<NIUSB6009_717BCatalogItem>, ICatalogMetadataAddendum
    { }

    /// <summary>
    /// Uses the white one-sided icon-view image, which is shared only with the 6211 and 6215
    /// entries; everything else follows the common pattern. Each path is a WPF pack URI of the form
    /// "application:,,,/assembly;component/path", so it resolves to a resource compiled into the
    /// named plugin assembly. Renaming that assembly or moving the XML resources breaks every one
    /// of these paths at once.
    /// </summary>
    [AddMetadataToCatalog(typeof(NIUSB6210_726FDisplayInfo))]
    [WithPaletteDisplayInfoMetadata(typeof(NIUSB6210_726FDisplayInfo), "NIUSB6210_726F", SmallIconPath = "pack://application:,,,/NationalInstruments.DAQmx.SystemDesign.Plugin;component/Resources/NineGridImages/TableView_USBDevices_16x16.xml", PaletteIconPath = "pack://application:,,,/NationalInstruments.DAQmx.SystemDesign.Plugin;component/Resources/NineGridImages/Palette_USBDevices_40x40.xml", ParentCategory = typeof(DesktopMultifunctionIOPaletteCategory), Weight = 0.052)]
    [WithDiagramIconsMetadata(SearchIconPath = "pack://application:,,,/NationalInstruments.DAQmx.SystemDesign.Plugin;component/Resources/NineGridImages/Palette_USBDevices_40x40.xml", PartsViewIconPath = "pack://application:,,,/NationalInstruments.DAQmx.SystemDesign.Plugin;component/Resources/NineGridImages/PartsView_USBDevices_40x40.xml", IconViewIconPath = "pack://application:,,,/NationalInstruments.DAQmx.SystemDesign.Plugin;component/Resources/NineGridImages/IconView_USBDevices1SidedWhite_160x160.xml")]
    [WithContextHelpMetadata("USB-6210", "Model")]
    public class NIUSB6210_726FDisplayInfo : ICatalogMetadataAddendum<NIUSB6210_726FCatalogItem>, ICatalogMetadataAddendum
    { }

    /// <summary>
    /// Same shape as the 6210 entry, with weight 0.053. To keep the naming pattern that every entry
    /// here follows, the palette key passed as the second argument must match the class name
    /// without DisplayInfo.
    /// </summary>
    [AddMetadataToCatalog(typeof(NIUSB6211_7270DisplayInfo))]
    [WithPaletteDisplayInfoMetadata(typeof(NIUSB6211_7270DisplayInfo), "NIUSB6211_7270", SmallIconPath = "pack://application:,,,/NationalInstruments.DAQmx.SystemDesign.Plugin;component/Resources/NineGridImages/TableView_USBDevices_16x16.xml", PaletteIconPath = "pack://application:,,,/NationalInstruments.DAQmx.SystemDesign.Plugin;component/Resources/NineGridImages/Palette_USBDevices_40x40.xml", ParentCategory = typeof(DesktopMultifunctionIOPaletteCategory), Weight = 0.053)]
    [WithDiagramIconsMetadata(SearchIconPath = "pack://application:,,,/NationalInstruments.DAQmx.SystemDesign.Plugin;component/Resources/NineGridImages/Palette_USBDevices_40x40.xml", PartsViewIconPath = "pack://application:,,,/NationalInstruments.DAQmx.SystemDesign.Plugin;component/Resources/NineGridImages/PartsView_USBDevices_40x40.xml", IconViewIconPath = "pack://application:,,,/NationalInstruments.DAQmx.SystemDesign.Plugin;component/Resources/NineGridImages/IconView_USBDevices1SidedWhite_160x160.xml")]
    [WithContextHelpMetadata("USB-6211", "Model")]
    public class NIUSB6211_7270DisplayInfo : ICatalogMetadataAddendum<NIUSB6211_7270CatalogItem>, ICatalogMetadataAddendum
    { }

    /// <summary>
    /// First entry to call WithContextHelpMetadata with named arguments. It passes the module id
    /// and "Model" key as the two-argument form does, plus an empty componentId and a
    /// componentModelKey of "ScrewTerm". The three 6212 classes share the module id and use
    /// "ScrewTerm", "BNC" and "MassTerm" respectively, so componentModelKey is the only help
    /// argument that differs between them.
    /// </summary>
    [AddMetadataToCatalog(typeof(NIUSB6212_7339DisplayInfo))]
    [WithPaletteDisplayInfoMetadata(typeof(NIUSB6212_7339DisplayInfo), "NIUSB6212_7339", SmallIconPath = "pack://application:,,,/NationalInstruments.DAQmx.SystemDesign.Plugin;component/Resources/NineGridImages/TableView_USBDevices_16x16.xml", PaletteIconPath = "pack://application:,,,/NationalInstruments.DAQmx.SystemDesign.Plugin;component/Resources/NineGridImages/Palette_USBDevices_40x40.xml", ParentCategory = typeof(DesktopMultifunctionIOPaletteCategory), Weight = 0.054)]
    [WithDiagramIconsMetadata(SearchIconPath = "pack://application:,,,/NationalInstruments.DAQmx.SystemDesign.Plugin;component/Resources/NineGridImages/Palette_USBDevices_40x40.xml", PartsViewIconPath = "pack://application:,,,/NationalInstruments.DAQmx.SystemDesign.Plugin;component/Resources/NineGridImages/PartsView_USBDevices_40x40.xml", IconViewIconPath = "pack://application:,,,/NationalInstruments.DAQmx.SystemDesign.Plugin;component/Resources/NineGridImages/IconView_USBDevices2SidedWhite_160x160.xml")]
    [WithContextHelpMetadata(moduleId: "USB-6212", moduleModelKey: "Model", componentId: "", componentModelKey: "ScrewTerm")]
    public class NIUSB6212_7339DisplayInfo : ICatalogMetadataAddendum<NIUSB6212_7339CatalogItem>, ICatalogMetadataAddendum
    { }

    /// <summary>
    /// BNC variant of the 6212 entry. It has its own catalog item type, the BNC icon-view image,
    /// componentModelKey "BNC" and weight 0.055. Its search, palette, parts-view and small icon
    /// paths are identical to those of the screw-terminal entry, so those paths do not tell the
    /// variants apart.
    /// </summary>
    [AddMetadataToCatalog(typeof(NIUSB6212BNC_73FCDisplayInfo))]
    [WithPaletteDisplayInfoMetadata(typeof(NIUSB6212BNC_73FCDisplayInfo), "NIUSB6212BNC_73FC", SmallIconPath = "pack://application:,,,/NationalInstruments.DAQmx.SystemDesign.Plugin;component/Resources/NineGridImages/TableView_USBDevices_16x16.xml", PaletteIconPath = "pack://application:,,,/NationalInstruments.DAQmx.SystemDesign.Plugin;component/Resources/NineGridImages/Palette_USBDevices_40x40.xml", ParentCategory = typeof(DesktopMultifunctionIOPaletteCategory), Weight = 0.055)]
    [WithDiagramIconsMetadata(SearchIconPath = "pack://application:,,,/NationalInstruments.DAQmx.SystemDesign.Plugin;component/Resources/NineGridImages/Palette_USBDevices_40x40.xml", PartsViewIconPath = "pack://application:,,,/NationalInstruments.DAQmx.SystemDesign.Plugin;component/Resources/NineGridImages/PartsView_USBDevices_40x40.xml", IconViewIconPath = "pack://application:,,,/NationalInstruments.DAQmx.SystemDesign.Plugin;component/Resources/NineGridImages/IconView_USBDevicesBNC_160x160.xml")]
    [WithContextHelpMetadata(moduleId: "USB-6212", moduleModelKey: "Model", componentId: "", componentModelKey: "BNC")]
    public class NIUSB6212BNC_73FCDisplayInfo : ICatalogMetadataAddendum<NIUSB6212BNC_73FCCatalogItem>, ICatalogMetadataAddendum
    { }

    /// <summary>
    /// Mass-termination variant of 6212, with the white mass-termination icon-view image,
    /// componentModelKey "MassTerm" and weight 0.056. The palette key copies the class name
    /// verbatim, with "MassTermination" spelled out, while the help key uses the shorter
    /// "MassTerm". Changing one of them does not change the other.
    /// </summary>
    [AddMetadataToCatalog(typeof(NIUSB6212MassTermination_7389DisplayInfo))]
    [WithPaletteDisplayInfoMetadata(typeof(NIUSB6212MassTermination_7389DisplayInfo), "NIUSB6212MassTermination_7389", SmallIconPath = "pack://application:,,,/NationalInstruments.DAQmx.SystemDesign.Plugin;component/Resources/NineGridImages/TableView_USBDevices_16x16.xml", PaletteIconPath = "pack://application:,,,/NationalInstruments.DAQmx.SystemDesign.Plugin;component/Resources/NineGridImages/Palette_USBDevices_40x40.xml", ParentCategory = typeof(DesktopMultifunctionIOPaletteCategory), Weight = 0.056)]
    [WithDiagramIconsMetadata(SearchIconPath = "pack://application:,,,/NationalInstruments.DAQmx.SystemDesign.Plugin;component/Resources/NineGridImages/Palette_USBDevices_40x40.xml", PartsViewIconPath = "pack://application:,,,/NationalInstruments.DAQmx.SystemDesign.Plugin;component/Resources/NineGridImages/PartsView_USBDevices_40x40.xml", IconViewIconPath = "pack://application:,,,/NationalInstruments.DAQmx.SystemDesign.Plugin;component/Resources/NineGridImages/IconView_USBDevicesMassTermWhite_160x160.xml")]
    [WithContextHelpMetadata(moduleId: "USB-6212", moduleModelKey: "Model", componentId: "", componentModelKey: "MassTerm")]
    public class NIUSB6212MassTermination_7389DisplayInfo : ICatalogMetadataAddendum<NIUSB6212MassTermination_7389CatalogItem>, ICatalogMetadataAddendum
    { }

    /// <summary>
    /// Returns to the two-argument help form and the white one-sided icon-view image, as the 6210
    /// and 6211 entries use. Weight 0.057 continues the sequence after the three 6212 variants.
    /// </summary>
    [AddMetadataToCatalog(typeof(NIUSB6215_7271DisplayInfo))]
    [WithPaletteDisplayInfoMetadata(typeof(NIUSB6215_7271DisplayInfo), "NIUSB6215_7271", SmallIconPath = "pack://application:,,,/NationalInstruments.DAQmx.SystemDesign.Plugin;component/Resources/NineGridImages/TableView_USBDevices_16x16.xml", PaletteIconPath = "pack://application:,,,/NationalInstruments.DAQmx.SystemDesign.Plugin;component/Resources/NineGridImages/Palette_USBDevices_40x40.xml", ParentCategory = typeof(DesktopMultifunctionIOPaletteCategory), Weight = 0.057)]
    [WithDiagramIconsMetadata(SearchIconPath = "pack://application:,,,/NationalInstruments.DAQmx.SystemDesign.Plugin;component/Resources/NineGridImages/Palette_USBDevices_40x40.xml", PartsViewIconPath = "pack://application:,,,/NationalInstruments.DAQmx.SystemDesign.Plugin;component/Resources/NineGridImages/PartsView_USBDevices_40x40.xml", IconViewIconPath = "pack://application:,,,/NationalInstruments.DAQmx.SystemDesign.Plugin;component/Resources/NineGridImages/IconView_USBDevices1SidedWhite_160x160.xml")]
    [WithContextHelpMetadata("USB-6215", "Model")]
    public class NIUSB6215_7271DisplayInfo : ICatalogMetadataAddendum<NIUSB6215_7271CatalogItem>, ICatalogMetadataAddendum
    { }

    /// <summary>
    /// Starts the 6216 group, which repeats the 6212 pattern: a screw-terminal base entry with the
    /// white two-sided image and "ScrewTerm", then a BNC entry, then a mass-termination entry.
    /// Weight 0.058.
    /// </summary>
    [AddMetadataToCatalog(typeof(NIUSB6216_733BDisplayInfo))]
    [WithPaletteDisplayInfoMetadata(typeof(NIUSB6216_733BDisplayInfo), "NIUSB6216_733B", SmallIconPath = "pack://application:,,,/NationalInstruments.DAQmx.SystemDesign.Plugin;component/Resources/NineGridImages/TableView_USBDevices_16x16.xml", PaletteIconPath = "pack://application:,,,/NationalInstruments.DAQmx.SystemDesign.Plugin;component/Resources/NineGridImages/Palette_USBDevices_40x40.xml", ParentCategory = typeof(DesktopMultifunctionIOPaletteCategory), Weight = 0.058)]
    [WithDiagramIconsMetadata(SearchIconPath = "pack://application:,,,/NationalInstruments.DAQmx.SystemDesign.Plugin;component/Resources/NineGridImages/Palette_USBDevices_40x40.xml", PartsViewIconPath = "pack://application:,,,/NationalInstruments.DAQmx.SystemDesign.Plugin;component/Resources/NineGridImages/PartsView_USBDevices_40x40.xml", IconViewIconPath = "pack://application:,,,/NationalInstruments.DAQmx.SystemDesign.Plugin;component/Resources/NineGridImages/IconView_USBDevices2SidedWhite_160x160.xml")]
    [WithContextHelpMetadata(moduleId: "USB-6216", moduleModelKey: "Model", componentId: "", componentModelKey: "ScrewTerm")]
    public class NIUSB6216_733BDisplayInfo : ICatalogMetadataAddendum<NIUSB6216_733BCatalogItem>, ICatalogMetadataAddendum
    { }

    /// <summary>
    /// BNC variant of 6216, weight 0.059. It makes the same icon-view and help-key choices as the
    /// 6212 BNC entry, differing only in names, module id and weight.
    /// </summary>
    [AddMetadataToCatalog(typeof(NIUSB6216BNC_73FDDisplayInfo))]
    [WithPaletteDisplayInfoMetadata(typeof(NIUSB6216BNC_73FDDisplayInfo), "NIUSB6216BNC_73FD", SmallIconPath = "pack://application:,,,/NationalInstruments.DAQmx.SystemDesign.Plugin;component/Resources/NineGridImages/TableView_USBDevices_16x16.xml", PaletteIconPath = "pack://application:,,,/NationalInstruments.DAQmx.SystemDesign.Plugin;component/Resources/NineGridImages/Palette_USBDevices_40x40.xml", ParentCategory = typeof(DesktopMultifunctionIOPaletteCategory), Weight = 0.059)]
    [WithDiagramIconsMetadata(SearchIconPath = "pack://application:,,,/NationalInstruments.DAQmx.SystemDesign.Plugin;component/Resources/NineGridImages/Palette_USBDevices_40x40.xml", PartsViewIconPath = "pack://application:,,,/NationalInstruments.DAQmx.SystemDesign.Plugin;component/Resources/NineGridImages/PartsView_USBDevices_40x40.xml", IconViewIconPath = "pack://application:,,,/NationalInstruments.DAQmx.SystemDesign.Plugin;component/Resources/NineGridImages/IconView_USBDevicesBNC_160x160.xml")]
    [WithContextHelpMetadata(moduleId: "USB-6216", moduleModelKey: "Model", componentId: "", componentModelKey: "BNC")]
    public class NIUSB6216BNC_73FDDisplayInfo : ICatalogMetadataAddendum<NIUSB6216BNC_73FDCatalogItem>, ICatalogMetadataAddendum
    { }

    /// <summary>
    /// Mass-termination variant of 6216. The weight is written as 0.06, one step above 0.059.
    /// Adding a class between here and the 6218 entries while keeping the 0.001 spacing would mean
    /// shifting every later weight.
    /// </summary>
    [AddMetadataToCatalog(typeof(NIUSB6216MassTermination_738ADisplayInfo))]
    [WithPaletteDisplayInfoMetadata(typeof(NIUSB6216MassTermination_738ADisplayInfo), "NIUSB6216MassTermination_738A", SmallIconPath = "pack://application:,,,/NationalInstruments.DAQmx.SystemDesign.Plugin;component/Resources/NineGridImages/TableView_USBDevices_16x16.xml", PaletteIconPath = "pack://application:,,,/NationalInstruments.DAQmx.SystemDesign.Plugin;component/Resources/NineGridImages/Palette_USBDevices_40x40.xml", ParentCategory = typeof(DesktopMultifunctionIOPaletteCategory), Weight = 0.06)]
    [WithDiagramIconsMetadata(SearchIconPath = "pack://application:,,,/NationalInstruments.DAQmx.SystemDesign.Plugin;component/Resources/NineGridImages/Palette_USBDevices_40x40.xml", PartsViewIconPath = "pack://application:,,,/NationalInstruments.DAQmx.SystemDesign.Plugin;component/Resources/NineGridImages/PartsView_USBDevices_40x40.xml", IconViewIconPath = "pack://application:,,,/NationalInstruments.DAQmx.SystemDesign.Plugin;component/Resources/NineGridImages/IconView_USBDevicesMassTermWhite_160x160.xml")]
    [WithContextHelpMetadata(moduleId: "USB-6216", moduleModelKey: "Model", componentId: "", componentModelKey: "MassTerm")]
    public class NIUSB6216MassTermination_738ADisplayInfo : ICatalogMetadataAddendum<NIUSB6216MassTermination_738ACatalogItem>, ICatalogMetadataAddendum
    { }

    /// <summary>
    /// 6218 base entry, with the screw-terminal help key, the white two-sided icon-view image and
    /// weight 0.061. It follows the same named-argument help form as the 6212 and 6216 base
    /// entries.
    /// </summary>
    [AddMetadataToCatalog(typeof(NIUSB6218_7272DisplayInfo))]
    [WithPaletteDisplayInfoMetadata(typeof(NIUSB6218_7272DisplayInfo), "NIUSB6218_7272", SmallIconPath = "pack://application:,,,/NationalInstruments.DAQmx.SystemDesign.Plugin;component/Resources/NineGridImages/TableView_USBDevices_16x16.xml", PaletteIconPath = "pack://application:,,,/NationalInstruments.DAQmx.SystemDesign.Plugin;component/Resources/NineGridImages/Palette_USBDevices_40x40.xml", ParentCategory = typeof(DesktopMultifunctionIOPaletteCategory), Weight = 0.061)]
    [WithDiagramIconsMetadata(SearchIconPath = "pack://application:,,,/NationalInstruments.DAQmx.SystemDesign.Plugin;component/Resources/NineGridImages/Palette_USBDevices_40x40.xml", PartsViewIconPath = "pack://application:,,,/NationalInstruments.DAQmx.SystemDesign.Plugin;component/Resources/NineGridImages/PartsView_USBDevices_40x40.xml", IconViewIconPath = "pack://application:,,,/NationalInstruments.DAQmx.SystemDesign.Plugin;component/Resources/NineGridImages/IconView_USBDevices2SidedWhite_160x160.xml")]
    [WithContextHelpMetadata(moduleId: "USB-6218", moduleModelKey: "Model", componentId: "", componentModelKey: "ScrewTerm")]
    public class NIUSB6218_7272DisplayInfo : ICatalogMetadataAddendum<NIUSB6218_7272CatalogItem>, ICatalogMetadataAddendum
    { }

    /// <summary>
    /// Last entry, with the highest weight, 0.062, plus the BNC image and the "BNC" help key. To
    /// append a device after it and keep the pattern, a new class would take 0.063. It would pass
    /// its own type to both AddMetadataToCatalog and WithPaletteDisplayInfoMetadata, and name its
    /// catalog item type in the ICatalogMetadataAddendum generic argument.
    /// </summary>
    [AddMetadataToCatalog(typeof(NIUSB6218BNC_73FEDisplayInfo))]
    [WithPaletteDisplayInfoMetadata(typeof(NIUSB6218BNC_73FEDisplayInfo), "NIUSB6218BNC_73FE", SmallIconPath = "pack://application:,,,/NationalInstruments.DAQmx.SystemDesign.Plugin;component/Resources/NineGridImages/TableView_USBDevices_16x16.xml", PaletteIconPath = "pack://application:,,,/NationalInstruments.DAQmx.SystemDesign.Plugin;component/Resources/NineGridImages/Palette_USBDevices_40x40.xml", ParentCategory = typeof(DesktopMultifunctionIOPaletteCategory), Weight = 0.062)]
    [WithDiagramIconsMetadata(SearchIconPath = "pack://application:,,,/NationalInstruments.DAQmx.SystemDesign.Plugin;component/Resources/NineGridImages/Palette_USBDevices_40x40.xml", PartsViewIconPath = "pack://application:,,,/NationalInstruments.DAQmx.SystemDesign.Plugin;component/Resources/NineGridImages/PartsView_USBDevices_40x40.xml", IconViewIconPath = "pack://application:,,,/NationalInstruments.DAQmx.SystemDesign.Plugin;component/Resources/NineGridImages/IconView_USBDevicesBNC_160x160.xml")]
    [WithContextHelpMetadata(moduleId: "USB-6218", moduleModelKey: "Model", componentId: "", componentModelKey: "BNC")]
    public class NIUSB6218BNC_73FEDisplayInfo : ICatalogMetadataAddendum<NIUSB6218BNC_73FECatalogItem>, ICatalogMetadataAddendum
    { }
}
