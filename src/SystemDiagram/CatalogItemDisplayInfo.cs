/*
 * Attaches palette, icon and context-help metadata to fifteen catalog item types by declaring one
 * empty class per item, each implementing ICatalogMetadataAddendum<T> with that item's catalog
 * type as T. The classes have no members, so no method runs here and no state is shared.
 * Everything is carried by attributes that the composition-based catalog reads from each class.
 * Every class puts its item under CSeriesVoltagePaletteCategory, uses the same set of voltage
 * images and the same LicenseIdentifier part metadata value. The classes differ only in display
 * name, Weight and context-help arguments, and the Weight rises by 0.001 per class from 0.017 to
 * 0.031.
 */
using System.ComponentModel.Composition;
using NationalInstruments.DAQmx.SystemDesign.SystemModel;
using NationalInstruments.MetaDiagram.SourceModel;
using NationalInstruments.SourceModel;
using NationalInstruments.SystemDiagram.SourceModel;
using NationalInstruments.SystemDiagram.Design;

namespace NationalInstruments.DAQmx.SystemDesign.SystemDiagram
{
    #region SystemDiagram CatalogItemDisplayInfo for CSeries modules

    /// <summary>
    /// Supplies metadata for NI9222_7530CatalogItem, with the lowest Weight in the file at 0.017.
    /// The generic argument of ICatalogMetadataAddendum ties these attributes to that item type.
    /// AddMetadataToCatalog and the first argument of WithPaletteDisplayInfoMetadata both name this
    /// class itself, so a rename must update both typeof references. The compiler checks the typeof
    /// references but not the display string "NI9222_7530". That string is this class name without
    /// the "DisplayInfo" suffix and has to be kept in step by hand.
    /// </summary>
    [PartMetadata("LicenseIdentifier", "{D040593E-F184-4AE5-9FEF-C98560B096D8}")]
    [AddMetadataToCatalog(typeof(NI9222_7530DisplayInfo))]
    [WithPaletteDisplayInfoMetadata(typeof(NI9222_7530DisplayInfo),
    "NI9222_7530",
    SmallIconPath = @"pack://application:,,,/NationalInstruments.DAQmx.SystemDesign.Plugin;component/Resources/NineGridImages/TableView_Voltage_16x16.xml",
    PaletteIconPath = @"pack://application:,,,/NationalInstruments.DAQmx.SystemDesign.Plugin;component/Resources/NineGridImages/Palette_Voltage_40x40.xml",
    ParentCategory = typeof(CSeriesVoltagePaletteCategory),
    Weight = 0.017)]
    [WithDiagramIconsMetadata(SearchIconPath = @"pack://application:,,,/NationalInstruments.DAQmx.SystemDesign.Plugin;component/Resources/NineGridImages/Palette_Voltage_40x40.xml",
    PartsViewIconPath = @"pack://application:,,,/NationalInstruments.DAQmx.SystemDesign.Plugin;component/Resources/NineGridImages/PartsView_Voltage_24x24.xml",
    IconViewIconPath = @"pack://application:,,,/NationalInstruments.DAQmx.SystemDesign.Plugin;component/Resources/NineGridImages/Palette_Voltage_40x40.xml")]
    [WithContextHelpMetadata("9222", "Model", "", "ScrewTerm")]
    public class NI9222_7530DisplayInfo : ICatalogMetadataAddendum<NI9222_7530CatalogItem> { }

    /// <summary>
    /// This BNC entry shares the help key "9222" with the class above. WithContextHelpMetadata gets
    /// an empty third argument in both classes, and only the fourth argument tells them apart,
    /// "BNC" here against "ScrewTerm" there. Its Weight of 0.018 is 0.017 plus the 0.001 step,
    /// which keeps it distinct from its screw-terminal partner.
    /// </summary>
    [PartMetadata("LicenseIdentifier", "{D040593E-F184-4AE5-9FEF-C98560B096D8}")]
    [AddMetadataToCatalog(typeof(NI9222BNC_773CDisplayInfo))]
    [WithPaletteDisplayInfoMetadata(typeof(NI9222BNC_773CDisplayInfo),
    "NI9222BNC_773C",
    SmallIconPath = @"pack://application:,,,/NationalInstruments.DAQmx.SystemDesign.Plugin;component/Resources/NineGridImages/TableView_Voltage_16x16.xml",
    PaletteIconPath = @"pack://application:,,,/NationalInstruments.DAQmx.SystemDesign.Plugin;component/Resources/NineGridImages/Palette_Voltage_40x40.xml",
    ParentCategory = typeof(CSeriesVoltagePaletteCategory),
    Weight = 0.018)]
    [WithDiagramIconsMetadata(SearchIconPath = @"pack://application:,,,/NationalInstruments.DAQmx.SystemDesign.Plugin;component/Resources/NineGridImages/Palette_Voltage_40x40.xml",
    PartsViewIconPath = @"pack://application:,,,/NationalInstruments.DAQmx.SystemDesign.Plugin;component/Resources/NineGridImages/PartsView_Voltage_24x24.xml",
    IconViewIconPath = @"pack://application:,,,/NationalInstruments.DAQmx.SystemDesign.Plugin;component/Resources/NineGridImages/Palette_Voltage_40x40.xml")]
    [WithContextHelpMetadata("9222", "Model", "", "BNC")]
    public class NI9222BNC_773CDisplayInfo : ICatalogMetadataAddendum<NI9222BNC_773CCatalogItem> { }

    /// <summary>
    /// Supplies metadata for NI9223_7531CatalogItem at Weight 0.019, and its icon usage is the same
    /// in every class. The small icon is the 16x16 table-view voltage image and the parts view uses
    /// the 24x24 image. The palette, search and icon-view paths all point at the one 40x40 palette
    /// image. Each class repeats the full resource paths, so swapping an image means editing every
    /// block in this region.
    /// </summary>
    [PartMetadata("LicenseIdentifier", "{D040593E-F184-4AE5-9FEF-C98560B096D8}")]
    [AddMetadataToCatalog(typeof(NI9223_7531DisplayInfo))]
    [WithPaletteDisplayInfoMetadata(typeof(NI9223_7531DisplayInfo),
    "NI9223_7531",
    SmallIconPath = @"pack://application:,,,/NationalInstruments.DAQmx.SystemDesign.Plugin;component/Resources/NineGridImages/TableView_Voltage_16x16.xml",
    PaletteIconPath = @"pack://application:,,,/NationalInstruments.DAQmx.SystemDesign.Plugin;component/Resources/NineGridImages/Palette_Voltage_40x40.xml",
    ParentCategory = typeof(CSeriesVoltagePaletteCategory),
    Weight = 0.019)]
    [WithDiagramIconsMetadata(SearchIconPath = @"pack://application:,,,/NationalInstruments.DAQmx.SystemDesign.Plugin;component/Resources/NineGridImages/Palette_Voltage_40x40.xml",
    PartsViewIconPath = @"pack://application:,,,/NationalInstruments.DAQmx.SystemDesign.Plugin;component/Resources/NineGridImages/PartsView_Voltage_24x24.xml",
    IconViewIconPath = @"pack://application:,,,/NationalInstruments.DAQmx.SystemDesign.Plugin;component/Resources/NineGridImages/Palette_Voltage_40x40.xml")]
    [WithContextHelpMetadata("9223", "Model", "", "ScrewTerm")]
    public class NI9223_7531DisplayInfo : ICatalogMetadataAddendum<NI9223_7531CatalogItem> { }

    /// <summary>
    /// Completes the 9223 pair with help arguments "9223", "Model", "" and "BNC", mirroring the
    /// screw-terminal entry above. The Weight is written as 0.02, which is the same value as 0.020.
    /// It still sits in the 0.001 sequence between 0.019 and 0.021.
    /// </summary>
    [PartMetadata("LicenseIdentifier", "{D040593E-F184-4AE5-9FEF-C98560B096D8}")]
    [AddMetadataToCatalog(typeof(NI9223BNC_773DDisplayInfo))]
    [WithPaletteDisplayInfoMetadata(typeof(NI9223BNC_773DDisplayInfo),
    "NI9223BNC_773D",
    SmallIconPath = @"pack://application:,,,/NationalInstruments.DAQmx.SystemDesign.Plugin;component/Resources/NineGridImages/TableView_Voltage_16x16.xml",
    PaletteIconPath = @"pack://application:,,,/NationalInstruments.DAQmx.SystemDesign.Plugin;component/Resources/NineGridImages/Palette_Voltage_40x40.xml",
    ParentCategory = typeof(CSeriesVoltagePaletteCategory),
    Weight = 0.02)]
    [WithDiagramIconsMetadata(SearchIconPath = @"pack://application:,,,/NationalInstruments.DAQmx.SystemDesign.Plugin;component/Resources/NineGridImages/Palette_Voltage_40x40.xml",
    PartsViewIconPath = @"pack://application:,,,/NationalInstruments.DAQmx.SystemDesign.Plugin;component/Resources/NineGridImages/PartsView_Voltage_24x24.xml",
    IconViewIconPath = @"pack://application:,,,/NationalInstruments.DAQmx.SystemDesign.Plugin;component/Resources/NineGridImages/Palette_Voltage_40x40.xml")]
    [WithContextHelpMetadata("9223", "Model", "", "BNC")]
    public class NI9223BNC_773DDisplayInfo : ICatalogMetadataAddendum<NI9223BNC_773DCatalogItem> { }

    /// <summary>
    /// The 9224 entry calls WithContextHelpMetadata with only the key and "Model", with no empty
    /// third argument and no variant. Seven of the classes here use this two-argument form: 9224,
    /// 9225, 9228, 9238, 9242, 9244 and 9252. These keys appear only once in the file. The other
    /// eight form screw-terminal and BNC pairs and pass four arguments. Weight here is 0.021.
    /// </summary>
    [PartMetadata("LicenseIdentifier", "{D040593E-F184-4AE5-9FEF-C98560B096D8}")]
    [AddMetadataToCatalog(typeof(NI9224_780FDisplayInfo))]
    [WithPaletteDisplayInfoMetadata(typeof(NI9224_780FDisplayInfo),
    "NI9224_780F",
    SmallIconPath = @"pack://application:,,,/NationalInstruments.DAQmx.SystemDesign.Plugin;component/Resources/NineGridImages/TableView_Voltage_16x16.xml",
    PaletteIconPath = @"pack://application:,,,/NationalInstruments.DAQmx.SystemDesign.Plugin;component/Resources/NineGridImages/Palette_Voltage_40x40.xml",
    ParentCategory = typeof(CSeriesVoltagePaletteCategory),
    Weight = 0.021)]
    [WithDiagramIconsMetadata(SearchIconPath = @"pack://application:,,,/NationalInstruments.DAQmx.SystemDesign.Plugin;component/Resources/NineGridImages/Palette_Voltage_40x40.xml",
    PartsViewIconPath = @"pack://application:,,,/NationalInstruments.DAQmx.SystemDesign.Plugin;component/Resources/NineGridImages/PartsView_Voltage_24x24.xml",
    IconViewIconPath = @"pack://application:,,,/NationalInstruments.DAQmx.SystemDesign.Plugin;component/Resources/NineGridImages/Palette_Voltage_40x40.xml")]
    [WithContextHelpMetadata("9224", "Model")]
    public class NI9224_780FDisplayInfo : ICatalogMetadataAddendum<NI9224_780FCatalogItem> { }

    /// <summary>
    /// Supplies metadata for NI9225_7388CatalogItem at Weight 0.022. PartMetadata, from
    /// System.ComponentModel.Composition, adds a key and value pair to this part's composition
    /// metadata. Here the key is LicenseIdentifier, and the GUID string is identical across all
    /// fifteen classes. Any entry copied from this block carries that same value unless it is
    /// edited.
    /// </summary>
    [PartMetadata("LicenseIdentifier", "{D040593E-F184-4AE5-9FEF-C98560B096D8}")]
    [AddMetadataToCatalog(typeof(NI9225_7388DisplayInfo))]
    [WithPaletteDisplayInfoMetadata(typeof(NI9225_7388DisplayInfo),
    "NI9225_7388",
    SmallIconPath = @"pack://application:,,,/NationalInstruments.DAQmx.SystemDesign.Plugin;component/Resources/NineGridImages/TableView_Voltage_16x16.xml",
    PaletteIconPath = @"pack://application:,,,/NationalInstruments.DAQmx.SystemDesign.Plugin;component/Resources/NineGridImages/Palette_Voltage_40x40.xml",
    ParentCategory = typeof(CSeriesVoltagePaletteCategory),
    Weight = 0.022)]
    [WithDiagramIconsMetadata(SearchIconPath = @"pack://application:,,,/NationalInstruments.DAQmx.SystemDesign.Plugin;component/Resources/NineGridImages/Palette_Voltage_40x40.xml",
    PartsViewIconPath = @"pack://application:,,,/NationalInstruments.DAQmx.SystemDesign.Plugin;component/Resources/NineGridImages/PartsView_Voltage_24x24.xml",
    IconViewIconPath = @"pack://application:,,,/NationalInstruments.DAQmx.SystemDesign.Plugin;component/Resources/NineGridImages/Palette_Voltage_40x40.xml")]
    [WithContextHelpMetadata("9225", "Model")]
    public class NI9225_7388DisplayInfo : ICatalogMetadataAddendum<NI9225_7388CatalogItem> { }

    /// <summary>
    /// Supplies metadata for NI9228_7810CatalogItem at Weight 0.023, using the two-argument help
    /// form with key "9228". ParentCategory is given as typeof(CSeriesVoltagePaletteCategory) here
    /// as in every other class. Moving a single item to another category therefore touches only
    /// this attribute.
    /// </summary>
    [PartMetadata("LicenseIdentifier", "{D040593E-F184-4AE5-9FEF-C98560B096D8}")]
    [AddMetadataToCatalog(typeof(NI9228_7810DisplayInfo))]
    [WithPaletteDisplayInfoMetadata(typeof(NI9228_7810DisplayInfo),
    "NI9228_7810",
    SmallIconPath = @"pack://application:,,,/NationalInstruments.DAQmx.SystemDesign.Plugin;component/Resources/NineGridImages/TableView_Voltage_16x16.xml",
    PaletteIconPath = @"pack://application:,,,/NationalInstruments.DAQmx.SystemDesign.Plugin;component/Resources/NineGridImages/Palette_Voltage_40x40.xml",
    ParentCategory = typeof(CSeriesVoltagePaletteCategory),
    Weight = 0.023)]
    [WithDiagramIconsMetadata(SearchIconPath = @"pack://application:,,,/NationalInstruments.DAQmx.SystemDesign.Plugin;component/Resources/NineGridImages/Palette_Voltage_40x40.xml",
    PartsViewIconPath = @"pack://application:,,,/NationalInstruments.DAQmx.SystemDesign.Plugin;component/Resources/NineGridImages/PartsView_Voltage_24x24.xml",
    IconViewIconPath = @"pack://application:,,,/NationalInstruments.DAQmx.SystemDesign.Plugin;component/Resources/NineGridImages/Palette_Voltage_40x40.xml")]
    [WithContextHelpMetadata("9228", "Model")]
    public class NI9228_7810DisplayInfo : ICatalogMetadataAddendum<NI9228_7810CatalogItem> { }

    /// <summary>
    /// The screw-terminal 9229 entry passes "ScrewTerm" as the fourth help argument and sits at
    /// Weight 0.024. Its BNC partner follows at 0.025. The two entries point at different catalog
    /// item types, NI9229_72FACatalogItem and NI9229BNC_737ACatalogItem, even though they share the
    /// help key.
    /// </summary>
    [PartMetadata("LicenseIdentifier", "{D040593E-F184-4AE5-9FEF-C98560B096D8}")]
    [AddMetadataToCatalog(typeof(NI9229_72FADisplayInfo))]
    [WithPaletteDisplayInfoMetadata(typeof(NI9229_72FADisplayInfo),
    "NI9229_72FA",
    SmallIconPath = @"pack://application:,,,/NationalInstruments.DAQmx.SystemDesign.Plugin;component/Resources/NineGridImages/TableView_Voltage_16x16.xml",
    PaletteIconPath = @"pack://application:,,,/NationalInstruments.DAQmx.SystemDesign.Plugin;component/Resources/NineGridImages/Palette_Voltage_40x40.xml",
    ParentCategory = typeof(CSeriesVoltagePaletteCategory),
    Weight = 0.024)]
    [WithDiagramIconsMetadata(SearchIconPath = @"pack://application:,,,/NationalInstruments.DAQmx.SystemDesign.Plugin;component/Resources/NineGridImages/Palette_Voltage_40x40.xml",
    PartsViewIconPath = @"pack://application:,,,/NationalInstruments.DAQmx.SystemDesign.Plugin;component/Resources/NineGridImages/PartsView_Voltage_24x24.xml",
    IconViewIconPath = @"pack://application:,,,/NationalInstruments.DAQmx.SystemDesign.Plugin;component/Resources/NineGridImages/Palette_Voltage_40x40.xml")]
    [WithContextHelpMetadata("9229", "Model", "", "ScrewTerm")]
    public class NI9229_72FADisplayInfo : ICatalogMetadataAddendum<NI9229_72FACatalogItem> { }

    /// <summary>
    /// Supplies metadata for NI9229BNC_737ACatalogItem at Weight 0.025. The display string
    /// "NI9229BNC_737A" keeps the BNC marker in the middle, matching the class and item type names.
    /// The help call puts the same distinction in its fourth argument rather than in the key.
    /// </summary>
    [PartMetadata("LicenseIdentifier", "{D040593E-F184-4AE5-9FEF-C98560B096D8}")]
    [AddMetadataToCatalog(typeof(NI9229BNC_737ADisplayInfo))]
    [WithPaletteDisplayInfoMetadata(typeof(NI9229BNC_737ADisplayInfo),
    "NI9229BNC_737A",
    SmallIconPath = @"pack://application:,,,/NationalInstruments.DAQmx.SystemDesign.Plugin;component/Resources/NineGridImages/TableView_Voltage_16x16.xml",
    PaletteIconPath = @"pack://application:,,,/NationalInstruments.DAQmx.SystemDesign.Plugin;component/Resources/NineGridImages/Palette_Voltage_40x40.xml",
    ParentCategory = typeof(CSeriesVoltagePaletteCategory),
    Weight = 0.025)]
    [WithDiagramIconsMetadata(SearchIconPath = @"pack://application:,,,/NationalInstruments.DAQmx.SystemDesign.Plugin;component/Resources/NineGridImages/Palette_Voltage_40x40.xml",
    PartsViewIconPath = @"pack://application:,,,/NationalInstruments.DAQmx.SystemDesign.Plugin;component/Resources/NineGridImages/PartsView_Voltage_24x24.xml",
    IconViewIconPath = @"pack://application:,,,/NationalInstruments.DAQmx.SystemDesign.Plugin;component/Resources/NineGridImages/Palette_Voltage_40x40.xml")]
    [WithContextHelpMetadata("9229", "Model", "", "BNC")]
    public class NI9229BNC_737ADisplayInfo : ICatalogMetadataAddendum<NI9229BNC_737ACatalogItem> { }

    /// <summary>
    /// Supplies metadata for NI9238_7751CatalogItem at Weight 0.026, with two-argument help key
    /// "9238". Apart from names and Weight, its attribute set matches the other single-form
    /// entries. Those entries are 9224, 9225, 9228, 9242, 9244 and 9252.
    /// </summary>
    [PartMetadata("LicenseIdentifier", "{D040593E-F184-4AE5-9FEF-C98560B096D8}")]
    [AddMetadataToCatalog(typeof(NI9238_7751DisplayInfo))]
    [WithPaletteDisplayInfoMetadata(typeof(NI9238_7751DisplayInfo),
    "NI9238_7751",
    SmallIconPath = @"pack://application:,,,/NationalInstruments.DAQmx.SystemDesign.Plugin;component/Resources/NineGridImages/TableView_Voltage_16x16.xml",
    PaletteIconPath = @"pack://application:,,,/NationalInstruments.DAQmx.SystemDesign.Plugin;component/Resources/NineGridImages/Palette_Voltage_40x40.xml",
    ParentCategory = typeof(CSeriesVoltagePaletteCategory),
    Weight = 0.026)]
    [WithDiagramIconsMetadata(SearchIconPath = @"pack://application:,,,/NationalInstruments.DAQmx.SystemDesign.Plugin;component/Resources/NineGridImages/Palette_Voltage_40x40.xml",
    PartsViewIconPath = @"pack://application:,,,/NationalInstruments.DAQmx.SystemDesign.Plugin;component/Resources/NineGridImages/PartsView_Voltage_24x24.xml",
    IconViewIconPath = @"pack://application:,,,/NationalInstruments.DAQmx.SystemDesign.Plugin;component/Resources/NineGridImages/Palette_Voltage_40x40.xml")]
    [WithContextHelpMetadata("9238", "Model")]
    public class NI9238_7751DisplayInfo : ICatalogMetadataAddendum<NI9238_7751CatalogItem> { }

    /// <summary>
    /// The screw-terminal 9239 entry, at Weight 0.027, starts the last screw-terminal and BNC pair
    /// in the file. As with the earlier pairs, the generic argument, the display string and the
    /// fourth help argument are the parts that differ from its BNC partner.
    /// </summary>
    [PartMetadata("LicenseIdentifier", "{D040593E-F184-4AE5-9FEF-C98560B096D8}")]
    [AddMetadataToCatalog(typeof(NI9239_72CBDisplayInfo))]
    [WithPaletteDisplayInfoMetadata(typeof(NI9239_72CBDisplayInfo),
    "NI9239_72CB",
    SmallIconPath = @"pack://application:,,,/NationalInstruments.DAQmx.SystemDesign.Plugin;component/Resources/NineGridImages/TableView_Voltage_16x16.xml",
    PaletteIconPath = @"pack://application:,,,/NationalInstruments.DAQmx.SystemDesign.Plugin;component/Resources/NineGridImages/Palette_Voltage_40x40.xml",
    ParentCategory = typeof(CSeriesVoltagePaletteCategory),
    Weight = 0.027)]
    [WithDiagramIconsMetadata(SearchIconPath = @"pack://application:,,,/NationalInstruments.DAQmx.SystemDesign.Plugin;component/Resources/NineGridImages/Palette_Voltage_40x40.xml",
    PartsViewIconPath = @"pack://application:,,,/NationalInstruments.DAQmx.SystemDesign.Plugin;component/Resources/NineGridImages/PartsView_Voltage_24x24.xml",
    IconViewIconPath = @"pack://application:,,,/NationalInstruments.DAQmx.SystemDesign.Plugin;component/Resources/NineGridImages/Palette_Voltage_40x40.xml")]
    [WithContextHelpMetadata("9239", "Model", "", "ScrewTerm")]
    public class NI9239_72CBDisplayInfo : ICatalogMetadataAddendum<NI9239_72CBCatalogItem> { }

    /// <summary>
    /// Supplies metadata for NI9239BNC_737BCatalogItem at Weight 0.028, which is 0.027 plus the
    /// 0.001 step. Both typeof references name this class. The generic argument names the BNC
    /// catalog item, so pasting this block for a new item means replacing three type names and one
    /// string.
    /// </summary>
    [PartMetadata("LicenseIdentifier", "{D040593E-F184-4AE5-9FEF-C98560B096D8}")]
    [AddMetadataToCatalog(typeof(NI9239BNC_737BDisplayInfo))]
    [WithPaletteDisplayInfoMetadata(typeof(NI9239BNC_737BDisplayInfo),
    "NI9239BNC_737B",
    SmallIconPath = @"pack://application:,,,/NationalInstruments.DAQmx.SystemDesign.Plugin;component/Resources/NineGridImages/TableView_Voltage_16x16.xml",
    PaletteIconPath = @"pack://application:,,,/NationalInstruments.DAQmx.SystemDesign.Plugin;component/Resources/NineGridImages/Palette_Voltage_40x40.xml",
    ParentCategory = typeof(CSeriesVoltagePaletteCategory),
    Weight = 0.028)]
    [WithDiagramIconsMetadata(SearchIconPath = @"pack://application:,,,/NationalInstruments.DAQmx.SystemDesign.Plugin;component/Resources/NineGridImages/Palette_Voltage_40x40.xml",
    PartsViewIconPath = @"pack://application:,,,/NationalInstruments.DAQmx.SystemDesign.Plugin;component/Resources/NineGridImages/PartsView_Voltage_24x24.xml",
    IconViewIconPath = @"pack://application:,,,/NationalInstruments.DAQmx.SystemDesign.Plugin;component/Resources/NineGridImages/Palette_Voltage_40x40.xml")]
    [WithContextHelpMetadata("9239", "Model", "", "BNC")]
    public class NI9239BNC_737BDisplayInfo : ICatalogMetadataAddendum<NI9239BNC_737BCatalogItem> { }

    /// <summary>
    /// Supplies metadata for NI9242_7749CatalogItem at Weight 0.029, using the two-argument help
    /// form with key "9242". Because every class carries a distinct Weight, giving two items the
    /// same value would be the first duplicate in this category's set here.
    /// </summary>
    [PartMetadata("LicenseIdentifier", "{D040593E-F184-4AE5-9FEF-C98560B096D8}")]
    [AddMetadataToCatalog(typeof(NI9242_7749DisplayInfo))]
    [WithPaletteDisplayInfoMetadata(typeof(NI9242_7749DisplayInfo),
    "NI9242_7749",
    SmallIconPath = @"pack://application:,,,/NationalInstruments.DAQmx.SystemDesign.Plugin;component/Resources/NineGridImages/TableView_Voltage_16x16.xml",
    PaletteIconPath = @"pack://application:,,,/NationalInstruments.DAQmx.SystemDesign.Plugin;component/Resources/NineGridImages/Palette_Voltage_40x40.xml",
    ParentCategory = typeof(CSeriesVoltagePaletteCategory),
    Weight = 0.029)]
    [WithDiagramIconsMetadata(SearchIconPath = @"pack://application:,,,/NationalInstruments.DAQmx.SystemDesign.Plugin;component/Resources/NineGridImages/Palette_Voltage_40x40.xml",
    PartsViewIconPath = @"pack://application:,,,/NationalInstruments.DAQmx.SystemDesign.Plugin;component/Resources/NineGridImages/PartsView_Voltage_24x24.xml",
    IconViewIconPath = @"pack://application:,,,/NationalInstruments.DAQmx.SystemDesign.Plugin;component/Resources/NineGridImages/Palette_Voltage_40x40.xml")]
    [WithContextHelpMetadata("9242", "Model")]
    public class NI9242_7749DisplayInfo : ICatalogMetadataAddendum<NI9242_7749CatalogItem> { }

    /// <summary>
    /// Supplies metadata for NI9244_770FCatalogItem, with the Weight written as 0.03, the same
    /// value as 0.030. Its help key is "9244", in the two-argument form with no terminal variant.
    /// </summary>
    [PartMetadata("LicenseIdentifier", "{D040593E-F184-4AE5-9FEF-C98560B096D8}")]
    [AddMetadataToCatalog(typeof(NI9244_770FDisplayInfo))]
    [WithPaletteDisplayInfoMetadata(typeof(NI9244_770FDisplayInfo),
    "NI9244_770F",
    SmallIconPath = @"pack://application:,,,/NationalInstruments.DAQmx.SystemDesign.Plugin;component/Resources/NineGridImages/TableView_Voltage_16x16.xml",
    PaletteIconPath = @"pack://application:,,,/NationalInstruments.DAQmx.SystemDesign.Plugin;component/Resources/NineGridImages/Palette_Voltage_40x40.xml",
    ParentCategory = typeof(CSeriesVoltagePaletteCategory),
    Weight = 0.03)]
    [WithDiagramIconsMetadata(SearchIconPath = @"pack://application:,,,/NationalInstruments.DAQmx.SystemDesign.Plugin;component/Resources/NineGridImages/Palette_Voltage_40x40.xml",
    PartsViewIconPath = @"pack://application:,,,/NationalInstruments.DAQmx.SystemDesign.Plugin;component/Resources/NineGridImages/PartsView_Voltage_24x24.xml",
    IconViewIconPath = @"pack://application:,,,/NationalInstruments.DAQmx.SystemDesign.Plugin;component/Resources/NineGridImages/Palette_Voltage_40x40.xml")]
    [WithContextHelpMetadata("9244", "Model")]
    public class NI9244_770FDisplayInfo : ICatalogMetadataAddendum<NI9244_770FCatalogItem> { }

    /// <summary>
    /// The last entry in the region, at the highest Weight of 0.031, with help key "9252" in the
    /// two-argument form. A further item in this sequence would take 0.032 to keep the 0.001 step.
    /// It would also need its own class implementing ICatalogMetadataAddendum for its item type,
    /// carrying the same attribute set.
    /// </summary>
    [PartMetadata("LicenseIdentifier", "{D040593E-F184-4AE5-9FEF-C98560B096D8}")]
    [AddMetadataToCatalog(typeof(NI9252_79C9DisplayInfo))]
    [WithPaletteDisplayInfoMetadata(typeof(NI9252_79C9DisplayInfo),
    "NI9252_79C9",
    SmallIconPath = @"pack://application:,,,/NationalInstruments.DAQmx.SystemDesign.Plugin;component/Resources/NineGridImages/TableView_Voltage_16x16.xml",
    PaletteIconPath = @"pack://application:,,,/NationalInstruments.DAQmx.SystemDesign.Plugin;component/Resources/NineGridImages/Palette_Voltage_40x40.xml",
    ParentCategory = typeof(CSeriesVoltagePaletteCategory),
    Weight = 0.031)]
    [WithDiagramIconsMetadata(SearchIconPath = @"pack://application:,,,/NationalInstruments.DAQmx.SystemDesign.Plugin;component/Resources/NineGridImages/Palette_Voltage_40x40.xml",
    PartsViewIconPath = @"pack://application:,,,/NationalInstruments.DAQmx.SystemDesign.Plugin;component/Resources/NineGridImages/PartsView_Voltage_24x24.xml",
    IconViewIconPath = @"pack://application:,,,/NationalInstruments.DAQmx.SystemDesign.Plugin;component/Resources/NineGridImages/Palette_Voltage_40x40.xml")]
    [WithContextHelpMetadata("9252", "Model")]
    public class NI9252_79C9DisplayInfo : ICatalogMetadataAddendum<NI9252_79C9CatalogItem> { }
    #endregion
}
