/*
 * Attaches palette, icon and context-help metadata to fourteen USB multifunction I/O catalog
 * items, with one empty class per item. Each class implements ICatalogMetadataAddendum for its
 * matching catalog item type and holds all its data in attributes, so there are no members to
 * call, no shared state and no call order. Whatever reads these attributes gets every entry under
 * DesktopMultifunctionIOPaletteCategory with the same small and palette icons. The entries differ
 * in palette name, Weight (0.078 to 0.091 in steps of 0.001), icon-view image, context-help
 * arguments and whether a LicenseIdentifier part metadata is present.
 */
using NationalInstruments.DAQmx.SystemDesign.SystemModel;
using NationalInstruments.MetaDiagram.SourceModel;
using NationalInstruments.SourceModel;
using NationalInstruments.SystemDiagram.SourceModel;
using NationalInstruments.SystemDiagram.Design;
using System.ComponentModel.Composition;

namespace NationalInstruments.DAQmx.SystemDesign.SystemDiagram
{
	/// <summary>
	/// Sets the pattern every class below repeats. AddMetadataToCatalog and the first argument of
	/// WithPaletteDisplayInfoMetadata both name the class itself, and the palette name string is
	/// the class name minus the DisplayInfo suffix. SearchIconPath repeats PaletteIconPath, and the
	/// icon view uses the Legacy image. Help arguments are the model "USB-6281", "Model", an empty
	/// string and "MassTerm". Weight 0.078 is the lowest in the file. Like the next two classes,
	/// this one carries no LicenseIdentifier metadata.
	/// </summary>
	[AddMetadataToCatalog(typeof(NIUSB6281MassTermination_7340DisplayInfo))]
	[WithPaletteDisplayInfoMetadata(typeof(NIUSB6281MassTermination_7340DisplayInfo), "NIUSB6281MassTermination_7340", SmallIconPath = "pack://application:,,,/NationalInstruments.DAQmx.SystemDesign.Plugin;component/Resources/NineGridImages/TableView_USBDevices_16x16.xml", PaletteIconPath = "pack://application:,,,/NationalInstruments.DAQmx.SystemDesign.Plugin;component/Resources/NineGridImages/Palette_USBDevices_40x40.xml", ParentCategory = typeof(DesktopMultifunctionIOPaletteCategory), Weight = 0.078)]
	[WithDiagramIconsMetadata(SearchIconPath = "pack://application:,,,/NationalInstruments.DAQmx.SystemDesign.Plugin;component/Resources/NineGridImages/Palette_USBDevices_40x40.xml", PartsViewIconPath = "pack://application:,,,/NationalInstruments.DAQmx.SystemDesign.Plugin;component/Resources/NineGridImages/PartsView_USBDevices_40x40.xml", IconViewIconPath = "pack://application:,,,/NationalInstruments.DAQmx.SystemDesign.Plugin;component/Resources/NineGridImages/IconView_USBDevicesLegacy_160x160.xml")]
	[WithContextHelpMetadata("USB-6281", "Model", "", "MassTerm")]
	public class NIUSB6281MassTermination_7340DisplayInfo : ICatalogMetadataAddendum<NIUSB6281MassTermination_7340CatalogItem>
	{
	}
	/// <summary>
	/// Second of the three entries without LicenseIdentifier metadata, with Weight 0.079, one step
	/// above the previous entry. It uses the Legacy icon-view image, the same as its two
	/// neighbours. Its help arguments end in "ScrewTerm", where the entries on either side end in
	/// "MassTerm". The generic argument ties this addendum to NIUSB6289_7343CatalogItem, so
	/// renaming either type means updating both the interface argument and the typeof references.
	/// </summary>
	[AddMetadataToCatalog(typeof(NIUSB6289_7343DisplayInfo))]
	[WithPaletteDisplayInfoMetadata(typeof(NIUSB6289_7343DisplayInfo), "NIUSB6289_7343", SmallIconPath = "pack://application:,,,/NationalInstruments.DAQmx.SystemDesign.Plugin;component/Resources/NineGridImages/TableView_USBDevices_16x16.xml", PaletteIconPath = "pack://application:,,,/NationalInstruments.DAQmx.SystemDesign.Plugin;component/Resources/NineGridImages/Palette_USBDevices_40x40.xml", ParentCategory = typeof(DesktopMultifunctionIOPaletteCategory), Weight = 0.079)]
	[WithDiagramIconsMetadata(SearchIconPath = "pack://application:,,,/NationalInstruments.DAQmx.SystemDesign.Plugin;component/Resources/NineGridImages/Palette_USBDevices_40x40.xml", PartsViewIconPath = "pack://application:,,,/NationalInstruments.DAQmx.SystemDesign.Plugin;component/Resources/NineGridImages/PartsView_USBDevices_40x40.xml", IconViewIconPath = "pack://application:,,,/NationalInstruments.DAQmx.SystemDesign.Plugin;component/Resources/NineGridImages/IconView_USBDevicesLegacy_160x160.xml")]
	[WithContextHelpMetadata("USB-6289", "Model", "", "ScrewTerm")]
	public class NIUSB6289_7343DisplayInfo : ICatalogMetadataAddendum<NIUSB6289_7343CatalogItem>
	{
	}
	/// <summary>
	/// Shares the help model string "USB-6289" with the previous class. In context help, only the
	/// fourth argument ("MassTerm" here, "ScrewTerm" there) tells the two apart, while the palette
	/// names and catalog item types stay distinct. This is the last entry without LicenseIdentifier
	/// metadata. Weight is 0.08, the next step after 0.079.
	/// </summary>
	[AddMetadataToCatalog(typeof(NIUSB6289MassTermination_7344DisplayInfo))]
	[WithPaletteDisplayInfoMetadata(typeof(NIUSB6289MassTermination_7344DisplayInfo), "NIUSB6289MassTermination_7344", SmallIconPath = "pack://application:,,,/NationalInstruments.DAQmx.SystemDesign.Plugin;component/Resources/NineGridImages/TableView_USBDevices_16x16.xml", PaletteIconPath = "pack://application:,,,/NationalInstruments.DAQmx.SystemDesign.Plugin;component/Resources/NineGridImages/Palette_USBDevices_40x40.xml", ParentCategory = typeof(DesktopMultifunctionIOPaletteCategory), Weight = 0.08)]
	[WithDiagramIconsMetadata(SearchIconPath = "pack://application:,,,/NationalInstruments.DAQmx.SystemDesign.Plugin;component/Resources/NineGridImages/Palette_USBDevices_40x40.xml", PartsViewIconPath = "pack://application:,,,/NationalInstruments.DAQmx.SystemDesign.Plugin;component/Resources/NineGridImages/PartsView_USBDevices_40x40.xml", IconViewIconPath = "pack://application:,,,/NationalInstruments.DAQmx.SystemDesign.Plugin;component/Resources/NineGridImages/IconView_USBDevicesLegacy_160x160.xml")]
	[WithContextHelpMetadata("USB-6289", "Model", "", "MassTerm")]
	public class NIUSB6289MassTermination_7344DisplayInfo : ICatalogMetadataAddendum<NIUSB6289MassTermination_7344CatalogItem>
	{
	}
	/// <summary>
	/// First class tagged with PartMetadata("LicenseIdentifier", ...), the composition attribute
	/// from System.ComponentModel.Composition that attaches a key and value to the part. The same
	/// identifier string appears on this class and all ten classes after it. Code that groups parts
	/// by that metadata would therefore see all eleven together, and changing the string on one
	/// class would separate it from the rest. The icon view switches to the ScrewTerm image.
	/// </summary>
	[PartMetadata("LicenseIdentifier", "{D040593E-F184-4AE5-9FEF-C98560B096D8}")]
	[AddMetadataToCatalog(typeof(NIUSB6341_74F8DisplayInfo))]
	[WithPaletteDisplayInfoMetadata(typeof(NIUSB6341_74F8DisplayInfo), "NIUSB6341_74F8", SmallIconPath = "pack://application:,,,/NationalInstruments.DAQmx.SystemDesign.Plugin;component/Resources/NineGridImages/TableView_USBDevices_16x16.xml", PaletteIconPath = "pack://application:,,,/NationalInstruments.DAQmx.SystemDesign.Plugin;component/Resources/NineGridImages/Palette_USBDevices_40x40.xml", ParentCategory = typeof(DesktopMultifunctionIOPaletteCategory), Weight = 0.081)]
	[WithDiagramIconsMetadata(SearchIconPath = "pack://application:,,,/NationalInstruments.DAQmx.SystemDesign.Plugin;component/Resources/NineGridImages/Palette_USBDevices_40x40.xml", PartsViewIconPath = "pack://application:,,,/NationalInstruments.DAQmx.SystemDesign.Plugin;component/Resources/NineGridImages/PartsView_USBDevices_40x40.xml", IconViewIconPath = "pack://application:,,,/NationalInstruments.DAQmx.SystemDesign.Plugin;component/Resources/NineGridImages/IconView_USBDevicesScrewTerm_160x160.xml")]
	[WithContextHelpMetadata("USB-6341", "Model", "", "ScrewTerm")]
	public class NIUSB6341_74F8DisplayInfo : ICatalogMetadataAddendum<NIUSB6341_74F8CatalogItem>
	{
	}
	/// <summary>
	/// BNC counterpart of the class above. It has the same help model "USB-6341" and the same
	/// LicenseIdentifier, but the icon-view image is the BNC one and the fourth help argument is
	/// "BNC". Weight 0.082 places it one step after the screw-terminal entry, so each pair keeps
	/// the screw-terminal variant first and the BNC variant second.
	/// </summary>
	[PartMetadata("LicenseIdentifier", "{D040593E-F184-4AE5-9FEF-C98560B096D8}")]
	[AddMetadataToCatalog(typeof(NIUSB6341BNC_75DADisplayInfo))]
	[WithPaletteDisplayInfoMetadata(typeof(NIUSB6341BNC_75DADisplayInfo), "NIUSB6341BNC_75DA", SmallIconPath = "pack://application:,,,/NationalInstruments.DAQmx.SystemDesign.Plugin;component/Resources/NineGridImages/TableView_USBDevices_16x16.xml", PaletteIconPath = "pack://application:,,,/NationalInstruments.DAQmx.SystemDesign.Plugin;component/Resources/NineGridImages/Palette_USBDevices_40x40.xml", ParentCategory = typeof(DesktopMultifunctionIOPaletteCategory), Weight = 0.082)]
	[WithDiagramIconsMetadata(SearchIconPath = "pack://application:,,,/NationalInstruments.DAQmx.SystemDesign.Plugin;component/Resources/NineGridImages/Palette_USBDevices_40x40.xml", PartsViewIconPath = "pack://application:,,,/NationalInstruments.DAQmx.SystemDesign.Plugin;component/Resources/NineGridImages/PartsView_USBDevices_40x40.xml", IconViewIconPath = "pack://application:,,,/NationalInstruments.DAQmx.SystemDesign.Plugin;component/Resources/NineGridImages/IconView_USBDevicesBNC_160x160.xml")]
	[WithContextHelpMetadata("USB-6341", "Model", "", "BNC")]
	public class NIUSB6341BNC_75DADisplayInfo : ICatalogMetadataAddendum<NIUSB6341BNC_75DACatalogItem>
	{
	}
	/// <summary>
	/// Screw-terminal entry for the "USB-6343" help model, with Weight 0.083. Apart from names,
	/// weight and help model, its attributes match the USB-6341 screw-terminal class, including the
	/// ScrewTerm icon-view image and the shared LicenseIdentifier.
	/// </summary>
	[PartMetadata("LicenseIdentifier", "{D040593E-F184-4AE5-9FEF-C98560B096D8}")]
	[AddMetadataToCatalog(typeof(NIUSB6343_74F7DisplayInfo))]
	[WithPaletteDisplayInfoMetadata(typeof(NIUSB6343_74F7DisplayInfo), "NIUSB6343_74F7", SmallIconPath = "pack://application:,,,/NationalInstruments.DAQmx.SystemDesign.Plugin;component/Resources/NineGridImages/TableView_USBDevices_16x16.xml", PaletteIconPath = "pack://application:,,,/NationalInstruments.DAQmx.SystemDesign.Plugin;component/Resources/NineGridImages/Palette_USBDevices_40x40.xml", ParentCategory = typeof(DesktopMultifunctionIOPaletteCategory), Weight = 0.083)]
	[WithDiagramIconsMetadata(SearchIconPath = "pack://application:,,,/NationalInstruments.DAQmx.SystemDesign.Plugin;component/Resources/NineGridImages/Palette_USBDevices_40x40.xml", PartsViewIconPath = "pack://application:,,,/NationalInstruments.DAQmx.SystemDesign.Plugin;component/Resources/NineGridImages/PartsView_USBDevices_40x40.xml", IconViewIconPath = "pack://application:,,,/NationalInstruments.DAQmx.SystemDesign.Plugin;component/Resources/NineGridImages/IconView_USBDevicesScrewTerm_160x160.xml")]
	[WithContextHelpMetadata("USB-6343", "Model", "", "ScrewTerm")]
	public class NIUSB6343_74F7DisplayInfo : ICatalogMetadataAddendum<NIUSB6343_74F7CatalogItem>
	{
	}
	/// <summary>
	/// BNC partner of the USB-6343 screw-terminal entry. It uses the BNC icon-view image and "BNC"
	/// as the last help argument. Weight 0.084 continues the 0.001 sequence.
	/// </summary>
	[PartMetadata("LicenseIdentifier", "{D040593E-F184-4AE5-9FEF-C98560B096D8}")]
	[AddMetadataToCatalog(typeof(NIUSB6343BNC_75DBDisplayInfo))]
	[WithPaletteDisplayInfoMetadata(typeof(NIUSB6343BNC_75DBDisplayInfo), "NIUSB6343BNC_75DB", SmallIconPath = "pack://application:,,,/NationalInstruments.DAQmx.SystemDesign.Plugin;component/Resources/NineGridImages/TableView_USBDevices_16x16.xml", PaletteIconPath = "pack://application:,,,/NationalInstruments.DAQmx.SystemDesign.Plugin;component/Resources/NineGridImages/Palette_USBDevices_40x40.xml", ParentCategory = typeof(DesktopMultifunctionIOPaletteCategory), Weight = 0.084)]
	[WithDiagramIconsMetadata(SearchIconPath = "pack://application:,,,/NationalInstruments.DAQmx.SystemDesign.Plugin;component/Resources/NineGridImages/Palette_USBDevices_40x40.xml", PartsViewIconPath = "pack://application:,,,/NationalInstruments.DAQmx.SystemDesign.Plugin;component/Resources/NineGridImages/PartsView_USBDevices_40x40.xml", IconViewIconPath = "pack://application:,,,/NationalInstruments.DAQmx.SystemDesign.Plugin;component/Resources/NineGridImages/IconView_USBDevicesBNC_160x160.xml")]
	[WithContextHelpMetadata("USB-6343", "Model", "", "BNC")]
	public class NIUSB6343BNC_75DBDisplayInfo : ICatalogMetadataAddendum<NIUSB6343BNC_75DBCatalogItem>
	{
	}
	/// <summary>
	/// Screw-terminal entry for help model "USB-6346", Weight 0.085. It follows the same
	/// screw-terminal and BNC pairing as the USB-6341 and USB-6343 classes.
	/// </summary>
	[PartMetadata("LicenseIdentifier", "{D040593E-F184-4AE5-9FEF-C98560B096D8}")]
	[AddMetadataToCatalog(typeof(NIUSB6346_7625DisplayInfo))]
	[WithPaletteDisplayInfoMetadata(typeof(NIUSB6346_7625DisplayInfo), "NIUSB6346_7625", SmallIconPath = "pack://application:,,,/NationalInstruments.DAQmx.SystemDesign.Plugin;component/Resources/NineGridImages/TableView_USBDevices_16x16.xml", PaletteIconPath = "pack://application:,,,/NationalInstruments.DAQmx.SystemDesign.Plugin;component/Resources/NineGridImages/Palette_USBDevices_40x40.xml", ParentCategory = typeof(DesktopMultifunctionIOPaletteCategory), Weight = 0.085)]
	[WithDiagramIconsMetadata(SearchIconPath = "pack://application:,,,/NationalInstruments.DAQmx.SystemDesign.Plugin;component/Resources/NineGridImages/Palette_USBDevices_40x40.xml", PartsViewIconPath = "pack://application:,,,/NationalInstruments.DAQmx.SystemDesign.Plugin;component/Resources/NineGridImages/PartsView_USBDevices_40x40.xml", IconViewIconPath = "pack://application:,,,/NationalInstruments.DAQmx.SystemDesign.Plugin;component/Resources/NineGridImages/IconView_USBDevicesScrewTerm_160x160.xml")]
	[WithContextHelpMetadata("USB-6346", "Model", "", "ScrewTerm")]
	public class NIUSB6346_7625DisplayInfo : ICatalogMetadataAddendum<NIUSB6346_7625CatalogItem>
	{
	}
	/// <summary>
	/// BNC partner of the USB-6346 entry, Weight 0.086. Like every class here, its body is empty
	/// and the ICatalogMetadataAddendum argument fixes which catalog item the attributes apply to.
	/// </summary>
	[PartMetadata("LicenseIdentifier", "{D040593E-F184-4AE5-9FEF-C98560B096D8}")]
	[AddMetadataToCatalog(typeof(NIUSB6346BNC_7A08DisplayInfo))]
	[WithPaletteDisplayInfoMetadata(typeof(NIUSB6346BNC_7A08DisplayInfo), "NIUSB6346BNC_7A08", SmallIconPath = "pack://application:,,,/NationalInstruments.DAQmx.SystemDesign.Plugin;component/Resources/NineGridImages/TableView_USBDevices_16x16.xml", PaletteIconPath = "pack://application:,,,/NationalInstruments.DAQmx.SystemDesign.Plugin;component/Resources/NineGridImages/Palette_USBDevices_40x40.xml", ParentCategory = typeof(DesktopMultifunctionIOPaletteCategory), Weight = 0.086)]
	[WithDiagramIconsMetadata(SearchIconPath = "pack://application:,,,/NationalInstruments.DAQmx.SystemDesign.Plugin;component/Resources/NineGridImages/Palette_USBDevices_40x40.xml", PartsViewIconPath = "pack://application:,,,/NationalInstruments.DAQmx.SystemDesign.Plugin;component/Resources/NineGridImages/PartsView_USBDevices_40x40.xml", IconViewIconPath = "pack://application:,,,/NationalInstruments.DAQmx.SystemDesign.Plugin;component/Resources/NineGridImages/IconView_USBDevicesBNC_160x160.xml")]
	[WithContextHelpMetadata("USB-6346", "Model", "", "BNC")]
	public class NIUSB6346BNC_7A08DisplayInfo : ICatalogMetadataAddendum<NIUSB6346BNC_7A08CatalogItem>
	{
	}
	/// <summary>
	/// First of three classes whose WithContextHelpMetadata takes only the model string and
	/// "Model". There is no third or fourth argument, so no terminal variant is passed to context
	/// help for this entry. It has no BNC partner, uses the ScrewTerm icon-view image and has
	/// Weight 0.087.
	/// </summary>
	[PartMetadata("LicenseIdentifier", "{D040593E-F184-4AE5-9FEF-C98560B096D8}")]
	[AddMetadataToCatalog(typeof(NIUSB6349_79F7DisplayInfo))]
	[WithPaletteDisplayInfoMetadata(typeof(NIUSB6349_79F7DisplayInfo), "NIUSB6349_79F7", SmallIconPath = "pack://application:,,,/NationalInstruments.DAQmx.SystemDesign.Plugin;component/Resources/NineGridImages/TableView_USBDevices_16x16.xml", PaletteIconPath = "pack://application:,,,/NationalInstruments.DAQmx.SystemDesign.Plugin;component/Resources/NineGridImages/Palette_USBDevices_40x40.xml", ParentCategory = typeof(DesktopMultifunctionIOPaletteCategory), Weight = 0.087)]
	[WithDiagramIconsMetadata(SearchIconPath = "pack://application:,,,/NationalInstruments.DAQmx.SystemDesign.Plugin;component/Resources/NineGridImages/Palette_USBDevices_40x40.xml", PartsViewIconPath = "pack://application:,,,/NationalInstruments.DAQmx.SystemDesign.Plugin;component/Resources/NineGridImages/PartsView_USBDevices_40x40.xml", IconViewIconPath = "pack://application:,,,/NationalInstruments.DAQmx.SystemDesign.Plugin;component/Resources/NineGridImages/IconView_USBDevicesScrewTerm_160x160.xml")]
	[WithContextHelpMetadata("USB-6349", "Model")]
	public class NIUSB6349_79F7DisplayInfo : ICatalogMetadataAddendum<NIUSB6349_79F7CatalogItem>
	{
	}
	/// <summary>
	/// Same two-argument context help as the class above, here for "USB-6351", with the ScrewTerm
	/// icon-view image and Weight 0.088.
	/// </summary>
	[PartMetadata("LicenseIdentifier", "{D040593E-F184-4AE5-9FEF-C98560B096D8}")]
	[AddMetadataToCatalog(typeof(NIUSB6351_74FADisplayInfo))]
	[WithPaletteDisplayInfoMetadata(typeof(NIUSB6351_74FADisplayInfo), "NIUSB6351_74FA", SmallIconPath = "pack://application:,,,/NationalInstruments.DAQmx.SystemDesign.Plugin;component/Resources/NineGridImages/TableView_USBDevices_16x16.xml", PaletteIconPath = "pack://application:,,,/NationalInstruments.DAQmx.SystemDesign.Plugin;component/Resources/NineGridImages/Palette_USBDevices_40x40.xml", ParentCategory = typeof(DesktopMultifunctionIOPaletteCategory), Weight = 0.088)]
	[WithDiagramIconsMetadata(SearchIconPath = "pack://application:,,,/NationalInstruments.DAQmx.SystemDesign.Plugin;component/Resources/NineGridImages/Palette_USBDevices_40x40.xml", PartsViewIconPath = "pack://application:,,,/NationalInstruments.DAQmx.SystemDesign.Plugin;component/Resources/NineGridImages/PartsView_USBDevices_40x40.xml", IconViewIconPath = "pack://application:,,,/NationalInstruments.DAQmx.SystemDesign.Plugin;component/Resources/NineGridImages/IconView_USBDevicesScrewTerm_160x160.xml")]
	[WithContextHelpMetadata("USB-6351", "Model")]
	public class NIUSB6351_74FADisplayInfo : ICatalogMetadataAddendum<NIUSB6351_74FACatalogItem>
	{
	}
	/// <summary>
	/// Last of the two-argument context-help entries, for "USB-6353", with Weight 0.089. The
	/// following classes go back to four help arguments.
	/// </summary>
	[PartMetadata("LicenseIdentifier", "{D040593E-F184-4AE5-9FEF-C98560B096D8}")]
	[AddMetadataToCatalog(typeof(NIUSB6353_74FBDisplayInfo))]
	[WithPaletteDisplayInfoMetadata(typeof(NIUSB6353_74FBDisplayInfo), "NIUSB6353_74FB", SmallIconPath = "pack://application:,,,/NationalInstruments.DAQmx.SystemDesign.Plugin;component/Resources/NineGridImages/TableView_USBDevices_16x16.xml", PaletteIconPath = "pack://application:,,,/NationalInstruments.DAQmx.SystemDesign.Plugin;component/Resources/NineGridImages/Palette_USBDevices_40x40.xml", ParentCategory = typeof(DesktopMultifunctionIOPaletteCategory), Weight = 0.089)]
	[WithDiagramIconsMetadata(SearchIconPath = "pack://application:,,,/NationalInstruments.DAQmx.SystemDesign.Plugin;component/Resources/NineGridImages/Palette_USBDevices_40x40.xml", PartsViewIconPath = "pack://application:,,,/NationalInstruments.DAQmx.SystemDesign.Plugin;component/Resources/NineGridImages/PartsView_USBDevices_40x40.xml", IconViewIconPath = "pack://application:,,,/NationalInstruments.DAQmx.SystemDesign.Plugin;component/Resources/NineGridImages/IconView_USBDevicesScrewTerm_160x160.xml")]
	[WithContextHelpMetadata("USB-6353", "Model")]
	public class NIUSB6353_74FBDisplayInfo : ICatalogMetadataAddendum<NIUSB6353_74FBCatalogItem>
	{
	}
	/// <summary>
	/// Help model here is "USB-6356", while the palette name is "NIUSB635632MS_7561". Context help
	/// and the palette therefore use different strings, and a search for one will not match the
	/// other. It takes the ScrewTerm icon-view image, the four-argument help form ending in
	/// "ScrewTerm", and Weight 0.09.
	/// </summary>
	[PartMetadata("LicenseIdentifier", "{D040593E-F184-4AE5-9FEF-C98560B096D8}")]
	[AddMetadataToCatalog(typeof(NIUSB635632MS_7561DisplayInfo))]
	[WithPaletteDisplayInfoMetadata(typeof(NIUSB635632MS_7561DisplayInfo), "NIUSB635632MS_7561", SmallIconPath = "pack://application:,,,/NationalInstruments.DAQmx.SystemDesign.Plugin;component/Resources/NineGridImages/TableView_USBDevices_16x16.xml", PaletteIconPath = "pack://application:,,,/NationalInstruments.DAQmx.SystemDesign.Plugin;component/Resources/NineGridImages/Palette_USBDevices_40x40.xml", ParentCategory = typeof(DesktopMultifunctionIOPaletteCategory), Weight = 0.09)]
	[WithDiagramIconsMetadata(SearchIconPath = "pack://application:,,,/NationalInstruments.DAQmx.SystemDesign.Plugin;component/Resources/NineGridImages/Palette_USBDevices_40x40.xml", PartsViewIconPath = "pack://application:,,,/NationalInstruments.DAQmx.SystemDesign.Plugin;component/Resources/NineGridImages/PartsView_USBDevices_40x40.xml", IconViewIconPath = "pack://application:,,,/NationalInstruments.DAQmx.SystemDesign.Plugin;component/Resources/NineGridImages/IconView_USBDevicesScrewTerm_160x160.xml")]
	[WithContextHelpMetadata("USB-6356", "Model", "", "ScrewTerm")]
	public class NIUSB635632MS_7561DisplayInfo : ICatalogMetadataAddendum<NIUSB635632MS_7561CatalogItem>
	{
	}
	/// <summary>
	/// BNC partner of the class above, with the same "USB-6356" help model and "BNC" as the last
	/// argument. Its Weight of 0.091 is the highest in the file. An entry added after it would
	/// continue the sequence at 0.092 to keep each weight one step apart.
	/// </summary>
	[PartMetadata("LicenseIdentifier", "{D040593E-F184-4AE5-9FEF-C98560B096D8}")]
	[AddMetadataToCatalog(typeof(NIUSB635632MSBNC_75DEDisplayInfo))]
	[WithPaletteDisplayInfoMetadata(typeof(NIUSB635632MSBNC_75DEDisplayInfo), "NIUSB635632MSBNC_75DE", SmallIconPath = "pack://application:,,,/NationalInstruments.DAQmx.SystemDesign.Plugin;component/Resources/NineGridImages/TableView_USBDevices_16x16.xml", PaletteIconPath = "pack://application:,,,/NationalInstruments.DAQmx.SystemDesign.Plugin;component/Resources/NineGridImages/Palette_USBDevices_40x40.xml", ParentCategory = typeof(DesktopMultifunctionIOPaletteCategory), Weight = 0.091)]
	[WithDiagramIconsMetadata(SearchIconPath = "pack://application:,,,/NationalInstruments.DAQmx.SystemDesign.Plugin;component/Resources/NineGridImages/Palette_USBDevices_40x40.xml", PartsViewIconPath = "pack://application:,,,/NationalInstruments.DAQmx.SystemDesign.Plugin;component/Resources/NineGridImages/PartsView_USBDevices_40x40.xml", IconViewIconPath = "pack://application:,,,/NationalInstruments.DAQmx.SystemDesign.Plugin;component/Resources/NineGridImages/IconView_USBDevicesBNC_160x160.xml")]
	[WithContextHelpMetadata("USB-6356", "Model", "", "BNC")]
	public class NIUSB635632MSBNC_75DEDisplayInfo : ICatalogMetadataAddendum<NIUSB635632MSBNC_75DECatalogItem>
	{
	}
}
