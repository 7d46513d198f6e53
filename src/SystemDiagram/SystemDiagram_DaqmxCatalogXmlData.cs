/*
 * Declares fifteen classes with empty bodies whose whole content is their attributes, each tying
 * one catalog item type, through ICatalogMetadataAddendum<T>, to palette, icon, context help and
 * license metadata. The classes hold no state and define no methods, so the attribute arguments
 * are everything they contribute to whatever reads the catalog. Every class shares the same
 * license identifier, the parent category NotInPaletteCategory, the same WPF pack URIs for its
 * icons and the same context help pair. They differ only in the type they name, the palette name
 * string, and a Weight that rises by 0.001 per class, from 0.13 to 0.144.
 */
using System.ComponentModel.Composition;
using System.Windows;

using NationalInstruments.MetaDiagram.SourceModel;
using NationalInstruments.SourceModel;
using NationalInstruments.SourceModel.CatalogMetadataBuilders;
using NationalInstruments.SystemDesigner;
using NationalInstruments.SystemDiagram.SourceModel;
using NationalInstruments.SystemManager.Desktop;

using NationalInstruments.DAQmx.SystemDesign.SystemModel;


namespace NationalInstruments.DAQmx.SystemDesign.SystemDiagram
{
	/// <summary>
	/// Adds metadata for NIRM4339C_77F8CatalogItem. AddMetadataToCatalog and
	/// WithPaletteDisplayInfoMetadata both name this class with typeof, so renaming the class
	/// updates them. The string "NIRM4339C_77F8" is a literal, though, and a rename leaves it
	/// unchanged unless it is edited by hand. In every class here that string equals the type name
	/// without its DisplayInfo suffix. Weight 0.13 is the lowest value in the set.
	/// </summary>
	[PartMetadata("LicenseIdentifier", "{D040593E-F184-4AE5-9FEF-C98560B096D8}")]
	[AddMetadataToCatalog(typeof(NIRM4339C_77F8DisplayInfo))]
	[WithPaletteDisplayInfoMetadata(typeof(NIRM4339C_77F8DisplayInfo), "NIRM4339C_77F8", ParentCategory = typeof(NotInPaletteCategory), SmallIconPath = "pack://application:,,,/NationalInstruments.DAQmx.SystemDesign.Plugin;component/Resources/NineGridImages/TableView_Accessory_16x16.xml", PaletteIconPath = "pack://application:,,,/NationalInstruments.DAQmx.SystemDesign.Plugin;component/Resources/NineGridImages/Palette_Accessory_40x40.xml", Weight = 0.13)]
	[WithDiagramIconsMetadata(PartsViewIconPath = "pack://application:,,,/NationalInstruments.DAQmx.SystemDesign.Plugin;component/Resources/NineGridImages/PartsView_Accessory_16x16.xml", IconViewIconPath = "pack://application:,,,/NationalInstruments.DAQmx.SystemDesign.Plugin;component/Resources/NineGridImages/Palette_Accessory_40x40.xml", SearchIconPath = "pack://application:,,,/NationalInstruments.DAQmx.SystemDesign.Plugin;component/Resources/NineGridImages/Palette_Accessory_40x40.xml")]
	[WithContextHelpMetadata("Accessory", "Model")]
	public class NIRM4339C_77F8DisplayInfo : ICatalogMetadataAddendum<NIRM4339C_77F8CatalogItem>
	{
	}

	/// <summary>
	/// Each icon path uses the WPF pack URI form application:,,,/Assembly;component/Path. That form
	/// resolves a resource compiled into the NationalInstruments.DAQmx.SystemDesign.Plugin
	/// assembly, so the XML files must stay under Resources/NineGridImages in that assembly with
	/// these exact names. All fifteen classes share these paths, so moving or renaming one file
	/// breaks that icon for every entry at once. Weight is 0.131.
	/// </summary>
	[PartMetadata("LicenseIdentifier", "{D040593E-F184-4AE5-9FEF-C98560B096D8}")]
	[AddMetadataToCatalog(typeof(NITB4302_7806DisplayInfo))]
	[WithPaletteDisplayInfoMetadata(typeof(NITB4302_7806DisplayInfo), "NITB4302_7806", ParentCategory = typeof(NotInPaletteCategory), SmallIconPath = "pack://application:,,,/NationalInstruments.DAQmx.SystemDesign.Plugin;component/Resources/NineGridImages/TableView_Accessory_16x16.xml", PaletteIconPath = "pack://application:,,,/NationalInstruments.DAQmx.SystemDesign.Plugin;component/Resources/NineGridImages/Palette_Accessory_40x40.xml", Weight = 0.131)]
	[WithDiagramIconsMetadata(PartsViewIconPath = "pack://application:,,,/NationalInstruments.DAQmx.SystemDesign.Plugin;component/Resources/NineGridImages/PartsView_Accessory_16x16.xml", IconViewIconPath = "pack://application:,,,/NationalInstruments.DAQmx.SystemDesign.Plugin;component/Resources/NineGridImages/Palette_Accessory_40x40.xml", SearchIconPath = "pack://application:,,,/NationalInstruments.DAQmx.SystemDesign.Plugin;component/Resources/NineGridImages/Palette_Accessory_40x40.xml")]
	[WithContextHelpMetadata("Accessory", "Model")]
	public class NITB4302_7806DisplayInfo : ICatalogMetadataAddendum<NITB4302_7806CatalogItem>
	{
	}

	/// <summary>
	/// The five icon slots use only three resources. SmallIconPath points to the TableView 16x16
	/// image and PartsViewIconPath to the PartsView 16x16 image. PaletteIconPath, IconViewIconPath
	/// and SearchIconPath all point to the one Palette 40x40 image. Changing one entry's palette
	/// picture therefore means editing three arguments to keep those views consistent. Weight is
	/// 0.132.
	/// </summary>
	[PartMetadata("LicenseIdentifier", "{D040593E-F184-4AE5-9FEF-C98560B096D8}")]
	[AddMetadataToCatalog(typeof(NITB4304_7807DisplayInfo))]
	[WithPaletteDisplayInfoMetadata(typeof(NITB4304_7807DisplayInfo), "NITB4304_7807", ParentCategory = typeof(NotInPaletteCategory), SmallIconPath = "pack://application:,,,/NationalInstruments.DAQmx.SystemDesign.Plugin;component/Resources/NineGridImages/TableView_Accessory_16x16.xml", PaletteIconPath = "pack://application:,,,/NationalInstruments.DAQmx.SystemDesign.Plugin;component/Resources/NineGridImages/Palette_Accessory_40x40.xml", Weight = 0.132)]
	[WithDiagramIconsMetadata(PartsViewIconPath = "pack://application:,,,/NationalInstruments.DAQmx.SystemDesign.Plugin;component/Resources/NineGridImages/PartsView_Accessory_16x16.xml", IconViewIconPath = "pack://application:,,,/NationalInstruments.DAQmx.SystemDesign.Plugin;component/Resources/NineGridImages/Palette_Accessory_40x40.xml", SearchIconPath = "pack://application:,,,/NationalInstruments.DAQmx.SystemDesign.Plugin;component/Resources/NineGridImages/Palette_Accessory_40x40.xml")]
	[WithContextHelpMetadata("Accessory", "Model")]
	public class NITB4304_7807DisplayInfo : ICatalogMetadataAddendum<NITB4304_7807CatalogItem>
	{
	}

	/// <summary>
	/// PartMetadata comes from MEF (System.ComponentModel.Composition) and attaches the key
	/// "LicenseIdentifier" with this string value to the part. The same string appears on all
	/// fifteen classes. Giving one entry a different identifier touches only its own attribute and
	/// leaves the others unchanged. Weight is 0.133.
	/// </summary>
	[PartMetadata("LicenseIdentifier", "{D040593E-F184-4AE5-9FEF-C98560B096D8}")]
	[AddMetadataToCatalog(typeof(NIRM4302_7809DisplayInfo))]
	[WithPaletteDisplayInfoMetadata(typeof(NIRM4302_7809DisplayInfo), "NIRM4302_7809", ParentCategory = typeof(NotInPaletteCategory), SmallIconPath = "pack://application:,,,/NationalInstruments.DAQmx.SystemDesign.Plugin;component/Resources/NineGridImages/TableView_Accessory_16x16.xml", PaletteIconPath = "pack://application:,,,/NationalInstruments.DAQmx.SystemDesign.Plugin;component/Resources/NineGridImages/Palette_Accessory_40x40.xml", Weight = 0.133)]
	[WithDiagramIconsMetadata(PartsViewIconPath = "pack://application:,,,/NationalInstruments.DAQmx.SystemDesign.Plugin;component/Resources/NineGridImages/PartsView_Accessory_16x16.xml", IconViewIconPath = "pack://application:,,,/NationalInstruments.DAQmx.SystemDesign.Plugin;component/Resources/NineGridImages/Palette_Accessory_40x40.xml", SearchIconPath = "pack://application:,,,/NationalInstruments.DAQmx.SystemDesign.Plugin;component/Resources/NineGridImages/Palette_Accessory_40x40.xml")]
	[WithContextHelpMetadata("Accessory", "Model")]
	public class NIRM4302_7809DisplayInfo : ICatalogMetadataAddendum<NIRM4302_7809CatalogItem>
	{
	}

	/// <summary>
	/// ParentCategory is passed as a type, typeof(NotInPaletteCategory), so the compiler checks it.
	/// The palette name string gets no such check. Every class here uses this same category, so
	/// moving one entry to another category changes only that entry's argument. Weight is 0.134.
	/// </summary>
	[PartMetadata("LicenseIdentifier", "{D040593E-F184-4AE5-9FEF-C98560B096D8}")]
	[AddMetadataToCatalog(typeof(NIRM4304_780ADisplayInfo))]
	[WithPaletteDisplayInfoMetadata(typeof(NIRM4304_780ADisplayInfo), "NIRM4304_780A", ParentCategory = typeof(NotInPaletteCategory), SmallIconPath = "pack://application:,,,/NationalInstruments.DAQmx.SystemDesign.Plugin;component/Resources/NineGridImages/TableView_Accessory_16x16.xml", PaletteIconPath = "pack://application:,,,/NationalInstruments.DAQmx.SystemDesign.Plugin;component/Resources/NineGridImages/Palette_Accessory_40x40.xml", Weight = 0.134)]
	[WithDiagramIconsMetadata(PartsViewIconPath = "pack://application:,,,/NationalInstruments.DAQmx.SystemDesign.Plugin;component/Resources/NineGridImages/PartsView_Accessory_16x16.xml", IconViewIconPath = "pack://application:,,,/NationalInstruments.DAQmx.SystemDesign.Plugin;component/Resources/NineGridImages/Palette_Accessory_40x40.xml", SearchIconPath = "pack://application:,,,/NationalInstruments.DAQmx.SystemDesign.Plugin;component/Resources/NineGridImages/Palette_Accessory_40x40.xml")]
	[WithContextHelpMetadata("Accessory", "Model")]
	public class NIRM4304_780ADisplayInfo : ICatalogMetadataAddendum<NIRM4304_780ACatalogItem>
	{
	}

	/// <summary>
	/// The body is empty and the class still compiles against
	/// ICatalogMetadataAddendum&lt;NI9982F_7815CatalogItem&gt;. The interface therefore asks for no
	/// members that the class must supply. The generic argument alone ties this metadata to its
	/// catalog item type, so pointing the addendum at another item means changing only that
	/// argument. Weight is 0.135.
	/// </summary>
	[PartMetadata("LicenseIdentifier", "{D040593E-F184-4AE5-9FEF-C98560B096D8}")]
	[AddMetadataToCatalog(typeof(NI9982F_7815DisplayInfo))]
	[WithPaletteDisplayInfoMetadata(typeof(NI9982F_7815DisplayInfo), "NI9982F_7815", ParentCategory = typeof(NotInPaletteCategory), SmallIconPath = "pack://application:,,,/NationalInstruments.DAQmx.SystemDesign.Plugin;component/Resources/NineGridImages/TableView_Accessory_16x16.xml", PaletteIconPath = "pack://application:,,,/NationalInstruments.DAQmx.SystemDesign.Plugin;component/Resources/NineGridImages/Palette_Accessory_40x40.xml", Weight = 0.135)]
	[WithDiagramIconsMetadata(PartsViewIconPath = "pack://application:,,,/NationalInstruments.DAQmx.SystemDesign.Plugin;component/Resources/NineGridImages/PartsView_Accessory_16x16.xml", IconViewIconPath = "pack://application:,,,/NationalInstruments.DAQmx.SystemDesign.Plugin;component/Resources/NineGridImages/Palette_Accessory_40x40.xml", SearchIconPath = "pack://application:,,,/NationalInstruments.DAQmx.SystemDesign.Plugin;component/Resources/NineGridImages/Palette_Accessory_40x40.xml")]
	[WithContextHelpMetadata("Accessory", "Model")]
	public class NI9982F_7815DisplayInfo : ICatalogMetadataAddendum<NI9982F_7815CatalogItem>
	{
	}

	/// <summary>
	/// WithContextHelpMetadata receives the pair "Accessory" and "Model" here and in every other
	/// class. The help lookup therefore sees the same two keys for all fifteen entries, and none
	/// has its own help target. Giving one its own would mean changing this attribute's arguments
	/// on that class alone. Weight is 0.136.
	/// </summary>
	[PartMetadata("LicenseIdentifier", "{D040593E-F184-4AE5-9FEF-C98560B096D8}")]
	[AddMetadataToCatalog(typeof(NI9983F_7816DisplayInfo))]
	[WithPaletteDisplayInfoMetadata(typeof(NI9983F_7816DisplayInfo), "NI9983F_7816", ParentCategory = typeof(NotInPaletteCategory), SmallIconPath = "pack://application:,,,/NationalInstruments.DAQmx.SystemDesign.Plugin;component/Resources/NineGridImages/TableView_Accessory_16x16.xml", PaletteIconPath = "pack://application:,,,/NationalInstruments.DAQmx.SystemDesign.Plugin;component/Resources/NineGridImages/Palette_Accessory_40x40.xml", Weight = 0.136)]
	[WithDiagramIconsMetadata(PartsViewIconPath = "pack://application:,,,/NationalInstruments.DAQmx.SystemDesign.Plugin;component/Resources/NineGridImages/PartsView_Accessory_16x16.xml", IconViewIconPath = "pack://application:,,,/NationalInstruments.DAQmx.SystemDesign.Plugin;component/Resources/NineGridImages/Palette_Accessory_40x40.xml", SearchIconPath = "pack://application:,,,/NationalInstruments.DAQmx.SystemDesign.Plugin;component/Resources/NineGridImages/Palette_Accessory_40x40.xml")]
	[WithContextHelpMetadata("Accessory", "Model")]
	public class NI9983F_7816DisplayInfo : ICatalogMetadataAddendum<NI9983F_7816CatalogItem>
	{
	}

	/// <summary>
	/// A new entry copied from this block needs its own type name in four places: the declaration,
	/// the AddMetadataToCatalog typeof, the WithPaletteDisplayInfoMetadata typeof and the catalog
	/// item generic argument. It also needs its own name string and its own Weight. The highest
	/// Weight in this set is 0.144, so the next step of 0.001 would be 0.145. Weight here is 0.137.
	/// </summary>
	[PartMetadata("LicenseIdentifier", "{D040593E-F184-4AE5-9FEF-C98560B096D8}")]
	[AddMetadataToCatalog(typeof(NI9984F_7817DisplayInfo))]
	[WithPaletteDisplayInfoMetadata(typeof(NI9984F_7817DisplayInfo), "NI9984F_7817", ParentCategory = typeof(NotInPaletteCategory), SmallIconPath = "pack://application:,,,/NationalInstruments.DAQmx.SystemDesign.Plugin;component/Resources/NineGridImages/TableView_Accessory_16x16.xml", PaletteIconPath = "pack://application:,,,/NationalInstruments.DAQmx.SystemDesign.Plugin;component/Resources/NineGridImages/Palette_Accessory_40x40.xml", Weight = 0.137)]
	[WithDiagramIconsMetadata(PartsViewIconPath = "pack://application:,,,/NationalInstruments.DAQmx.SystemDesign.Plugin;component/Resources/NineGridImages/PartsView_Accessory_16x16.xml", IconViewIconPath = "pack://application:,,,/NationalInstruments.DAQmx.SystemDesign.Plugin;component/Resources/NineGridImages/Palette_Accessory_40x40.xml", SearchIconPath = "pack://application:,,,/NationalInstruments.DAQmx.SystemDesign.Plugin;component/Resources/NineGridImages/Palette_Accessory_40x40.xml")]
	[WithContextHelpMetadata("Accessory", "Model")]
	public class NI9984F_7817DisplayInfo : ICatalogMetadataAddendum<NI9984F_7817CatalogItem>
	{
	}

	/// <summary>
	/// The Weight values follow a fixed arithmetic step. For this ninth class the value is 0.13
	/// plus 8 times 0.001, which gives 0.138. Inserting an entry in the middle of the list while
	/// keeping the weights distinct and increasing means shifting the values of the entries after
	/// it.
	/// </summary>
	[PartMetadata("LicenseIdentifier", "{D040593E-F184-4AE5-9FEF-C98560B096D8}")]
	[AddMetadataToCatalog(typeof(NI9985F_7818DisplayInfo))]
	[WithPaletteDisplayInfoMetadata(typeof(NI9985F_7818DisplayInfo), "NI9985F_7818", ParentCategory = typeof(NotInPaletteCategory), SmallIconPath = "pack://application:,,,/NationalInstruments.DAQmx.SystemDesign.Plugin;component/Resources/NineGridImages/TableView_Accessory_16x16.xml", PaletteIconPath = "pack://application:,,,/NationalInstruments.DAQmx.SystemDesign.Plugin;component/Resources/NineGridImages/Palette_Accessory_40x40.xml", Weight = 0.138)]
	[WithDiagramIconsMetadata(PartsViewIconPath = "pack://application:,,,/NationalInstruments.DAQmx.SystemDesign.Plugin;component/Resources/NineGridImages/PartsView_Accessory_16x16.xml", IconViewIconPath = "pack://application:,,,/NationalInstruments.DAQmx.SystemDesign.Plugin;component/Resources/NineGridImages/Palette_Accessory_40x40.xml", SearchIconPath = "pack://application:,,,/NationalInstruments.DAQmx.SystemDesign.Plugin;component/Resources/NineGridImages/Palette_Accessory_40x40.xml")]
	[WithContextHelpMetadata("Accessory", "Model")]
	public class NI9985F_7818DisplayInfo : ICatalogMetadataAddendum<NI9985F_7818CatalogItem>
	{
	}

	/// <summary>
	/// This tenth class has Weight 0.139, which is 0.13 plus 9 times 0.001. Apart from the type it
	/// names, its name string and that Weight, every argument matches the other classes. Comparing
	/// its attribute lines with any neighbour shows exactly those three differences.
	/// </summary>
	[PartMetadata("LicenseIdentifier", "{D040593E-F184-4AE5-9FEF-C98560B096D8}")]
	[AddMetadataToCatalog(typeof(NI9986F_7819DisplayInfo))]
	[WithPaletteDisplayInfoMetadata(typeof(NI9986F_7819DisplayInfo), "NI9986F_7819", ParentCategory = typeof(NotInPaletteCategory), SmallIconPath = "pack://application:,,,/NationalInstruments.DAQmx.SystemDesign.Plugin;component/Resources/NineGridImages/TableView_Accessory_16x16.xml", PaletteIconPath = "pack://application:,,,/NationalInstruments.DAQmx.SystemDesign.Plugin;component/Resources/NineGridImages/Palette_Accessory_40x40.xml", Weight = 0.139)]
	[WithDiagramIconsMetadata(PartsViewIconPath = "pack://application:,,,/NationalInstruments.DAQmx.SystemDesign.Plugin;component/Resources/NineGridImages/PartsView_Accessory_16x16.xml", IconViewIconPath = "pack://application:,,,/NationalInstruments.DAQmx.SystemDesign.Plugin;component/Resources/NineGridImages/Palette_Accessory_40x40.xml", SearchIconPath = "pack://application:,,,/NationalInstruments.DAQmx.SystemDesign.Plugin;component/Resources/NineGridImages/Palette_Accessory_40x40.xml")]
	[WithContextHelpMetadata("Accessory", "Model")]
	public class NI9986F_7819DisplayInfo : ICatalogMetadataAddendum<NI9986F_7819CatalogItem>
	{
	}

	/// <summary>
	/// Weight is written as 0.14 without a trailing zero. It equals 0.140, the eleventh value in
	/// the step sequence, so the progression from 0.139 to 0.141 is unbroken. The double literal
	/// holds no extra precision that would set it apart from its neighbours.
	/// </summary>
	[PartMetadata("LicenseIdentifier", "{D040593E-F184-4AE5-9FEF-C98560B096D8}")]
	[AddMetadataToCatalog(typeof(NI9987F_781ADisplayInfo))]
	[WithPaletteDisplayInfoMetadata(typeof(NI9987F_781ADisplayInfo), "NI9987F_781A", ParentCategory = typeof(NotInPaletteCategory), SmallIconPath = "pack://application:,,,/NationalInstruments.DAQmx.SystemDesign.Plugin;component/Resources/NineGridImages/TableView_Accessory_16x16.xml", PaletteIconPath = "pack://application:,,,/NationalInstruments.DAQmx.SystemDesign.Plugin;component/Resources/NineGridImages/Palette_Accessory_40x40.xml", Weight = 0.14)]
	[WithDiagramIconsMetadata(PartsViewIconPath = "pack://application:,,,/NationalInstruments.DAQmx.SystemDesign.Plugin;component/Resources/NineGridImages/PartsView_Accessory_16x16.xml", IconViewIconPath = "pack://application:,,,/NationalInstruments.DAQmx.SystemDesign.Plugin;component/Resources/NineGridImages/Palette_Accessory_40x40.xml", SearchIconPath = "pack://application:,,,/NationalInstruments.DAQmx.SystemDesign.Plugin;component/Resources/NineGridImages/Palette_Accessory_40x40.xml")]
	[WithContextHelpMetadata("Accessory", "Model")]
	public class NI9987F_781ADisplayInfo : ICatalogMetadataAddendum<NI9987F_781ACatalogItem>
	{
	}

	/// <summary>
	/// The name string "NITB9212MiniTC_781B" is longer than the others because the type name is
	/// longer. It still follows the rule that the string equals the class name minus DisplayInfo.
	/// Weight is 0.141, and the catalog item type is NITB9212MiniTC_781BCatalogItem.
	/// </summary>
	[PartMetadata("LicenseIdentifier", "{D040593E-F184-4AE5-9FEF-C98560B096D8}")]
	[AddMetadataToCatalog(typeof(NITB9212MiniTC_781BDisplayInfo))]
	[WithPaletteDisplayInfoMetadata(typeof(NITB9212MiniTC_781BDisplayInfo), "NITB9212MiniTC_781B", ParentCategory = typeof(NotInPaletteCategory), SmallIconPath = "pack://application:,,,/NationalInstruments.DAQmx.SystemDesign.Plugin;component/Resources/NineGridImages/TableView_Accessory_16x16.xml", PaletteIconPath = "pack://application:,,,/NationalInstruments.DAQmx.SystemDesign.Plugin;component/Resources/NineGridImages/Palette_Accessory_40x40.xml", Weight = 0.141)]
	[WithDiagramIconsMetadata(PartsViewIconPath = "pack://application:,,,/NationalInstruments.DAQmx.SystemDesign.Plugin;component/Resources/NineGridImages/PartsView_Accessory_16x16.xml", IconViewIconPath = "pack://application:,,,/NationalInstruments.DAQmx.SystemDesign.Plugin;component/Resources/NineGridImages/Palette_Accessory_40x40.xml", SearchIconPath = "pack://application:,,,/NationalInstruments.DAQmx.SystemDesign.Plugin;component/Resources/NineGridImages/Palette_Accessory_40x40.xml")]
	[WithContextHelpMetadata("Accessory", "Model")]
	public class NITB9212MiniTC_781BDisplayInfo : ICatalogMetadataAddendum<NITB9212MiniTC_781BCatalogItem>
	{
	}

	/// <summary>
	/// Attribute arguments in C# must be compile-time constants, typeof expressions or arrays of
	/// them. The pack URIs, name string, Weight and help strings therefore cannot be built at run
	/// time from shared variables, which is why each class repeats them literally. Weight is 0.142.
	/// </summary>
	[PartMetadata("LicenseIdentifier", "{D040593E-F184-4AE5-9FEF-C98560B096D8}")]
	[AddMetadataToCatalog(typeof(NITB4340_782ADisplayInfo))]
	[WithPaletteDisplayInfoMetadata(typeof(NITB4340_782ADisplayInfo), "NITB4340_782A", ParentCategory = typeof(NotInPaletteCategory), SmallIconPath = "pack://application:,,,/NationalInstruments.DAQmx.SystemDesign.Plugin;component/Resources/NineGridImages/TableView_Accessory_16x16.xml", PaletteIconPath = "pack://application:,,,/NationalInstruments.DAQmx.SystemDesign.Plugin;component/Resources/NineGridImages/Palette_Accessory_40x40.xml", Weight = 0.142)]
	[WithDiagramIconsMetadata(PartsViewIconPath = "pack://application:,,,/NationalInstruments.DAQmx.SystemDesign.Plugin;component/Resources/NineGridImages/PartsView_Accessory_16x16.xml", IconViewIconPath = "pack://application:,,,/NationalInstruments.DAQmx.SystemDesign.Plugin;component/Resources/NineGridImages/Palette_Accessory_40x40.xml", SearchIconPath = "pack://application:,,,/NationalInstruments.DAQmx.SystemDesign.Plugin;component/Resources/NineGridImages/Palette_Accessory_40x40.xml")]
	[WithContextHelpMetadata("Accessory", "Model")]
	public class NITB4340_782ADisplayInfo : ICatalogMetadataAddendum<NITB4340_782ACatalogItem>
	{
	}

	/// <summary>
	/// AddMetadataToCatalog names this display-info class itself, not the catalog item. The item
	/// type NITB4300C_782DCatalogItem appears only as the generic argument of
	/// ICatalogMetadataAddendum. Both must change together if this entry is moved to another item.
	/// Weight is 0.143.
	/// </summary>
	[PartMetadata("LicenseIdentifier", "{D040593E-F184-4AE5-9FEF-C98560B096D8}")]
	[AddMetadataToCatalog(typeof(NITB4300C_782DDisplayInfo))]
	[WithPaletteDisplayInfoMetadata(typeof(NITB4300C_782DDisplayInfo), "NITB4300C_782D", ParentCategory = typeof(NotInPaletteCategory), SmallIconPath = "pack://application:,,,/NationalInstruments.DAQmx.SystemDesign.Plugin;component/Resources/NineGridImages/TableView_Accessory_16x16.xml", PaletteIconPath = "pack://application:,,,/NationalInstruments.DAQmx.SystemDesign.Plugin;component/Resources/NineGridImages/Palette_Accessory_40x40.xml", Weight = 0.143)]
	[WithDiagramIconsMetadata(PartsViewIconPath = "pack://application:,,,/NationalInstruments.DAQmx.SystemDesign.Plugin;component/Resources/NineGridImages/PartsView_Accessory_16x16.xml", IconViewIconPath = "pack://application:,,,/NationalInstruments.DAQmx.SystemDesign.Plugin;component/Resources/NineGridImages/Palette_Accessory_40x40.xml", SearchIconPath = "pack://application:,,,/NationalInstruments.DAQmx.SystemDesign.Plugin;component/Resources/NineGridImages/Palette_Accessory_40x40.xml")]
	[WithContextHelpMetadata("Accessory", "Model")]
	public class NITB4300C_782DDisplayInfo : ICatalogMetadataAddendum<NITB4300C_782DCatalogItem>
	{
	}

	/// <summary>
	/// This is the last entry, and its Weight of 0.144 is the highest in the file. It otherwise has
	/// the same shape as the other fourteen: same license identifier, category, icons and help
	/// pair, with only its type, its name string "NITB4302C_782E" and its Weight differing.
	/// </summary>
	[PartMetadata("LicenseIdentifier", "{D040593E-F184-4AE5-9FEF-C98560B096D8}")]
	[AddMetadataToCatalog(typeof(NITB4302C_782EDisplayInfo))]
	[WithPaletteDisplayInfoMetadata(typeof(NITB4302C_782EDisplayInfo), "NITB4302C_782E", ParentCategory = typeof(NotInPaletteCategory), SmallIconPath = "pack://application:,,,/NationalInstruments.DAQmx.SystemDesign.Plugin;component/Resources/NineGridImages/TableView_Accessory_16x16.xml", PaletteIconPath = "pack://application:,,,/NationalInstruments.DAQmx.SystemDesign.Plugin;component/Resources/NineGridImages/Palette_Accessory_40x40.xml", Weight = 0.144)]
	[WithDiagramIconsMetadata(PartsViewIconPath = "pack://application:,,,/NationalInstruments.DAQmx.SystemDesign.Plugin;component/Resources/NineGridImages/PartsView_Accessory_16x16.xml", IconViewIconPath = "pack://application:,,,/NationalInstruments.DAQmx.SystemDesign.Plugin;component/Resources/NineGridImages/Palette_Accessory_40x40.xml", SearchIconPath = "pack://application:,,,/NationalInstruments.DAQmx.SystemDesign.Plugin;component/Resources/NineGridImages/Palette_Accessory_40x40.xml")]
	[WithContextHelpMetadata("Accessory", "Model")]
	public class NITB4302C_782EDisplayInfo : ICatalogMetadataAddendum<NITB4302C_782ECatalogItem>
	{
	}
}
