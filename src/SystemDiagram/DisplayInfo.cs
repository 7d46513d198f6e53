/*
 * Declares catalog metadata for fifteen C Series module variants entirely through attributes. Each
 * class has an empty body and implements ICatalogMetadataAddendum<T>, whose type argument ties the
 * attached metadata to one catalog item type. For each class, the palette attribute places the
 * entry under a parent category, with a numeric Weight and small and palette icons. The
 * diagram-icons attribute supplies parts-view, icon-view and search images, and the context-help
 * attribute carries a model string plus, for some classes, a trailing variant token. No member
 * holds state or runs code, so the attribute arguments are the whole contract.
 */
using NationalInstruments.DAQmx.SystemDesign.SystemModel;
using NationalInstruments.MetaDiagram.SourceModel;
using NationalInstruments.MetaDiagram.SourceModel.Descriptors;
using NationalInstruments.SourceModel;
using NationalInstruments.SystemDiagram.Design;
using NationalInstruments.SystemDiagram.SourceModel;
using System.ComponentModel.Composition;

namespace NationalInstruments.DAQmx.SystemDesign.SystemDiagram;

/// <summary>
/// First of the two strain and bridge entries. Its Weight of 0.005 is below the 0.006 given to the
/// DSUB sibling under the same parent category. The palette name string equals the class name
/// without its DisplayInfo suffix, and it matches the prefix of the catalog item type. Unlike the
/// two typeof arguments, the string is not checked by the compiler, so renaming the class means
/// editing it by hand. Its help arguments share "9237" with the next class and differ only in the
/// final RJ50 token.
/// </summary>
[PartMetadata("LicenseIdentifier", "{D040593E-F184-4AE5-9FEF-C98560B096D8}")]
[AddMetadataToCatalog(typeof(NI9237_7285DisplayInfo))]
[WithPaletteDisplayInfoMetadata(
    typeof(NI9237_7285DisplayInfo),
    "NI9237_7285",
    ParentCategory = typeof(CSeriesStrainPressureAndForcePaletteCategory),
    Weight = 0.005,
    SmallIconPath = "pack://application:,,,/NationalInstruments.DAQmx.SystemDesign.Plugin;component/Resources/NineGridImages/TableView_StrainAndBridge_16x16.xml",
    PaletteIconPath = "pack://application:,,,/NationalInstruments.DAQmx.SystemDesign.Plugin;component/Resources/NineGridImages/Palette_StrainAndBridge_40x40.xml")]
[WithDiagramIconsMetadata(PartsViewIconPath = "pack://application:,,,/NationalInstruments.DAQmx.SystemDesign.Plugin;component/Resources/NineGridImages/PartsView_StrainAndBridge_24x24.xml", IconViewIconPath = "pack://application:,,,/NationalInstruments.DAQmx.SystemDesign.Plugin;component/Resources/NineGridImages/Palette_StrainAndBridge_40x40.xml", SearchIconPath = "pack://application:,,,/NationalInstruments.DAQmx.SystemDesign.Plugin;component/Resources/NineGridImages/Palette_StrainAndBridge_40x40.xml")]
[WithContextHelpMetadata("9237", "Model", "", "RJ50")]
public class NI9237_7285DisplayInfo : ICatalogMetadataAddendum<NI9237_7285CatalogItem>
{
}

/// <summary>
/// Differs from the previous class only in its name, Weight, catalog item type argument and final
/// help token. Category and icons are the same. When a block like this is cloned, five references
/// must change together: the class name, both typeof arguments, the palette name string and the
/// type argument. A leftover typeof would name the sibling class instead of this one.
/// </summary>
[PartMetadata("LicenseIdentifier", "{D040593E-F184-4AE5-9FEF-C98560B096D8}")]
[AddMetadataToCatalog(typeof(NI9237DSUB_73E6DisplayInfo))]
[WithPaletteDisplayInfoMetadata(
    typeof(NI9237DSUB_73E6DisplayInfo),
    "NI9237DSUB_73E6",
    ParentCategory = typeof(CSeriesStrainPressureAndForcePaletteCategory),
    Weight = 0.006,
    SmallIconPath = "pack://application:,,,/NationalInstruments.DAQmx.SystemDesign.Plugin;component/Resources/NineGridImages/TableView_StrainAndBridge_16x16.xml",
    PaletteIconPath = "pack://application:,,,/NationalInstruments.DAQmx.SystemDesign.Plugin;component/Resources/NineGridImages/Palette_StrainAndBridge_40x40.xml")]
[WithDiagramIconsMetadata(PartsViewIconPath = "pack://application:,,,/NationalInstruments.DAQmx.SystemDesign.Plugin;component/Resources/NineGridImages/PartsView_StrainAndBridge_24x24.xml", IconViewIconPath = "pack://application:,,,/NationalInstruments.DAQmx.SystemDesign.Plugin;component/Resources/NineGridImages/Palette_StrainAndBridge_40x40.xml", SearchIconPath = "pack://application:,,,/NationalInstruments.DAQmx.SystemDesign.Plugin;component/Resources/NineGridImages/Palette_StrainAndBridge_40x40.xml")]
[WithContextHelpMetadata("9237", "Model", "", "DSUB")]
public class NI9237DSUB_73E6DisplayInfo : ICatalogMetadataAddendum<NI9237DSUB_73E6CatalogItem>
{
}

/// <summary>
/// Opens the temperature run, which holds eleven classes. Weights in this run climb from 0 to 0.010
/// in steps of 0.001, following declaration order. The icon paths switch to the Temperature image
/// set, matching the change of parent category. The help call uses the four-argument form with a
/// SpringTerm token, which separates this class from the miniTC class that also passes "9210".
/// </summary>
[PartMetadata("LicenseIdentifier", "{D040593E-F184-4AE5-9FEF-C98560B096D8}")]
[AddMetadataToCatalog(typeof(NI9210_7A27DisplayInfo))]
[WithPaletteDisplayInfoMetadata(
    typeof(NI9210_7A27DisplayInfo), 
    "NI9210_7A27", 
    ParentCategory = typeof(CSeriesTemperaturePaletteCategory), 
    Weight = 0, 
    SmallIconPath = "pack://application:,,,/NationalInstruments.DAQmx.SystemDesign.Plugin;component/Resources/NineGridImages/TableView_Temperature_16x16.xml", 
    PaletteIconPath = "pack://application:,,,/NationalInstruments.DAQmx.SystemDesign.Plugin;component/Resources/NineGridImages/Palette_Temperature_40x40.xml")]
[WithDiagramIconsMetadata(PartsViewIconPath = "pack://application:,,,/NationalInstruments.DAQmx.SystemDesign.Plugin;component/Resources/NineGridImages/PartsView_Temperature_24x24.xml", IconViewIconPath = "pack://application:,,,/NationalInstruments.DAQmx.SystemDesign.Plugin;component/Resources/NineGridImages/Palette_Temperature_40x40.xml", SearchIconPath = "pack://application:,,,/NationalInstruments.DAQmx.SystemDesign.Plugin;component/Resources/NineGridImages/Palette_Temperature_40x40.xml")]
[WithContextHelpMetadata("9210", "Model", "", "SpringTerm")]
public class NI9210_7A27DisplayInfo : ICatalogMetadataAddendum<NI9210_7A27CatalogItem>
{
}

/// <summary>
/// Second "9210" entry, at Weight 0.001 just after the spring-terminal variant. Its help token is
/// MiniTC. Its palette name keeps the lower-case miniTC spelling of the class name, so any rename
/// must keep the string and class in step character for character.
/// </summary>
[PartMetadata("LicenseIdentifier", "{D040593E-F184-4AE5-9FEF-C98560B096D8}")]
[AddMetadataToCatalog(typeof(NI9210miniTC_78B2DisplayInfo))]
[WithPaletteDisplayInfoMetadata(
    typeof(NI9210miniTC_78B2DisplayInfo),
    "NI9210miniTC_78B2",
    ParentCategory = typeof(CSeriesTemperaturePaletteCategory),
    Weight = 0.001,
    SmallIconPath = "pack://application:,,,/NationalInstruments.DAQmx.SystemDesign.Plugin;component/Resources/NineGridImages/TableView_Temperature_16x16.xml",
    PaletteIconPath = "pack://application:,,,/NationalInstruments.DAQmx.SystemDesign.Plugin;component/Resources/NineGridImages/Palette_Temperature_40x40.xml")]
[WithDiagramIconsMetadata(PartsViewIconPath = "pack://application:,,,/NationalInstruments.DAQmx.SystemDesign.Plugin;component/Resources/NineGridImages/PartsView_Temperature_24x24.xml", IconViewIconPath = "pack://application:,,,/NationalInstruments.DAQmx.SystemDesign.Plugin;component/Resources/NineGridImages/Palette_Temperature_40x40.xml", SearchIconPath = "pack://application:,,,/NationalInstruments.DAQmx.SystemDesign.Plugin;component/Resources/NineGridImages/Palette_Temperature_40x40.xml")]
[WithContextHelpMetadata("9210", "Model", "", "MiniTC")]
public class NI9210miniTC_78B2DisplayInfo : ICatalogMetadataAddendum<NI9210miniTC_78B2CatalogItem>
{
}

/// <summary>
/// Uses the two-argument form of WithContextHelpMetadata, with no empty third string and no variant
/// token. The same form appears for 9212, 9213, 9214 and 9217. Each of those is the only class here
/// that passes its model string, so no token is needed to tell two classes apart.
/// </summary>
[PartMetadata("LicenseIdentifier", "{D040593E-F184-4AE5-9FEF-C98560B096D8}")]
[AddMetadataToCatalog(typeof(NI9211_71B0DisplayInfo))]
[WithPaletteDisplayInfoMetadata(
    typeof(NI9211_71B0DisplayInfo),
    "NI9211_71B0",
    ParentCategory = typeof(CSeriesTemperaturePaletteCategory),
    Weight = 0.002,
    SmallIconPath = "pack://application:,,,/NationalInstruments.DAQmx.SystemDesign.Plugin;component/Resources/NineGridImages/TableView_Temperature_16x16.xml",
    PaletteIconPath = "pack://application:,,,/NationalInstruments.DAQmx.SystemDesign.Plugin;component/Resources/NineGridImages/Palette_Temperature_40x40.xml")]
[WithDiagramIconsMetadata(PartsViewIconPath = "pack://application:,,,/NationalInstruments.DAQmx.SystemDesign.Plugin;component/Resources/NineGridImages/PartsView_Temperature_24x24.xml", IconViewIconPath = "pack://application:,,,/NationalInstruments.DAQmx.SystemDesign.Plugin;component/Resources/NineGridImages/Palette_Temperature_40x40.xml", SearchIconPath = "pack://application:,,,/NationalInstruments.DAQmx.SystemDesign.Plugin;component/Resources/NineGridImages/Palette_Temperature_40x40.xml")]
[WithContextHelpMetadata("9211", "Model")]
public class NI9211_71B0DisplayInfo : ICatalogMetadataAddendum<NI9211_71B0CatalogItem>
{
}

/// <summary>
/// Weight 0.003 puts it third from the top of the temperature run. Its category, icons and help
/// form match the neighbouring single-variant entries, so only the name, model string, Weight and
/// type argument distinguish it.
/// </summary>
[PartMetadata("LicenseIdentifier", "{D040593E-F184-4AE5-9FEF-C98560B096D8}")]
[AddMetadataToCatalog(typeof(NI9212_77ABDisplayInfo))]
[WithPaletteDisplayInfoMetadata(
    typeof(NI9212_77ABDisplayInfo),
    "NI9212_77AB",
    ParentCategory = typeof(CSeriesTemperaturePaletteCategory),
    Weight = 0.003,
    SmallIconPath = "pack://application:,,,/NationalInstruments.DAQmx.SystemDesign.Plugin;component/Resources/NineGridImages/TableView_Temperature_16x16.xml",
    PaletteIconPath = "pack://application:,,,/NationalInstruments.DAQmx.SystemDesign.Plugin;component/Resources/NineGridImages/Palette_Temperature_40x40.xml")]
[WithDiagramIconsMetadata(PartsViewIconPath = "pack://application:,,,/NationalInstruments.DAQmx.SystemDesign.Plugin;component/Resources/NineGridImages/PartsView_Temperature_24x24.xml", IconViewIconPath = "pack://application:,,,/NationalInstruments.DAQmx.SystemDesign.Plugin;component/Resources/NineGridImages/Palette_Temperature_40x40.xml", SearchIconPath = "pack://application:,,,/NationalInstruments.DAQmx.SystemDesign.Plugin;component/Resources/NineGridImages/Palette_Temperature_40x40.xml")]
[WithContextHelpMetadata("9212", "Model")]
public class NI9212_77ABDisplayInfo : ICatalogMetadataAddendum<NI9212_77ABCatalogItem>
{
}

/// <summary>
/// Weight 0.004 continues the 0.001 step between 9212 at 0.003 and 9214 at 0.005. Moving this class
/// in the source does not change its place in that sequence; only editing the Weight does.
/// </summary>
[PartMetadata("LicenseIdentifier", "{D040593E-F184-4AE5-9FEF-C98560B096D8}")]
[AddMetadataToCatalog(typeof(NI9213_73E2DisplayInfo))]
[WithPaletteDisplayInfoMetadata(
    typeof(NI9213_73E2DisplayInfo),
    "NI9213_73E2",
    ParentCategory = typeof(CSeriesTemperaturePaletteCategory),
    Weight = 0.004,
    SmallIconPath = "pack://application:,,,/NationalInstruments.DAQmx.SystemDesign.Plugin;component/Resources/NineGridImages/TableView_Temperature_16x16.xml",
    PaletteIconPath = "pack://application:,,,/NationalInstruments.DAQmx.SystemDesign.Plugin;component/Resources/NineGridImages/Palette_Temperature_40x40.xml")]
[WithDiagramIconsMetadata(PartsViewIconPath = "pack://application:,,,/NationalInstruments.DAQmx.SystemDesign.Plugin;component/Resources/NineGridImages/PartsView_Temperature_24x24.xml", IconViewIconPath = "pack://application:,,,/NationalInstruments.DAQmx.SystemDesign.Plugin;component/Resources/NineGridImages/Palette_Temperature_40x40.xml", SearchIconPath = "pack://application:,,,/NationalInstruments.DAQmx.SystemDesign.Plugin;component/Resources/NineGridImages/Palette_Temperature_40x40.xml")]
[WithContextHelpMetadata("9213", "Model")]
public class NI9213_73E2DisplayInfo : ICatalogMetadataAddendum<NI9213_73E2CatalogItem>
{
}

/// <summary>
/// Weight 0.005 is the same number the RJ50 strain entry uses. The two do not share a category,
/// because their ParentCategory types differ, so the values only need to be distinct within a
/// category. It is the last single-variant entry before the 9216 pair.
/// </summary>
[PartMetadata("LicenseIdentifier", "{D040593E-F184-4AE5-9FEF-C98560B096D8}")]
[AddMetadataToCatalog(typeof(NI9214_752BDisplayInfo))]
[WithPaletteDisplayInfoMetadata(
    typeof(NI9214_752BDisplayInfo),
    "NI9214_752B",
    ParentCategory = typeof(CSeriesTemperaturePaletteCategory),
    Weight = 0.005,
    SmallIconPath = "pack://application:,,,/NationalInstruments.DAQmx.SystemDesign.Plugin;component/Resources/NineGridImages/TableView_Temperature_16x16.xml",
    PaletteIconPath = "pack://application:,,,/NationalInstruments.DAQmx.SystemDesign.Plugin;component/Resources/NineGridImages/Palette_Temperature_40x40.xml")]
[WithDiagramIconsMetadata(PartsViewIconPath = "pack://application:,,,/NationalInstruments.DAQmx.SystemDesign.Plugin;component/Resources/NineGridImages/PartsView_Temperature_24x24.xml", IconViewIconPath = "pack://application:,,,/NationalInstruments.DAQmx.SystemDesign.Plugin;component/Resources/NineGridImages/Palette_Temperature_40x40.xml", SearchIconPath = "pack://application:,,,/NationalInstruments.DAQmx.SystemDesign.Plugin;component/Resources/NineGridImages/Palette_Temperature_40x40.xml")]
[WithContextHelpMetadata("9214", "Model")]
public class NI9214_752BDisplayInfo : ICatalogMetadataAddendum<NI9214_752BCatalogItem>
{
}
/// <summary>
/// Starts the 9216 pair in the same pattern as the 9210 and 9226 pairs: the SpringTerm variant
/// comes first with the lower Weight (0.006), and the DSUB variant follows at the next step. The
/// extra spaces after the commas in the palette arguments have no effect on the metadata.
/// </summary>
[PartMetadata("LicenseIdentifier", "{D040593E-F184-4AE5-9FEF-C98560B096D8}")]
[AddMetadataToCatalog(typeof(NI9216_77D8DisplayInfo))]
[WithPaletteDisplayInfoMetadata(
    typeof(NI9216_77D8DisplayInfo), 
    "NI9216_77D8", 
    ParentCategory = typeof(CSeriesTemperaturePaletteCategory), 
    Weight = 0.006,
    SmallIconPath = "pack://application:,,,/NationalInstruments.DAQmx.SystemDesign.Plugin;component/Resources/NineGridImages/TableView_Temperature_16x16.xml",
    PaletteIconPath = "pack://application:,,,/NationalInstruments.DAQmx.SystemDesign.Plugin;component/Resources/NineGridImages/Palette_Temperature_40x40.xml")]
[WithDiagramIconsMetadata(PartsViewIconPath = "pack://application:,,,/NationalInstruments.DAQmx.SystemDesign.Plugin;component/Resources/NineGridImages/PartsView_Temperature_24x24.xml", IconViewIconPath = "pack://application:,,,/NationalInstruments.DAQmx.SystemDesign.Plugin;component/Resources/NineGridImages/Palette_Temperature_40x40.xml", SearchIconPath = "pack://application:,,,/NationalInstruments.DAQmx.SystemDesign.Plugin;component/Resources/NineGridImages/Palette_Temperature_40x40.xml")]
[WithContextHelpMetadata("9216", "Model", "", "SpringTerm")]
public class NI9216_77D8DisplayInfo : ICatalogMetadataAddendum<NI9216_77D8CatalogItem>
{
}

/// <summary>
/// DSUB counterpart of 9216, at Weight 0.007. The "9216" model string is shared with the previous
/// class, and only the final DSUB token keeps their help entries apart, so that token must stay
/// distinct within the pair.
/// </summary>
[PartMetadata("LicenseIdentifier", "{D040593E-F184-4AE5-9FEF-C98560B096D8}")]
[AddMetadataToCatalog(typeof(NI9216DSUB_77F9DisplayInfo))]
[WithPaletteDisplayInfoMetadata(
    typeof(NI9216DSUB_77F9DisplayInfo),
    "NI9216DSUB_77F9",
    ParentCategory = typeof(CSeriesTemperaturePaletteCategory),
    Weight = 0.007,
    SmallIconPath = "pack://application:,,,/NationalInstruments.DAQmx.SystemDesign.Plugin;component/Resources/NineGridImages/TableView_Temperature_16x16.xml",
    PaletteIconPath = "pack://application:,,,/NationalInstruments.DAQmx.SystemDesign.Plugin;component/Resources/NineGridImages/Palette_Temperature_40x40.xml")]
[WithDiagramIconsMetadata(PartsViewIconPath = "pack://application:,,,/NationalInstruments.DAQmx.SystemDesign.Plugin;component/Resources/NineGridImages/PartsView_Temperature_24x24.xml", IconViewIconPath = "pack://application:,,,/NationalInstruments.DAQmx.SystemDesign.Plugin;component/Resources/NineGridImages/Palette_Temperature_40x40.xml", SearchIconPath = "pack://application:,,,/NationalInstruments.DAQmx.SystemDesign.Plugin;component/Resources/NineGridImages/Palette_Temperature_40x40.xml")]
[WithContextHelpMetadata("9216", "Model", "", "DSUB")]
public class NI9216DSUB_77F9DisplayInfo : ICatalogMetadataAddendum<NI9216DSUB_77F9CatalogItem>
{
}

/// <summary>
/// Weight 0.008 places it between the 9216 pair and the 9226 pair. It uses the two-argument help
/// form because no other class here passes "9217".
/// </summary>
[PartMetadata("LicenseIdentifier", "{D040593E-F184-4AE5-9FEF-C98560B096D8}")]
[AddMetadataToCatalog(typeof(NI9217_72C9DisplayInfo))]
[WithPaletteDisplayInfoMetadata(
    typeof(NI9217_72C9DisplayInfo),
    "NI9217_72C9",
    ParentCategory = typeof(CSeriesTemperaturePaletteCategory),
    Weight = 0.008,
    SmallIconPath = "pack://application:,,,/NationalInstruments.DAQmx.SystemDesign.Plugin;component/Resources/NineGridImages/TableView_Temperature_16x16.xml",
    PaletteIconPath = "pack://application:,,,/NationalInstruments.DAQmx.SystemDesign.Plugin;component/Resources/NineGridImages/Palette_Temperature_40x40.xml")]
[WithDiagramIconsMetadata(PartsViewIconPath = "pack://application:,,,/NationalInstruments.DAQmx.SystemDesign.Plugin;component/Resources/NineGridImages/PartsView_Temperature_24x24.xml", IconViewIconPath = "pack://application:,,,/NationalInstruments.DAQmx.SystemDesign.Plugin;component/Resources/NineGridImages/Palette_Temperature_40x40.xml", SearchIconPath = "pack://application:,,,/NationalInstruments.DAQmx.SystemDesign.Plugin;component/Resources/NineGridImages/Palette_Temperature_40x40.xml")]
[WithContextHelpMetadata("9217", "Model")]
public class NI9217_72C9DisplayInfo : ICatalogMetadataAddendum<NI9217_72C9CatalogItem>
{
}

/// <summary>
/// Starts the 9226 pair with a SpringTerm help token, at Weight 0.009. It keeps the temperature
/// category and icons unchanged from the entries above.
/// </summary>
[PartMetadata("LicenseIdentifier", "{D040593E-F184-4AE5-9FEF-C98560B096D8}")]
[AddMetadataToCatalog(typeof(NI9226_77D9DisplayInfo))]
[WithPaletteDisplayInfoMetadata(
    typeof(NI9226_77D9DisplayInfo),
    "NI9226_77D9",
    ParentCategory = typeof(CSeriesTemperaturePaletteCategory),
    Weight = 0.009,
    SmallIconPath = "pack://application:,,,/NationalInstruments.DAQmx.SystemDesign.Plugin;component/Resources/NineGridImages/TableView_Temperature_16x16.xml",
    PaletteIconPath = "pack://application:,,,/NationalInstruments.DAQmx.SystemDesign.Plugin;component/Resources/NineGridImages/Palette_Temperature_40x40.xml")]
[WithDiagramIconsMetadata(PartsViewIconPath = "pack://application:,,,/NationalInstruments.DAQmx.SystemDesign.Plugin;component/Resources/NineGridImages/PartsView_Temperature_24x24.xml", IconViewIconPath = "pack://application:,,,/NationalInstruments.DAQmx.SystemDesign.Plugin;component/Resources/NineGridImages/Palette_Temperature_40x40.xml", SearchIconPath = "pack://application:,,,/NationalInstruments.DAQmx.SystemDesign.Plugin;component/Resources/NineGridImages/Palette_Temperature_40x40.xml")]
[WithContextHelpMetadata("9226", "Model", "", "SpringTerm")]
public class NI9226_77D9DisplayInfo : ICatalogMetadataAddendum<NI9226_77D9CatalogItem>
{
}
/// <summary>
/// Highest Weight in the temperature run, written 0.010, which as a double equals 0.01. A later
/// temperature entry that continues the 0.001 step would take 0.011. Its DSUB token pairs it with
/// the previous class under the shared "9226" model string.
/// </summary>
[PartMetadata("LicenseIdentifier", "{D040593E-F184-4AE5-9FEF-C98560B096D8}")]
[AddMetadataToCatalog(typeof(NI9226DSUB_77FADisplayInfo))]
[WithPaletteDisplayInfoMetadata(
    typeof(NI9226DSUB_77FADisplayInfo),
    "NI9226DSUB_77FA",
    ParentCategory = typeof(CSeriesTemperaturePaletteCategory),
    Weight = 0.010,
    SmallIconPath = "pack://application:,,,/NationalInstruments.DAQmx.SystemDesign.Plugin;component/Resources/NineGridImages/TableView_Temperature_16x16.xml",
    PaletteIconPath = "pack://application:,,,/NationalInstruments.DAQmx.SystemDesign.Plugin;component/Resources/NineGridImages/Palette_Temperature_40x40.xml")]
[WithDiagramIconsMetadata(PartsViewIconPath = "pack://application:,,,/NationalInstruments.DAQmx.SystemDesign.Plugin;component/Resources/NineGridImages/PartsView_Temperature_24x24.xml", IconViewIconPath = "pack://application:,,,/NationalInstruments.DAQmx.SystemDesign.Plugin;component/Resources/NineGridImages/Palette_Temperature_40x40.xml", SearchIconPath = "pack://application:,,,/NationalInstruments.DAQmx.SystemDesign.Plugin;component/Resources/NineGridImages/Palette_Temperature_40x40.xml")]
[WithContextHelpMetadata("9226", "Model", "", "DSUB")]
public class NI9226DSUB_77FADisplayInfo : ICatalogMetadataAddendum<NI9226DSUB_77FACatalogItem>
{
}

/// <summary>
/// Opens the voltage category, and its Weight goes back to 0, since weights are compared within
/// each parent category. Icons switch to the Voltage image set. The help token is ScrewSpringTerm,
/// not the SpringTerm used by the temperature entries; these tokens are plain strings, so each must
/// be kept exactly as written.
/// </summary>
[PartMetadata("LicenseIdentifier", "{D040593E-F184-4AE5-9FEF-C98560B096D8}")]
[AddMetadataToCatalog(typeof(NI9201_72C5DisplayInfo))]
[WithPaletteDisplayInfoMetadata(
    typeof(NI9201_72C5DisplayInfo),
    "NI9201_72C5",
    ParentCategory = typeof(CSeriesVoltagePaletteCategory),
    Weight = 0,
    SmallIconPath = "pack://application:,,,/NationalInstruments.DAQmx.SystemDesign.Plugin;component/Resources/NineGridImages/TableView_Voltage_16x16.xml",
    PaletteIconPath = "pack://application:,,,/NationalInstruments.DAQmx.SystemDesign.Plugin;component/Resources/NineGridImages/Palette_Voltage_40x40.xml")]
[WithDiagramIconsMetadata(PartsViewIconPath = "pack://application:,,,/NationalInstruments.DAQmx.SystemDesign.Plugin;component/Resources/NineGridImages/PartsView_Voltage_24x24.xml", IconViewIconPath = "pack://application:,,,/NationalInstruments.DAQmx.SystemDesign.Plugin;component/Resources/NineGridImages/Palette_Voltage_40x40.xml", SearchIconPath = "pack://application:,,,/NationalInstruments.DAQmx.SystemDesign.Plugin;component/Resources/NineGridImages/Palette_Voltage_40x40.xml")]
[WithContextHelpMetadata("9201", "Model", "", "ScrewSpringTerm")]
public class NI9201_72C5DisplayInfo : ICatalogMetadataAddendum<NI9201_72C5CatalogItem>
{
}

/// <summary>
/// Last entry, the DSUB counterpart of 9201, at Weight 0.001. The DSUB token appears on four
/// classes here, for 9237, 9216, 9226 and 9201. It is always paired with that class's own model
/// string, never used on its own.
/// </summary>
[PartMetadata("LicenseIdentifier", "{D040593E-F184-4AE5-9FEF-C98560B096D8}")]
[AddMetadataToCatalog(typeof(NI9201DSUB_72C6DisplayInfo))]
[WithPaletteDisplayInfoMetadata(
    typeof(NI9201DSUB_72C6DisplayInfo),
    "NI9201DSUB_72C6",
    ParentCategory = typeof(CSeriesVoltagePaletteCategory),
    Weight = 0.001,
    SmallIconPath = "pack://application:,,,/NationalInstruments.DAQmx.SystemDesign.Plugin;component/Resources/NineGridImages/TableView_Voltage_16x16.xml",
    PaletteIconPath = "pack://application:,,,/NationalInstruments.DAQmx.SystemDesign.Plugin;component/Resources/NineGridImages/Palette_Voltage_40x40.xml")]
[WithDiagramIconsMetadata(PartsViewIconPath = "pack://application:,,,/NationalInstruments.DAQmx.SystemDesign.Plugin;component/Resources/NineGridImages/PartsView_Voltage_24x24.xml", IconViewIconPath = "pack://application:,,,/NationalInstruments.DAQmx.SystemDesign.Plugin;component/Resources/NineGridImages/Palette_Voltage_40x40.xml", SearchIconPath = "pack://application:,,,/NationalInstruments.DAQmx.SystemDesign.Plugin;component/Resources/NineGridImages/Palette_Voltage_40x40.xml")]
[WithContextHelpMetadata("9201", "Model", "", "DSUB")]
public class NI9201DSUB_72C6DisplayInfo : ICatalogMetadataAddendum<NI9201DSUB_72C6CatalogItem>
{
}
