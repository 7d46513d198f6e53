/*
 * Registers a set of display-info classes that attach palette, icon and context-help metadata to
 * catalog item types through attributes alone. Each class has an empty body and implements
 * ICatalogMetadataAddendum with its matching catalog item type as the generic argument.
 * AddMetadataToCatalogAttribute and WithPaletteDisplayInfoMetadata both name the class itself, so
 * the interface and the attributes together tie one catalog item type to one block of metadata.
 * All classes share one license identifier, the same voltage icon set and the same parent palette
 * category. They differ in the palette name, the Weight and the context-help arguments, and their
 * Weights rise by 0.001 per class in declaration order, from 0.002 to 0.016.
 */
using NationalInstruments.DAQmx.SystemDesign.SystemModel;
using NationalInstruments.DataManagement;
using NationalInstruments.SourceModel;
using NationalInstruments.SystemDiagram.SourceModel;
using System.ComponentModel.Composition;
using NationalInstruments;
using NationalInstruments.Devices.DataManagement;
using NationalInstruments.DAQmx;
using NationalInstruments.Restricted;
using NationalInstruments.DataManagement.Design;
using NationalInstruments.DataManagement.LabVIEW;

namespace NationalInstruments.DAQmx.SystemDesign.SystemDiagram
{
/// <summary>
/// This class writes PartMetadata while every later class writes PartMetadataAttribute; C# resolves
/// both to the same attribute type, because the Attribute suffix may be left off. The license
/// identifier GUID is identical in every class here, and each class holds its own copy, so changing
/// one leaves the others as they are. The icon paths are WPF pack URIs into the plugin assembly's
/// Resources folder, and every class points to the same files, so renaming or moving one of those
/// XML resources affects all of them at once.
/// </summary>
[PartMetadata("LicenseIdentifier", "{D040593E-F184-4AE5-9FEF-C98560B096D8}")]
[NationalInstruments.SourceModel.AddMetadataToCatalogAttribute(typeof(NI9202_788DDisplayInfo))]
[WithPaletteDisplayInfoMetadata(typeof(NI9202_788DDisplayInfo), "NI9202_788D", SmallIconPath="pack://application:,,,/NationalInstruments.DAQmx.SystemDesign.Plugin;component/Resources/NineGridImages/TableView_Voltage_16x16.xml", PaletteIconPath="pack://application:,,,/NationalInstruments.DAQmx.SystemDesign.Plugin;component/Resources/NineGridImages/Palette_Voltage_40x40.xml", ParentCategory=typeof(NationalInstruments.SystemDiagram.Design.CSeriesVoltagePaletteCategory), Weight=0.002D)]
[WithDiagramIconsMetadata(SearchIconPath="pack://application:,,,/NationalInstruments.DAQmx.SystemDesign.Plugin;component/Resources/NineGridImages/Palette_Voltage_40x40.xml", PartsViewIconPath="pack://application:,,,/NationalInstruments.DAQmx.SystemDesign.Plugin;component/Resources/NineGridImages/PartsView_Voltage_24x24.xml", IconViewIconPath="pack://application:,,,/NationalInstruments.DAQmx.SystemDesign.Plugin;component/Resources/NineGridImages/Palette_Voltage_40x40.xml")]
[NationalInstruments.MetaDiagram.SourceModel.WithContextHelpMetadata("9202", "Model", "", "SpringTerm")]
public class NI9202_788DDisplayInfo : NationalInstruments.SourceModel.ICatalogMetadataAddendum<NI9202_788DCatalogItem>
{
	}
}
namespace NationalInstruments.DAQmx.SystemDesign.SystemDiagram
{
/// <summary>
/// This is the DSUB partner of the class above. The names add a DSUB infix, and the context-help
/// call passes "DSUB" instead of "SpringTerm", while the model string "9202" is shared. The palette
/// name string "NI9202DSUB_788B" equals the class name without its DisplayInfo suffix, a pattern
/// every class here follows. When copying a block, keep aligned the typeof arguments in both
/// attributes, this name string and the interface's catalog item type, or the metadata is
/// registered under one type while naming another.
/// </summary>
[PartMetadataAttribute("LicenseIdentifier", "{D040593E-F184-4AE5-9FEF-C98560B096D8}")]
[NationalInstruments.SourceModel.AddMetadataToCatalogAttribute(typeof(NI9202DSUB_788BDisplayInfo))]
[WithPaletteDisplayInfoMetadata(typeof(NI9202DSUB_788BDisplayInfo), "NI9202DSUB_788B", SmallIconPath="pack://application:,,,/NationalInstruments.DAQmx.SystemDesign.Plugin;component/Resources/NineGridImages/TableView_Voltage_16x16.xml", PaletteIconPath="pack://application:,,,/NationalInstruments.DAQmx.SystemDesign.Plugin;component/Resources/NineGridImages/Palette_Voltage_40x40.xml", ParentCategory=typeof(NationalInstruments.SystemDiagram.Design.CSeriesVoltagePaletteCategory), Weight=0.003D)]
[WithDiagramIconsMetadata(SearchIconPath="pack://application:,,,/NationalInstruments.DAQmx.SystemDesign.Plugin;component/Resources/NineGridImages/Palette_Voltage_40x40.xml", PartsViewIconPath="pack://application:,,,/NationalInstruments.DAQmx.SystemDesign.Plugin;component/Resources/NineGridImages/PartsView_Voltage_24x24.xml", IconViewIconPath="pack://application:,,,/NationalInstruments.DAQmx.SystemDesign.Plugin;component/Resources/NineGridImages/Palette_Voltage_40x40.xml")]
[NationalInstruments.MetaDiagram.SourceModel.WithContextHelpMetadata("9202", "Model", "", "DSUB")]
public class NI9202DSUB_788BDisplayInfo : NationalInstruments.SourceModel.ICatalogMetadataAddendum<NI9202DSUB_788BCatalogItem>
{
	}
}
namespace NationalInstruments.DAQmx.SystemDesign.SystemDiagram
{
/// <summary>
/// Weight is 0.004 here, one step above the previous class. Every thousandth from 0.002 to 0.016 is
/// already taken by exactly one class in this file, so no two classes share a Weight. The
/// context-help attribute uses the four-argument form with "SpringTerm" as the variant, the same
/// shape as the 9202 entry.
/// </summary>
[PartMetadataAttribute("LicenseIdentifier", "{D040593E-F184-4AE5-9FEF-C98560B096D8}")]
[NationalInstruments.SourceModel.AddMetadataToCatalogAttribute(typeof(NI9205_7265DisplayInfo))]
[WithPaletteDisplayInfoMetadata(typeof(NI9205_7265DisplayInfo), "NI9205_7265", SmallIconPath="pack://application:,,,/NationalInstruments.DAQmx.SystemDesign.Plugin;component/Resources/NineGridImages/TableView_Voltage_16x16.xml", PaletteIconPath="pack://application:,,,/NationalInstruments.DAQmx.SystemDesign.Plugin;component/Resources/NineGridImages/Palette_Voltage_40x40.xml", ParentCategory=typeof(NationalInstruments.SystemDiagram.Design.CSeriesVoltagePaletteCategory), Weight=0.004D)]
[WithDiagramIconsMetadata(SearchIconPath="pack://application:,,,/NationalInstruments.DAQmx.SystemDesign.Plugin;component/Resources/NineGridImages/Palette_Voltage_40x40.xml", PartsViewIconPath="pack://application:,,,/NationalInstruments.DAQmx.SystemDesign.Plugin;component/Resources/NineGridImages/PartsView_Voltage_24x24.xml", IconViewIconPath="pack://application:,,,/NationalInstruments.DAQmx.SystemDesign.Plugin;component/Resources/NineGridImages/Palette_Voltage_40x40.xml")]
[NationalInstruments.MetaDiagram.SourceModel.WithContextHelpMetadata("9205", "Model", "", "SpringTerm")]
public class NI9205_7265DisplayInfo : NationalInstruments.SourceModel.ICatalogMetadataAddendum<NI9205_7265CatalogItem>
{
	}
}
namespace NationalInstruments.DAQmx.SystemDesign.SystemDiagram
{
/// <summary>
/// This class shares the model string "9205" with the previous class and differs from it in the
/// DSUB variant argument and its own catalog item type, NI9205DSUB_71B3CatalogItem. The suffix
/// after the underscore appears unchanged in the class name, the palette name string and the
/// catalog item type, so it must be copied exactly into all three places when editing.
/// </summary>
[PartMetadataAttribute("LicenseIdentifier", "{D040593E-F184-4AE5-9FEF-C98560B096D8}")]
[NationalInstruments.SourceModel.AddMetadataToCatalogAttribute(typeof(NI9205DSUB_71B3DisplayInfo))]
[WithPaletteDisplayInfoMetadata(typeof(NI9205DSUB_71B3DisplayInfo), "NI9205DSUB_71B3", SmallIconPath="pack://application:,,,/NationalInstruments.DAQmx.SystemDesign.Plugin;component/Resources/NineGridImages/TableView_Voltage_16x16.xml", PaletteIconPath="pack://application:,,,/NationalInstruments.DAQmx.SystemDesign.Plugin;component/Resources/NineGridImages/Palette_Voltage_40x40.xml", ParentCategory=typeof(NationalInstruments.SystemDiagram.Design.CSeriesVoltagePaletteCategory), Weight=0.005D)]
[WithDiagramIconsMetadata(SearchIconPath="pack://application:,,,/NationalInstruments.DAQmx.SystemDesign.Plugin;component/Resources/NineGridImages/Palette_Voltage_40x40.xml", PartsViewIconPath="pack://application:,,,/NationalInstruments.DAQmx.SystemDesign.Plugin;component/Resources/NineGridImages/PartsView_Voltage_24x24.xml", IconViewIconPath="pack://application:,,,/NationalInstruments.DAQmx.SystemDesign.Plugin;component/Resources/NineGridImages/Palette_Voltage_40x40.xml")]
[NationalInstruments.MetaDiagram.SourceModel.WithContextHelpMetadata("9205", "Model", "", "DSUB")]
public class NI9205DSUB_71B3DisplayInfo : NationalInstruments.SourceModel.ICatalogMetadataAddendum<NI9205DSUB_71B3CatalogItem>
{
	}
}
namespace NationalInstruments.DAQmx.SystemDesign.SystemDiagram
{
/// <summary>
/// The context-help attribute here receives only two arguments, "9206" and "Model". Every other
/// class in the file also passes an empty string and a variant such as "SpringTerm" or "DSUB". This
/// is also the only model number with a single class and no DSUB counterpart. Changing the argument
/// count here changes the help data supplied for this catalog item only.
/// </summary>
[PartMetadataAttribute("LicenseIdentifier", "{D040593E-F184-4AE5-9FEF-C98560B096D8}")]
[NationalInstruments.SourceModel.AddMetadataToCatalogAttribute(typeof(NI9206_7264DisplayInfo))]
[WithPaletteDisplayInfoMetadata(typeof(NI9206_7264DisplayInfo), "NI9206_7264", SmallIconPath="pack://application:,,,/NationalInstruments.DAQmx.SystemDesign.Plugin;component/Resources/NineGridImages/TableView_Voltage_16x16.xml", PaletteIconPath="pack://application:,,,/NationalInstruments.DAQmx.SystemDesign.Plugin;component/Resources/NineGridImages/Palette_Voltage_40x40.xml", ParentCategory=typeof(NationalInstruments.SystemDiagram.Design.CSeriesVoltagePaletteCategory), Weight=0.006D)]
[WithDiagramIconsMetadata(SearchIconPath="pack://application:,,,/NationalInstruments.DAQmx.SystemDesign.Plugin;component/Resources/NineGridImages/Palette_Voltage_40x40.xml", PartsViewIconPath="pack://application:,,,/NationalInstruments.DAQmx.SystemDesign.Plugin;component/Resources/NineGridImages/PartsView_Voltage_24x24.xml", IconViewIconPath="pack://application:,,,/NationalInstruments.DAQmx.SystemDesign.Plugin;component/Resources/NineGridImages/Palette_Voltage_40x40.xml")]
[NationalInstruments.MetaDiagram.SourceModel.WithContextHelpMetadata("9206", "Model")]
public class NI9206_7264DisplayInfo : NationalInstruments.SourceModel.ICatalogMetadataAddendum<NI9206_7264CatalogItem>
{
	}
}
namespace NationalInstruments.DAQmx.SystemDesign.SystemDiagram
{
/// <summary>
/// This class starts the 9207 pair. As with the 9202, 9205, 9209, 9220 and 9221 entries, the
/// non-DSUB class comes first and takes the lower Weight: 0.007 here, against 0.008 for its DSUB
/// partner.
/// </summary>
[PartMetadataAttribute("LicenseIdentifier", "{D040593E-F184-4AE5-9FEF-C98560B096D8}")]
[NationalInstruments.SourceModel.AddMetadataToCatalogAttribute(typeof(NI9207_7918DisplayInfo))]
[WithPaletteDisplayInfoMetadata(typeof(NI9207_7918DisplayInfo), "NI9207_7918", SmallIconPath="pack://application:,,,/NationalInstruments.DAQmx.SystemDesign.Plugin;component/Resources/NineGridImages/TableView_Voltage_16x16.xml", PaletteIconPath="pack://application:,,,/NationalInstruments.DAQmx.SystemDesign.Plugin;component/Resources/NineGridImages/Palette_Voltage_40x40.xml", ParentCategory=typeof(NationalInstruments.SystemDiagram.Design.CSeriesVoltagePaletteCategory), Weight=0.007D)]
[WithDiagramIconsMetadata(SearchIconPath="pack://application:,,,/NationalInstruments.DAQmx.SystemDesign.Plugin;component/Resources/NineGridImages/Palette_Voltage_40x40.xml", PartsViewIconPath="pack://application:,,,/NationalInstruments.DAQmx.SystemDesign.Plugin;component/Resources/NineGridImages/PartsView_Voltage_24x24.xml", IconViewIconPath="pack://application:,,,/NationalInstruments.DAQmx.SystemDesign.Plugin;component/Resources/NineGridImages/Palette_Voltage_40x40.xml")]
[NationalInstruments.MetaDiagram.SourceModel.WithContextHelpMetadata("9207", "Model", "", "SpringTerm")]
public class NI9207_7918DisplayInfo : NationalInstruments.SourceModel.ICatalogMetadataAddendum<NI9207_7918CatalogItem>
{
	}
}
namespace NationalInstruments.DAQmx.SystemDesign.SystemDiagram
{
/// <summary>
/// This is the DSUB partner of the 9207 class. SearchIconPath and IconViewIconPath point to the
/// same 40x40 palette resource as PaletteIconPath, and only PartsViewIconPath uses the separate
/// 24x24 file. This holds for every class here, so changing the artwork of one entry means editing
/// up to four paths spread across two attributes.
/// </summary>
[PartMetadataAttribute("LicenseIdentifier", "{D040593E-F184-4AE5-9FEF-C98560B096D8}")]
[NationalInstruments.SourceModel.AddMetadataToCatalogAttribute(typeof(NI9207DSUB_74DFDisplayInfo))]
[WithPaletteDisplayInfoMetadata(typeof(NI9207DSUB_74DFDisplayInfo), "NI9207DSUB_74DF", SmallIconPath="pack://application:,,,/NationalInstruments.DAQmx.SystemDesign.Plugin;component/Resources/NineGridImages/TableView_Voltage_16x16.xml", PaletteIconPath="pack://application:,,,/NationalInstruments.DAQmx.SystemDesign.Plugin;component/Resources/NineGridImages/Palette_Voltage_40x40.xml", ParentCategory=typeof(NationalInstruments.SystemDiagram.Design.CSeriesVoltagePaletteCategory), Weight=0.008D)]
[WithDiagramIconsMetadata(SearchIconPath="pack://application:,,,/NationalInstruments.DAQmx.SystemDesign.Plugin;component/Resources/NineGridImages/Palette_Voltage_40x40.xml", PartsViewIconPath="pack://application:,,,/NationalInstruments.DAQmx.SystemDesign.Plugin;component/Resources/NineGridImages/PartsView_Voltage_24x24.xml", IconViewIconPath="pack://application:,,,/NationalInstruments.DAQmx.SystemDesign.Plugin;component/Resources/NineGridImages/Palette_Voltage_40x40.xml")]
[NationalInstruments.MetaDiagram.SourceModel.WithContextHelpMetadata("9207", "Model", "", "DSUB")]
public class NI9207DSUB_74DFDisplayInfo : NationalInstruments.SourceModel.ICatalogMetadataAddendum<NI9207DSUB_74DFCatalogItem>
{
	}
}
namespace NationalInstruments.DAQmx.SystemDesign.SystemDiagram
{
/// <summary>
/// ParentCategory is the type CSeriesVoltagePaletteCategory for every class, so all of them are
/// registered under one palette category. Placing this class elsewhere would take only a different
/// type in this argument. The Weight here is 0.009, with "SpringTerm" as the help variant.
/// </summary>
[PartMetadataAttribute("LicenseIdentifier", "{D040593E-F184-4AE5-9FEF-C98560B096D8}")]
[NationalInstruments.SourceModel.AddMetadataToCatalogAttribute(typeof(NI9209_791ADisplayInfo))]
[WithPaletteDisplayInfoMetadata(typeof(NI9209_791ADisplayInfo), "NI9209_791A", SmallIconPath="pack://application:,,,/NationalInstruments.DAQmx.SystemDesign.Plugin;component/Resources/NineGridImages/TableView_Voltage_16x16.xml", PaletteIconPath="pack://application:,,,/NationalInstruments.DAQmx.SystemDesign.Plugin;component/Resources/NineGridImages/Palette_Voltage_40x40.xml", ParentCategory=typeof(NationalInstruments.SystemDiagram.Design.CSeriesVoltagePaletteCategory), Weight=0.009D)]
[WithDiagramIconsMetadata(SearchIconPath="pack://application:,,,/NationalInstruments.DAQmx.SystemDesign.Plugin;component/Resources/NineGridImages/Palette_Voltage_40x40.xml", PartsViewIconPath="pack://application:,,,/NationalInstruments.DAQmx.SystemDesign.Plugin;component/Resources/NineGridImages/PartsView_Voltage_24x24.xml", IconViewIconPath="pack://application:,,,/NationalInstruments.DAQmx.SystemDesign.Plugin;component/Resources/NineGridImages/Palette_Voltage_40x40.xml")]
[NationalInstruments.MetaDiagram.SourceModel.WithContextHelpMetadata("9209", "Model", "", "SpringTerm")]
public class NI9209_791ADisplayInfo : NationalInstruments.SourceModel.ICatalogMetadataAddendum<NI9209_791ACatalogItem>
{
	}
}
namespace NationalInstruments.DAQmx.SystemDesign.SystemDiagram
{
/// <summary>
/// Weight is written 0.01D here rather than 0.010D. Both literals give the same double, the ninth
/// step in the sequence that starts at 0.002, so the ascending order stays intact. This class is
/// the DSUB partner of the 9209 entry and implements the addendum for NI9209DSUB_77F1CatalogItem.
/// </summary>
[PartMetadataAttribute("LicenseIdentifier", "{D040593E-F184-4AE5-9FEF-C98560B096D8}")]
[NationalInstruments.SourceModel.AddMetadataToCatalogAttribute(typeof(NI9209DSUB_77F1DisplayInfo))]
[WithPaletteDisplayInfoMetadata(typeof(NI9209DSUB_77F1DisplayInfo), "NI9209DSUB_77F1", SmallIconPath="pack://application:,,,/NationalInstruments.DAQmx.SystemDesign.Plugin;component/Resources/NineGridImages/TableView_Voltage_16x16.xml", PaletteIconPath="pack://application:,,,/NationalInstruments.DAQmx.SystemDesign.Plugin;component/Resources/NineGridImages/Palette_Voltage_40x40.xml", ParentCategory=typeof(NationalInstruments.SystemDiagram.Design.CSeriesVoltagePaletteCategory), Weight=0.01D)]
[WithDiagramIconsMetadata(SearchIconPath="pack://application:,,,/NationalInstruments.DAQmx.SystemDesign.Plugin;component/Resources/NineGridImages/Palette_Voltage_40x40.xml", PartsViewIconPath="pack://application:,,,/NationalInstruments.DAQmx.SystemDesign.Plugin;component/Resources/NineGridImages/PartsView_Voltage_24x24.xml", IconViewIconPath="pack://application:,,,/NationalInstruments.DAQmx.SystemDesign.Plugin;component/Resources/NineGridImages/Palette_Voltage_40x40.xml")]
[NationalInstruments.MetaDiagram.SourceModel.WithContextHelpMetadata("9209", "Model", "", "DSUB")]
public class NI9209DSUB_77F1DisplayInfo : NationalInstruments.SourceModel.ICatalogMetadataAddendum<NI9209DSUB_77F1CatalogItem>
{
	}
}
namespace NationalInstruments.DAQmx.SystemDesign.SystemDiagram
{
/// <summary>
/// The variant argument here is "ScrewTerm". The partner class that follows passes "BNC" rather
/// than "DSUB", so the 9215 pair is the one whose second member carries a BNC infix instead of DSUB
/// in its names.
/// </summary>
[PartMetadataAttribute("LicenseIdentifier", "{D040593E-F184-4AE5-9FEF-C98560B096D8}")]
[NationalInstruments.SourceModel.AddMetadataToCatalogAttribute(typeof(NI9215_71B1DisplayInfo))]
[WithPaletteDisplayInfoMetadata(typeof(NI9215_71B1DisplayInfo), "NI9215_71B1", SmallIconPath="pack://application:,,,/NationalInstruments.DAQmx.SystemDesign.Plugin;component/Resources/NineGridImages/TableView_Voltage_16x16.xml", PaletteIconPath="pack://application:,,,/NationalInstruments.DAQmx.SystemDesign.Plugin;component/Resources/NineGridImages/Palette_Voltage_40x40.xml", ParentCategory=typeof(NationalInstruments.SystemDiagram.Design.CSeriesVoltagePaletteCategory), Weight=0.011D)]
[WithDiagramIconsMetadata(SearchIconPath="pack://application:,,,/NationalInstruments.DAQmx.SystemDesign.Plugin;component/Resources/NineGridImages/Palette_Voltage_40x40.xml", PartsViewIconPath="pack://application:,,,/NationalInstruments.DAQmx.SystemDesign.Plugin;component/Resources/NineGridImages/PartsView_Voltage_24x24.xml", IconViewIconPath="pack://application:,,,/NationalInstruments.DAQmx.SystemDesign.Plugin;component/Resources/NineGridImages/Palette_Voltage_40x40.xml")]
[NationalInstruments.MetaDiagram.SourceModel.WithContextHelpMetadata("9215", "Model", "", "ScrewTerm")]
public class NI9215_71B1DisplayInfo : NationalInstruments.SourceModel.ICatalogMetadataAddendum<NI9215_71B1CatalogItem>
{
	}
}
namespace NationalInstruments.DAQmx.SystemDesign.SystemDiagram
{
/// <summary>
/// This is the BNC partner of the 9215 class, at Weight 0.012. SmallIconPath uses the 16x16
/// table-view voltage image, which is the only path that differs from the palette and parts-view
/// files. Each class therefore refers to exactly three distinct icon resources.
/// </summary>
[PartMetadataAttribute("LicenseIdentifier", "{D040593E-F184-4AE5-9FEF-C98560B096D8}")]
[NationalInstruments.SourceModel.AddMetadataToCatalogAttribute(typeof(NI9215BNC_71B2DisplayInfo))]
[WithPaletteDisplayInfoMetadata(typeof(NI9215BNC_71B2DisplayInfo), "NI9215BNC_71B2", SmallIconPath="pack://application:,,,/NationalInstruments.DAQmx.SystemDesign.Plugin;component/Resources/NineGridImages/TableView_Voltage_16x16.xml", PaletteIconPath="pack://application:,,,/NationalInstruments.DAQmx.SystemDesign.Plugin;component/Resources/NineGridImages/Palette_Voltage_40x40.xml", ParentCategory=typeof(NationalInstruments.SystemDiagram.Design.CSeriesVoltagePaletteCategory), Weight=0.012D)]
[WithDiagramIconsMetadata(SearchIconPath="pack://application:,,,/NationalInstruments.DAQmx.SystemDesign.Plugin;component/Resources/NineGridImages/Palette_Voltage_40x40.xml", PartsViewIconPath="pack://application:,,,/NationalInstruments.DAQmx.SystemDesign.Plugin;component/Resources/NineGridImages/PartsView_Voltage_24x24.xml", IconViewIconPath="pack://application:,,,/NationalInstruments.DAQmx.SystemDesign.Plugin;component/Resources/NineGridImages/Palette_Voltage_40x40.xml")]
[NationalInstruments.MetaDiagram.SourceModel.WithContextHelpMetadata("9215", "Model", "", "BNC")]
public class NI9215BNC_71B2DisplayInfo : NationalInstruments.SourceModel.ICatalogMetadataAddendum<NI9215BNC_71B2CatalogItem>
{
	}
}
namespace NationalInstruments.DAQmx.SystemDesign.SystemDiagram
{
/// <summary>
/// The class body is empty, so implementing the interface adds no members. Apart from the
/// attributes that name this class, the generic argument NI9220_7606CatalogItem is its only link in
/// code to the catalog item it describes. Renaming that catalog item type therefore means updating
/// this argument as well.
/// </summary>
[PartMetadataAttribute("LicenseIdentifier", "{D040593E-F184-4AE5-9FEF-C98560B096D8}")]
[NationalInstruments.SourceModel.AddMetadataToCatalogAttribute(typeof(NI9220_7606DisplayInfo))]
[WithPaletteDisplayInfoMetadata(typeof(NI9220_7606DisplayInfo), "NI9220_7606", SmallIconPath="pack://application:,,,/NationalInstruments.DAQmx.SystemDesign.Plugin;component/Resources/NineGridImages/TableView_Voltage_16x16.xml", PaletteIconPath="pack://application:,,,/NationalInstruments.DAQmx.SystemDesign.Plugin;component/Resources/NineGridImages/Palette_Voltage_40x40.xml", ParentCategory=typeof(NationalInstruments.SystemDiagram.Design.CSeriesVoltagePaletteCategory), Weight=0.013D)]
[WithDiagramIconsMetadata(SearchIconPath="pack://application:,,,/NationalInstruments.DAQmx.SystemDesign.Plugin;component/Resources/NineGridImages/Palette_Voltage_40x40.xml", PartsViewIconPath="pack://application:,,,/NationalInstruments.DAQmx.SystemDesign.Plugin;component/Resources/NineGridImages/PartsView_Voltage_24x24.xml", IconViewIconPath="pack://application:,,,/NationalInstruments.DAQmx.SystemDesign.Plugin;component/Resources/NineGridImages/Palette_Voltage_40x40.xml")]
[NationalInstruments.MetaDiagram.SourceModel.WithContextHelpMetadata("9220", "Model", "", "SpringTerm")]
public class NI9220_7606DisplayInfo : NationalInstruments.SourceModel.ICatalogMetadataAddendum<NI9220_7606CatalogItem>
{
	}
}
namespace NationalInstruments.DAQmx.SystemDesign.SystemDiagram
{
/// <summary>
/// This is the DSUB partner of the 9220 class, at Weight 0.014. Like every class here, it is public
/// and declares no constructor, so it has only the compiler-supplied public parameterless one. It
/// also holds no fields or instance state.
/// </summary>
[PartMetadataAttribute("LicenseIdentifier", "{D040593E-F184-4AE5-9FEF-C98560B096D8}")]
[NationalInstruments.SourceModel.AddMetadataToCatalogAttribute(typeof(NI9220DSUB_7616DisplayInfo))]
[WithPaletteDisplayInfoMetadata(typeof(NI9220DSUB_7616DisplayInfo), "NI9220DSUB_7616", SmallIconPath="pack://application:,,,/NationalInstruments.DAQmx.SystemDesign.Plugin;component/Resources/NineGridImages/TableView_Voltage_16x16.xml", PaletteIconPath="pack://application:,,,/NationalInstruments.DAQmx.SystemDesign.Plugin;component/Resources/NineGridImages/Palette_Voltage_40x40.xml", ParentCategory=typeof(NationalInstruments.SystemDiagram.Design.CSeriesVoltagePaletteCategory), Weight=0.014D)]
[WithDiagramIconsMetadata(SearchIconPath="pack://application:,,,/NationalInstruments.DAQmx.SystemDesign.Plugin;component/Resources/NineGridImages/Palette_Voltage_40x40.xml", PartsViewIconPath="pack://application:,,,/NationalInstruments.DAQmx.SystemDesign.Plugin;component/Resources/NineGridImages/PartsView_Voltage_24x24.xml", IconViewIconPath="pack://application:,,,/NationalInstruments.DAQmx.SystemDesign.Plugin;component/Resources/NineGridImages/Palette_Voltage_40x40.xml")]
[NationalInstruments.MetaDiagram.SourceModel.WithContextHelpMetadata("9220", "Model", "", "DSUB")]
public class NI9220DSUB_7616DisplayInfo : NationalInstruments.SourceModel.ICatalogMetadataAddendum<NI9220DSUB_7616CatalogItem>
{
	}
}
namespace NationalInstruments.DAQmx.SystemDesign.SystemDiagram
{
/// <summary>
/// This class passes "ScrewSpringTerm" as its variant, and it is the only class that uses that
/// string. The others use "SpringTerm", "ScrewTerm", "DSUB" or "BNC", or, for 9206, no variant at
/// all.
/// </summary>
[PartMetadataAttribute("LicenseIdentifier", "{D040593E-F184-4AE5-9FEF-C98560B096D8}")]
[NationalInstruments.SourceModel.AddMetadataToCatalogAttribute(typeof(NI9221_715FDisplayInfo))]
[WithPaletteDisplayInfoMetadata(typeof(NI9221_715FDisplayInfo), "NI9221_715F", SmallIconPath="pack://application:,,,/NationalInstruments.DAQmx.SystemDesign.Plugin;component/Resources/NineGridImages/TableView_Voltage_16x16.xml", PaletteIconPath="pack://application:,,,/NationalInstruments.DAQmx.SystemDesign.Plugin;component/Resources/NineGridImages/Palette_Voltage_40x40.xml", ParentCategory=typeof(NationalInstruments.SystemDiagram.Design.CSeriesVoltagePaletteCategory), Weight=0.015D)]
[WithDiagramIconsMetadata(SearchIconPath="pack://application:,,,/NationalInstruments.DAQmx.SystemDesign.Plugin;component/Resources/NineGridImages/Palette_Voltage_40x40.xml", PartsViewIconPath="pack://application:,,,/NationalInstruments.DAQmx.SystemDesign.Plugin;component/Resources/NineGridImages/PartsView_Voltage_24x24.xml", IconViewIconPath="pack://application:,,,/NationalInstruments.DAQmx.SystemDesign.Plugin;component/Resources/NineGridImages/Palette_Voltage_40x40.xml")]
[NationalInstruments.MetaDiagram.SourceModel.WithContextHelpMetadata("9221", "Model", "", "ScrewSpringTerm")]
public class NI9221_715FDisplayInfo : NationalInstruments.SourceModel.ICatalogMetadataAddendum<NI9221_715FCatalogItem>
{
	}
}
namespace NationalInstruments.DAQmx.SystemDesign.SystemDiagram
{
/// <summary>
/// This is the last class, and its Weight of 0.016 is the highest in the file. A class added after
/// it would need a larger value to keep the Weights unique and ascending in declaration order, as
/// they are throughout.
/// </summary>
[PartMetadataAttribute("LicenseIdentifier", "{D040593E-F184-4AE5-9FEF-C98560B096D8}")]
[NationalInstruments.SourceModel.AddMetadataToCatalogAttribute(typeof(NI9221DSUB_72C7DisplayInfo))]
[WithPaletteDisplayInfoMetadata(typeof(NI9221DSUB_72C7DisplayInfo), "NI9221DSUB_72C7", SmallIconPath="pack://application:,,,/NationalInstruments.DAQmx.SystemDesign.Plugin;component/Resources/NineGridImages/TableView_Voltage_16x16.xml", PaletteIconPath="pack://application:,,,/NationalInstruments.DAQmx.SystemDesign.Plugin;component/Resources/NineGridImages/Palette_Voltage_40x40.xml", ParentCategory=typeof(NationalInstruments.SystemDiagram.Design.CSeriesVoltagePaletteCategory), Weight=0.016D)]
[WithDiagramIconsMetadata(SearchIconPath="pack://application:,,,/NationalInstruments.DAQmx.SystemDesign.Plugin;component/Resources/NineGridImages/Palette_Voltage_40x40.xml", PartsViewIconPath="pack://application:,,,/NationalInstruments.DAQmx.SystemDesign.Plugin;component/Resources/NineGridImages/PartsView_Voltage_24x24.xml", IconViewIconPath="pack://application:,,,/NationalInstruments.DAQmx.SystemDesign.Plugin;component/Resources/NineGridImages/Palette_Voltage_40x40.xml")]
[NationalInstruments.MetaDiagram.SourceModel.WithContextHelpMetadata("9221", "Model", "", "DSUB")]
public class NI9221DSUB_72C7DisplayInfo : NationalInstruments.SourceModel.ICatalogMetadataAddendum<NI9221DSUB_72C7CatalogItem>
{
	}
}
