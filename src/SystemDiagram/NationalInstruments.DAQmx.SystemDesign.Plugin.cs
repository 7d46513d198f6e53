/*
 * Registers fourteen catalog display entries, one for each catalog item type. Each entry is set up
 * entirely through attributes on an empty class. The attributes attach a MEF part metadata license
 * key and add the class itself to catalog metadata. They also place the entry in a palette
 * category with a numeric weight, give it four icon resources, and bind a context-help key. Each
 * class implements ICatalogMetadataAddendum over the matching CatalogItem type from the
 * SystemModel namespace, which ties the display entry to its item. No class holds state, so no
 * call order matters, and all data flows from attributes read by reflection.
 */
namespace NationalInstruments.DAQmx.SystemDesign.SystemDiagram
{
    // This strain-and-bridge entry is the only one in this file under
    // PxiStrainPressureAndForcePaletteCategory, so its Weight of 0.002 has no neighbour here.
    // Every class follows the same five-attribute pattern. It has the same LicenseIdentifier GUID,
    // AddMetadataToCatalog naming the class itself, and palette info whose first argument is again
    // the class and whose string is the class name minus the DisplayInfo suffix. It then has
    // diagram icons and a context-help key whose second argument is "Model". A copied block that
    // keeps another class's typeof or string points its metadata at that other class.
    [System.ComponentModel.Composition.PartMetadataAttribute("LicenseIdentifier", (object)"{D040593E-F184-4AE5-9FEF-C98560B096D8}")]
    [NationalInstruments.SourceModel.AddMetadataToCatalogAttribute(typeof(NIPXIe4339_771EC4C4DisplayInfo))]
    [NationalInstruments.SystemDiagram.SourceModel.WithPaletteDisplayInfoMetadataAttribute(typeof(NIPXIe4339_771EC4C4DisplayInfo), "NIPXIe4339_771EC4C4", SmallIconPath="pack://application:,,,/NationalInstruments.DAQmx.SystemDesign.Plugin;component/Resources/NineGridImages/TableView_StrainAndBridge_16x16.xml", PaletteIconPath="pack://application:,,,/NationalInstruments.DAQmx.SystemDesign.Plugin;component/Resources/NineGridImages/Palette_StrainAndBridge_40x40.xml", ParentCategory=typeof(NationalInstruments.SystemDiagram.Design.PxiStrainPressureAndForcePaletteCategory), Weight=0.002D)]
    [NationalInstruments.SystemDiagram.SourceModel.WithDiagramIconsMetadataAttribute(SearchIconPath="pack://application:,,,/NationalInstruments.DAQmx.SystemDesign.Plugin;component/Resources/NineGridImages/Palette_StrainAndBridge_40x40.xml", PartsViewIconPath="pack://application:,,,/NationalInstruments.DAQmx.SystemDesign.Plugin;component/Resources/NineGridImages/PartsView_StrainAndBridge_24x24.xml", IconViewIconPath="pack://application:,,,/NationalInstruments.DAQmx.SystemDesign.Plugin;component/Resources/NineGridImages/Palette_StrainAndBridge_40x40.xml")]
    [NationalInstruments.MetaDiagram.SourceModel.WithContextHelpMetadataAttribute("PXIe-4339", "Model")]
    public class NIPXIe4339_771EC4C4DisplayInfo : NationalInstruments.SourceModel.ICatalogMetadataAddendum<NationalInstruments.DAQmx.SystemDesign.SystemModel.NIPXIe4339_771EC4C4CatalogItem>
    {
        // This constructor is explicit but empty. If it were removed, C# would generate the same
        // public parameterless constructor, so deleting it changes nothing. The class has no
        // fields, and everything it contributes lives in the attributes above.
        public NIPXIe4339_771EC4C4DisplayInfo()
        {
        }
    }

    /// <summary>
    /// This temperature entry sits under PxiTemperaturePaletteCategory with Weight 0. Its
    /// temperature neighbour below has 0.001, so within that category the two weights differ by one
    /// 0.001 step. The icon choice follows the shared rule: SmallIconPath uses the 16x16 TableView
    /// image, and the PaletteIconPath, SearchIconPath and IconViewIconPath all reuse the one 40x40
    /// Palette image. Only PartsViewIconPath has its own 24x24 file.
    /// </summary>
    [System.ComponentModel.Composition.PartMetadataAttribute("LicenseIdentifier", (object)"{D040593E-F184-4AE5-9FEF-C98560B096D8}")]
    [NationalInstruments.SourceModel.AddMetadataToCatalogAttribute(typeof(NIPXIe4353_74B2C4C4DisplayInfo))]
    [NationalInstruments.SystemDiagram.SourceModel.WithPaletteDisplayInfoMetadataAttribute(typeof(NIPXIe4353_74B2C4C4DisplayInfo), "NIPXIe4353_74B2C4C4", SmallIconPath="pack://application:,,,/NationalInstruments.DAQmx.SystemDesign.Plugin;component/Resources/NineGridImages/TableView_Temperature_16x16.xml", PaletteIconPath="pack://application:,,,/NationalInstruments.DAQmx.SystemDesign.Plugin;component/Resources/NineGridImages/Palette_Temperature_40x40.xml", ParentCategory=typeof(NationalInstruments.SystemDiagram.Design.PxiTemperaturePaletteCategory), Weight=0D)]
    [NationalInstruments.SystemDiagram.SourceModel.WithDiagramIconsMetadataAttribute(SearchIconPath="pack://application:,,,/NationalInstruments.DAQmx.SystemDesign.Plugin;component/Resources/NineGridImages/Palette_Temperature_40x40.xml", PartsViewIconPath="pack://application:,,,/NationalInstruments.DAQmx.SystemDesign.Plugin;component/Resources/NineGridImages/PartsView_Temperature_24x24.xml", IconViewIconPath="pack://application:,,,/NationalInstruments.DAQmx.SystemDesign.Plugin;component/Resources/NineGridImages/Palette_Temperature_40x40.xml")]
    [NationalInstruments.MetaDiagram.SourceModel.WithContextHelpMetadataAttribute("PXIe-4353", "Model")]
    public class NIPXIe4353_74B2C4C4DisplayInfo : NationalInstruments.SourceModel.ICatalogMetadataAddendum<NationalInstruments.DAQmx.SystemDesign.SystemModel.NIPXIe4353_74B2C4C4CatalogItem>
    {
        // The link to NIPXIe4353_74B2C4C4CatalogItem comes only from the interface's type
        // argument, not from any code. Renaming either type means updating the generic argument,
        // both typeof uses and the palette string together.
        public NIPXIe4353_74B2C4C4DisplayInfo()
        {
        }
    }

    /// <summary>
    /// This temperature entry has Weight 0.001, one step after the entry above. Compared with that
    /// block, only the type names, the palette string, the weight and the first context-help string
    /// change. Its icon paths are identical, since both entries use the Temperature image family.
    /// </summary>
    [System.ComponentModel.Composition.PartMetadataAttribute("LicenseIdentifier", (object)"{D040593E-F184-4AE5-9FEF-C98560B096D8}")]
    [NationalInstruments.SourceModel.AddMetadataToCatalogAttribute(typeof(NIPXIe4357_75CFC4C4DisplayInfo))]
    [NationalInstruments.SystemDiagram.SourceModel.WithPaletteDisplayInfoMetadataAttribute(typeof(NIPXIe4357_75CFC4C4DisplayInfo), "NIPXIe4357_75CFC4C4", SmallIconPath="pack://application:,,,/NationalInstruments.DAQmx.SystemDesign.Plugin;component/Resources/NineGridImages/TableView_Temperature_16x16.xml", PaletteIconPath="pack://application:,,,/NationalInstruments.DAQmx.SystemDesign.Plugin;component/Resources/NineGridImages/Palette_Temperature_40x40.xml", ParentCategory=typeof(NationalInstruments.SystemDiagram.Design.PxiTemperaturePaletteCategory), Weight=0.001D)]
    [NationalInstruments.SystemDiagram.SourceModel.WithDiagramIconsMetadataAttribute(SearchIconPath="pack://application:,,,/NationalInstruments.DAQmx.SystemDesign.Plugin;component/Resources/NineGridImages/Palette_Temperature_40x40.xml", PartsViewIconPath="pack://application:,,,/NationalInstruments.DAQmx.SystemDesign.Plugin;component/Resources/NineGridImages/PartsView_Temperature_24x24.xml", IconViewIconPath="pack://application:,,,/NationalInstruments.DAQmx.SystemDesign.Plugin;component/Resources/NineGridImages/Palette_Temperature_40x40.xml")]
    [NationalInstruments.MetaDiagram.SourceModel.WithContextHelpMetadataAttribute("PXIe-4357", "Model")]
    public class NIPXIe4357_75CFC4C4DisplayInfo : NationalInstruments.SourceModel.ICatalogMetadataAddendum<NationalInstruments.DAQmx.SystemDesign.SystemModel.NIPXIe4357_75CFC4C4CatalogItem>
    {
        // Nothing is initialized here. Attribute data belongs to the type rather than to an
        // instance, so every instance of this class is interchangeable and carries the same
        // metadata.
        public NIPXIe4357_75CFC4C4DisplayInfo()
        {
        }
    }

    /// <summary>
    /// This entry opens the eleven entries under PxiVoltagePaletteCategory with Weight 0. From here
    /// to the last class in the file, the voltage weights climb by exactly 0.001 per entry: 0,
    /// 0.001, and so on up to 0.01. This block and the next five use the SignalGeneration icon
    /// family even though their category is the voltage one.
    /// </summary>
    [System.ComponentModel.Composition.PartMetadataAttribute("LicenseIdentifier", (object)"{D040593E-F184-4AE5-9FEF-C98560B096D8}")]
    [NationalInstruments.SourceModel.AddMetadataToCatalogAttribute(typeof(MIVETEC6704_1920DisplayInfo))]
    [NationalInstruments.SystemDiagram.SourceModel.WithPaletteDisplayInfoMetadataAttribute(typeof(MIVETEC6704_1920DisplayInfo), "MIVETEC6704_1920", SmallIconPath="pack://application:,,,/NationalInstruments.DAQmx.SystemDesign.Plugin;component/Resources/NineGridImages/TableView_SignalGeneration_16x16.xml", PaletteIconPath="pack://application:,,,/NationalInstruments.DAQmx.SystemDesign.Plugin;component/Resources/NineGridImages/Palette_SignalGeneration_40x40.xml", ParentCategory=typeof(NationalInstruments.SystemDiagram.Design.PxiVoltagePaletteCategory), Weight=0D)]
    [NationalInstruments.SystemDiagram.SourceModel.WithDiagramIconsMetadataAttribute(SearchIconPath="pack://application:,,,/NationalInstruments.DAQmx.SystemDesign.Plugin;component/Resources/NineGridImages/Palette_SignalGeneration_40x40.xml", PartsViewIconPath="pack://application:,,,/NationalInstruments.DAQmx.SystemDesign.Plugin;component/Resources/NineGridImages/PartsView_SignalGeneration_24x24.xml", IconViewIconPath="pack://application:,,,/NationalInstruments.DAQmx.SystemDesign.Plugin;component/Resources/NineGridImages/Palette_SignalGeneration_40x40.xml")]
    [NationalInstruments.MetaDiagram.SourceModel.WithContextHelpMetadataAttribute("PXI-6704", "Model")]
    public class MIVETEC6704_1920DisplayInfo : NationalInstruments.SourceModel.ICatalogMetadataAddendum<NationalInstruments.DAQmx.SystemDesign.SystemModel.MIVETEC6704_1920CatalogItem>
    {
        // The type argument MIVETEC6704_1920CatalogItem is the only connection to the item this
        // entry displays. That argument is spelled with the same name stem as this class.
        public MIVETEC6704_1920DisplayInfo()
        {
        }
    }

    /// <summary>
    /// This entry has Weight 0.001, the second voltage step. No two voltage entries in this file
    /// share a weight. Because the steps leave no gap, a value that must fall between this entry
    /// and the next (0.002) has to be a fraction of a step, for example 0.0015.
    /// </summary>
    [System.ComponentModel.Composition.PartMetadataAttribute("LicenseIdentifier", (object)"{D040593E-F184-4AE5-9FEF-C98560B096D8}")]
    [NationalInstruments.SourceModel.AddMetadataToCatalogAttribute(typeof(MIVETEC6711_2B90DisplayInfo))]
    [NationalInstruments.SystemDiagram.SourceModel.WithPaletteDisplayInfoMetadataAttribute(typeof(MIVETEC6711_2B90DisplayInfo), "MIVETEC6711_2B90", SmallIconPath="pack://application:,,,/NationalInstruments.DAQmx.SystemDesign.Plugin;component/Resources/NineGridImages/TableView_SignalGeneration_16x16.xml", PaletteIconPath="pack://application:,,,/NationalInstruments.DAQmx.SystemDesign.Plugin;component/Resources/NineGridImages/Palette_SignalGeneration_40x40.xml", ParentCategory=typeof(NationalInstruments.SystemDiagram.Design.PxiVoltagePaletteCategory), Weight=0.001D)]
    [NationalInstruments.SystemDiagram.SourceModel.WithDiagramIconsMetadataAttribute(SearchIconPath="pack://application:,,,/NationalInstruments.DAQmx.SystemDesign.Plugin;component/Resources/NineGridImages/Palette_SignalGeneration_40x40.xml", PartsViewIconPath="pack://application:,,,/NationalInstruments.DAQmx.SystemDesign.Plugin;component/Resources/NineGridImages/PartsView_SignalGeneration_24x24.xml", IconViewIconPath="pack://application:,,,/NationalInstruments.DAQmx.SystemDesign.Plugin;component/Resources/NineGridImages/Palette_SignalGeneration_40x40.xml")]
    [NationalInstruments.MetaDiagram.SourceModel.WithContextHelpMetadataAttribute("PXI-6711", "Model")]
    public class MIVETEC6711_2B90DisplayInfo : NationalInstruments.SourceModel.ICatalogMetadataAddendum<NationalInstruments.DAQmx.SystemDesign.SystemModel.MIVETEC6711_2B90CatalogItem>
    {
        // This constructor is empty, like the others in this file. It takes no arguments, so
        // nothing about the catalog item it pairs with is passed in at construction.
        public MIVETEC6711_2B90DisplayInfo()
        {
        }
    }

    /// <summary>
    /// This entry has Weight 0.002, the same number the strain entry at the top uses. The two
    /// entries name different ParentCategory types, so the equal values never sit side by side in
    /// one category in this file.
    /// </summary>
    [System.ComponentModel.Composition.PartMetadataAttribute("LicenseIdentifier", (object)"{D040593E-F184-4AE5-9FEF-C98560B096D8}")]
    [NationalInstruments.SourceModel.AddMetadataToCatalogAttribute(typeof(MIVETEC6713_2B80DisplayInfo))]
    [NationalInstruments.SystemDiagram.SourceModel.WithPaletteDisplayInfoMetadataAttribute(typeof(MIVETEC6713_2B80DisplayInfo), "MIVETEC6713_2B80", SmallIconPath="pack://application:,,,/NationalInstruments.DAQmx.SystemDesign.Plugin;component/Resources/NineGridImages/TableView_SignalGeneration_16x16.xml", PaletteIconPath="pack://application:,,,/NationalInstruments.DAQmx.SystemDesign.Plugin;component/Resources/NineGridImages/Palette_SignalGeneration_40x40.xml", ParentCategory=typeof(NationalInstruments.SystemDiagram.Design.PxiVoltagePaletteCategory), Weight=0.002D)]
    [NationalInstruments.SystemDiagram.SourceModel.WithDiagramIconsMetadataAttribute(SearchIconPath="pack://application:,,,/NationalInstruments.DAQmx.SystemDesign.Plugin;component/Resources/NineGridImages/Palette_SignalGeneration_40x40.xml", PartsViewIconPath="pack://application:,,,/NationalInstruments.DAQmx.SystemDesign.Plugin;component/Resources/NineGridImages/PartsView_SignalGeneration_24x24.xml", IconViewIconPath="pack://application:,,,/NationalInstruments.DAQmx.SystemDesign.Plugin;component/Resources/NineGridImages/Palette_SignalGeneration_40x40.xml")]
    [NationalInstruments.MetaDiagram.SourceModel.WithContextHelpMetadataAttribute("PXI-6713", "Model")]
    public class MIVETEC6713_2B80DisplayInfo : NationalInstruments.SourceModel.ICatalogMetadataAddendum<NationalInstruments.DAQmx.SystemDesign.SystemModel.MIVETEC6713_2B80CatalogItem>
    {
        // The class body holds only this no-op constructor. Any per-entry behaviour would have to
        // be added here or in new members, since the attributes carry data only.
        public MIVETEC6713_2B80DisplayInfo()
        {
        }
    }

    /// <summary>
    /// This entry has Weight 0.003. Moving it to another icon family means editing five paths
    /// across two attributes. Each path differs between families only in the family word, for
    /// example SignalGeneration versus Voltage, plus the fixed size suffix: 16x16, 40x40 or 24x24.
    /// </summary>
    [System.ComponentModel.Composition.PartMetadataAttribute("LicenseIdentifier", (object)"{D040593E-F184-4AE5-9FEF-C98560B096D8}")]
    [NationalInstruments.SourceModel.AddMetadataToCatalogAttribute(typeof(MIVETEC6722_7100DisplayInfo))]
    [NationalInstruments.SystemDiagram.SourceModel.WithPaletteDisplayInfoMetadataAttribute(typeof(MIVETEC6722_7100DisplayInfo), "MIVETEC6722_7100", SmallIconPath="pack://application:,,,/NationalInstruments.DAQmx.SystemDesign.Plugin;component/Resources/NineGridImages/TableView_SignalGeneration_16x16.xml", PaletteIconPath="pack://application:,,,/NationalInstruments.DAQmx.SystemDesign.Plugin;component/Resources/NineGridImages/Palette_SignalGeneration_40x40.xml", ParentCategory=typeof(NationalInstruments.SystemDiagram.Design.PxiVoltagePaletteCategory), Weight=0.003D)]
    [NationalInstruments.SystemDiagram.SourceModel.WithDiagramIconsMetadataAttribute(SearchIconPath="pack://application:,,,/NationalInstruments.DAQmx.SystemDesign.Plugin;component/Resources/NineGridImages/Palette_SignalGeneration_40x40.xml", PartsViewIconPath="pack://application:,,,/NationalInstruments.DAQmx.SystemDesign.Plugin;component/Resources/NineGridImages/PartsView_SignalGeneration_24x24.xml", IconViewIconPath="pack://application:,,,/NationalInstruments.DAQmx.SystemDesign.Plugin;component/Resources/NineGridImages/Palette_SignalGeneration_40x40.xml")]
    [NationalInstruments.MetaDiagram.SourceModel.WithContextHelpMetadataAttribute("PXI-6722", "Model")]
    public class MIVETEC6722_7100DisplayInfo : NationalInstruments.SourceModel.ICatalogMetadataAddendum<NationalInstruments.DAQmx.SystemDesign.SystemModel.MIVETEC6722_7100CatalogItem>
    {
        // This constructor does no work. The pairing with MIVETEC6722_7100CatalogItem is fixed at
        // compile time by the interface declaration above it.
        public MIVETEC6722_7100DisplayInfo()
        {
        }
    }

    [System.ComponentModel.Composition.PartMetadataAttribute("LicenseIdentifier", (object)"{D040593E-F184-4AE5-9FEF-C98560B096D8}")]
    [NationalInstruments.SourceModel.AddMetadataToCatalogAttribute(typeof(MIVETEC6723_70FFDisplayInfo))]
    [NationalInstruments.SystemDiagram.SourceModel.WithPaletteDisplayInfoMetadataAttribute(typeof(MIVETEC6723_70FFDisplayInfo), "MIVETEC6723_70FF", SmallIconPath="pack://application:,,,/NationalInstruments.DAQmx.SystemDesign.Plugin;component/Resources/NineGridImages/TableView_SignalGeneration_16x16.xml", PaletteIconPath="pack://application:,,,/NationalInstruments.DAQmx.SystemDesign.Plugin;component/Resources/NineGridImages/Palette_SignalGeneration_40x40.xml", ParentCategory=typeof(NationalInstruments.SystemDiagram.Design.PxiVoltagePaletteCategory), Weight=0.004D)]
    [NationalInstruments.SystemDiagram.SourceModel.WithDiagramIconsMetadataAttribute(SearchIconPath="pack://application:,,,/NationalInstruments.DAQmx.SystemDesign.Plugin;component/Resources/NineGridImages/Palette_SignalGeneration_40x40.xml", PartsViewIconPath="pack://application:,,,/NationalInstruments.DAQmx.SystemDesign.Plugin;component/Resources/NineGridImages/PartsView_SignalGeneration_24x24.xml", IconViewIconPath="pack://application:,,,/NationalInstruments.DAQmx.SystemDesign.Plugin;component/Resources/NineGridImages/Palette_SignalGeneration_40x40.xml")]
    [NationalInstruments.MetaDiagram.SourceModel.WithContextHelpMetadataAttribute("PXI-6723", "Model")]
    public class MIVETEC6723_70FFDisplayInfo : NationalInstruments.SourceModel.ICatalogMetadataAddendum<NationalInstruments.DAQmx.SystemDesign.SystemModel.MIVETEC6723_70FFCatalogItem>
    {
        // This constructor is empty. It keeps the class constructible without arguments, which
        // matches what C# would supply by default.
        public MIVETEC6723_70FFDisplayInfo()
        {
        }
    }

    /// <summary>
    /// This entry has Weight 0.005 and is the last of the six SignalGeneration-icon entries. The
    /// next entry stays in PxiVoltagePaletteCategory but switches to Voltage icons, which shows
    /// that category and icon family are set independently in separate attribute arguments.
    /// </summary>
    [System.ComponentModel.Composition.PartMetadataAttribute("LicenseIdentifier", (object)"{D040593E-F184-4AE5-9FEF-C98560B096D8}")]
    [NationalInstruments.SourceModel.AddMetadataToCatalogAttribute(typeof(MIVETEC6733_2420DisplayInfo))]
    [NationalInstruments.SystemDiagram.SourceModel.WithPaletteDisplayInfoMetadataAttribute(typeof(MIVETEC6733_2420DisplayInfo), "MIVETEC6733_2420", SmallIconPath="pack://application:,,,/NationalInstruments.DAQmx.SystemDesign.Plugin;component/Resources/NineGridImages/TableView_SignalGeneration_16x16.xml", PaletteIconPath="pack://application:,,,/NationalInstruments.DAQmx.SystemDesign.Plugin;component/Resources/NineGridImages/Palette_SignalGeneration_40x40.xml", ParentCategory=typeof(NationalInstruments.SystemDiagram.Design.PxiVoltagePaletteCategory), Weight=0.005D)]
    [NationalInstruments.SystemDiagram.SourceModel.WithDiagramIconsMetadataAttribute(SearchIconPath="pack://application:,,,/NationalInstruments.DAQmx.SystemDesign.Plugin;component/Resources/NineGridImages/Palette_SignalGeneration_40x40.xml", PartsViewIconPath="pack://application:,,,/NationalInstruments.DAQmx.SystemDesign.Plugin;component/Resources/NineGridImages/PartsView_SignalGeneration_24x24.xml", IconViewIconPath="pack://application:,,,/NationalInstruments.DAQmx.SystemDesign.Plugin;component/Resources/NineGridImages/Palette_SignalGeneration_40x40.xml")]
    [NationalInstruments.MetaDiagram.SourceModel.WithContextHelpMetadataAttribute("PXI-6733", "Model")]
    public class MIVETEC6733_2420DisplayInfo : NationalInstruments.SourceModel.ICatalogMetadataAddendum<NationalInstruments.DAQmx.SystemDesign.SystemModel.MIVETEC6733_2420CatalogItem>
    {
        // There are no fields or logic, so this type is defined purely by its attributes and its
        // interface type argument, MIVETEC6733_2420CatalogItem.
        public MIVETEC6733_2420DisplayInfo()
        {
        }
    }

    /// <summary>
    /// This entry has Weight 0.006 and is the first of five entries using the Voltage icon family,
    /// which continues through Weight 0.01. Its weight follows 0.005 from the last SignalGeneration
    /// entry without a gap, so the voltage sequence runs unbroken across the change of icon family.
    /// </summary>
    [System.ComponentModel.Composition.PartMetadataAttribute("LicenseIdentifier", (object)"{D040593E-F184-4AE5-9FEF-C98560B096D8}")]
    [NationalInstruments.SourceModel.AddMetadataToCatalogAttribute(typeof(NIPXIe4300_7492C4C4DisplayInfo))]
    [NationalInstruments.SystemDiagram.SourceModel.WithPaletteDisplayInfoMetadataAttribute(typeof(NIPXIe4300_7492C4C4DisplayInfo), "NIPXIe4300_7492C4C4", SmallIconPath="pack://application:,,,/NationalInstruments.DAQmx.SystemDesign.Plugin;component/Resources/NineGridImages/TableView_Voltage_16x16.xml", PaletteIconPath="pack://application:,,,/NationalInstruments.DAQmx.SystemDesign.Plugin;component/Resources/NineGridImages/Palette_Voltage_40x40.xml", ParentCategory=typeof(NationalInstruments.SystemDiagram.Design.PxiVoltagePaletteCategory), Weight=0.006D)]
    [NationalInstruments.SystemDiagram.SourceModel.WithDiagramIconsMetadataAttribute(SearchIconPath="pack://application:,,,/NationalInstruments.DAQmx.SystemDesign.Plugin;component/Resources/NineGridImages/Palette_Voltage_40x40.xml", PartsViewIconPath="pack://application:,,,/NationalInstruments.DAQmx.SystemDesign.Plugin;component/Resources/NineGridImages/PartsView_Voltage_24x24.xml", IconViewIconPath="pack://application:,,,/NationalInstruments.DAQmx.SystemDesign.Plugin;component/Resources/NineGridImages/Palette_Voltage_40x40.xml")]
    [NationalInstruments.MetaDiagram.SourceModel.WithContextHelpMetadataAttribute("PXIe-4300", "Model")]
    public class NIPXIe4300_7492C4C4DisplayInfo : NationalInstruments.SourceModel.ICatalogMetadataAddendum<NationalInstruments.DAQmx.SystemDesign.SystemModel.NIPXIe4300_7492C4C4CatalogItem>
    {
        /// <summary>
        /// This constructor is a no-op. Adding state here would make instances differ, while the
        /// attribute metadata stays the same for every instance of the type.
        /// </summary>
        public NIPXIe4300_7492C4C4DisplayInfo()
        {
        }
    }

    /// <summary>
    /// This entry has Weight 0.007. The trailing suffix after the underscore belongs to the type
    /// name. It must be written identically in four places: the class name, both typeof arguments
    /// and the palette string, as well as the CatalogItem type name.
    /// </summary>
    [System.ComponentModel.Composition.PartMetadataAttribute("LicenseIdentifier", (object)"{D040593E-F184-4AE5-9FEF-C98560B096D8}")]
    [NationalInstruments.SourceModel.AddMetadataToCatalogAttribute(typeof(NIPXIe4302_7802C4C4DisplayInfo))]
    [NationalInstruments.SystemDiagram.SourceModel.WithPaletteDisplayInfoMetadataAttribute(typeof(NIPXIe4302_7802C4C4DisplayInfo), "NIPXIe4302_7802C4C4", SmallIconPath="pack://application:,,,/NationalInstruments.DAQmx.SystemDesign.Plugin;component/Resources/NineGridImages/TableView_Voltage_16x16.xml", PaletteIconPath="pack://application:,,,/NationalInstruments.DAQmx.SystemDesign.Plugin;component/Resources/NineGridImages/Palette_Voltage_40x40.xml", ParentCategory=typeof(NationalInstruments.SystemDiagram.Design.PxiVoltagePaletteCategory), Weight=0.007D)]
    [NationalInstruments.SystemDiagram.SourceModel.WithDiagramIconsMetadataAttribute(SearchIconPath="pack://application:,,,/NationalInstruments.DAQmx.SystemDesign.Plugin;component/Resources/NineGridImages/Palette_Voltage_40x40.xml", PartsViewIconPath="pack://application:,,,/NationalInstruments.DAQmx.SystemDesign.Plugin;component/Resources/NineGridImages/PartsView_Voltage_24x24.xml", IconViewIconPath="pack://application:,,,/NationalInstruments.DAQmx.SystemDesign.Plugin;component/Resources/NineGridImages/Palette_Voltage_40x40.xml")]
    [NationalInstruments.MetaDiagram.SourceModel.WithContextHelpMetadataAttribute("PXIe-4302", "Model")]
    public class NIPXIe4302_7802C4C4DisplayInfo : NationalInstruments.SourceModel.ICatalogMetadataAddendum<NationalInstruments.DAQmx.SystemDesign.SystemModel.NIPXIe4302_7802C4C4CatalogItem>
    {
        /// <summary>
        /// The empty body matches its siblings. NIPXIe4302_7802C4C4CatalogItem is reached only
        /// through the generic interface argument.
        /// </summary>
        public NIPXIe4302_7802C4C4DisplayInfo()
        {
        }
    }

    /// <summary>
    /// This entry has Weight 0.008. Its icon paths, category and license value match the
    /// neighbouring Voltage-icon entries exactly. Only names, weight and the first context-help
    /// string vary.
    /// </summary>
    [System.ComponentModel.Composition.PartMetadataAttribute("LicenseIdentifier", (object)"{D040593E-F184-4AE5-9FEF-C98560B096D8}")]
    [NationalInstruments.SourceModel.AddMetadataToCatalogAttribute(typeof(NIPXIe4303_7803C4C4DisplayInfo))]
    [NationalInstruments.SystemDiagram.SourceModel.WithPaletteDisplayInfoMetadataAttribute(typeof(NIPXIe4303_7803C4C4DisplayInfo), "NIPXIe4303_7803C4C4", SmallIconPath="pack://application:,,,/NationalInstruments.DAQmx.SystemDesign.Plugin;component/Resources/NineGridImages/TableView_Voltage_16x16.xml", PaletteIconPath="pack://application:,,,/NationalInstruments.DAQmx.SystemDesign.Plugin;component/Resources/NineGridImages/Palette_Voltage_40x40.xml", ParentCategory=typeof(NationalInstruments.SystemDiagram.Design.PxiVoltagePaletteCategory), Weight=0.008D)]
    [NationalInstruments.SystemDiagram.SourceModel.WithDiagramIconsMetadataAttribute(SearchIconPath="pack://application:,,,/NationalInstruments.DAQmx.SystemDesign.Plugin;component/Resources/NineGridImages/Palette_Voltage_40x40.xml", PartsViewIconPath="pack://application:,,,/NationalInstruments.DAQmx.SystemDesign.Plugin;component/Resources/NineGridImages/PartsView_Voltage_24x24.xml", IconViewIconPath="pack://application:,,,/NationalInstruments.DAQmx.SystemDesign.Plugin;component/Resources/NineGridImages/Palette_Voltage_40x40.xml")]
    [NationalInstruments.MetaDiagram.SourceModel.WithContextHelpMetadataAttribute("PXIe-4303", "Model")]
    public class NIPXIe4303_7803C4C4DisplayInfo : NationalInstruments.SourceModel.ICatalogMetadataAddendum<NationalInstruments.DAQmx.SystemDesign.SystemModel.NIPXIe4303_7803C4C4CatalogItem>
    {
        /// <summary>
        /// This constructor does no work and takes no parameters. It exists alongside the attribute
        /// metadata and contributes nothing to it.
        /// </summary>
        public NIPXIe4303_7803C4C4DisplayInfo()
        {
        }
    }

    /// <summary>
    /// This entry has Weight 0.009, the ninth 0.001 step after the first voltage entry at 0. The
    /// value follows from 0 + 9 × 0.001 = 0.009.
    /// </summary>
    [System.ComponentModel.Composition.PartMetadataAttribute("LicenseIdentifier", (object)"{D040593E-F184-4AE5-9FEF-C98560B096D8}")]
    [NationalInstruments.SourceModel.AddMetadataToCatalogAttribute(typeof(NIPXIe4304_788EC4C4DisplayInfo))]
    [NationalInstruments.SystemDiagram.SourceModel.WithPaletteDisplayInfoMetadataAttribute(typeof(NIPXIe4304_788EC4C4DisplayInfo), "NIPXIe4304_788EC4C4", SmallIconPath="pack://application:,,,/NationalInstruments.DAQmx.SystemDesign.Plugin;component/Resources/NineGridImages/TableView_Voltage_16x16.xml", PaletteIconPath="pack://application:,,,/NationalInstruments.DAQmx.SystemDesign.Plugin;component/Resources/NineGridImages/Palette_Voltage_40x40.xml", ParentCategory=typeof(NationalInstruments.SystemDiagram.Design.PxiVoltagePaletteCategory), Weight=0.009D)]
    [NationalInstruments.SystemDiagram.SourceModel.WithDiagramIconsMetadataAttribute(SearchIconPath="pack://application:,,,/NationalInstruments.DAQmx.SystemDesign.Plugin;component/Resources/NineGridImages/Palette_Voltage_40x40.xml", PartsViewIconPath="pack://application:,,,/NationalInstruments.DAQmx.SystemDesign.Plugin;component/Resources/NineGridImages/PartsView_Voltage_24x24.xml", IconViewIconPath="pack://application:,,,/NationalInstruments.DAQmx.SystemDesign.Plugin;component/Resources/NineGridImages/Palette_Voltage_40x40.xml")]
    [NationalInstruments.MetaDiagram.SourceModel.WithContextHelpMetadataAttribute("PXIe-4304", "Model")]
    public class NIPXIe4304_788EC4C4DisplayInfo : NationalInstruments.SourceModel.ICatalogMetadataAddendum<NationalInstruments.DAQmx.SystemDesign.SystemModel.NIPXIe4304_788EC4C4CatalogItem>
    {
        /// <summary>
        /// This constructor is empty, and the generic argument NIPXIe4304_788EC4C4CatalogItem
        /// carries the pairing.
        /// </summary>
        public NIPXIe4304_788EC4C4DisplayInfo()
        {
        }
    }

    /// <summary>
    /// This entry has Weight 0.01, the last and largest weight in the file, written 0.01D. The D
    /// suffix makes the literal a double, like every weight here. It ends the voltage sequence:
    /// 0.006 for the first Voltage-icon entry plus four steps of 0.001 gives 0.01. A new voltage
    /// entry added after it would continue at 0.011 to keep the spacing.
    /// </summary>
    [System.ComponentModel.Composition.PartMetadataAttribute("LicenseIdentifier", (object)"{D040593E-F184-4AE5-9FEF-C98560B096D8}")]
    [NationalInstruments.SourceModel.AddMetadataToCatalogAttribute(typeof(NIPXIe4305_7805C4C4DisplayInfo))]
    [NationalInstruments.SystemDiagram.SourceModel.WithPaletteDisplayInfoMetadataAttribute(typeof(NIPXIe4305_7805C4C4DisplayInfo), "NIPXIe4305_7805C4C4", SmallIconPath="pack://application:,,,/NationalInstruments.DAQmx.SystemDesign.Plugin;component/Resources/NineGridImages/TableView_Voltage_16x16.xml", PaletteIconPath="pack://application:,,,/NationalInstruments.DAQmx.SystemDesign.Plugin;component/Resources/NineGridImages/Palette_Voltage_40x40.xml", ParentCategory=typeof(NationalInstruments.SystemDiagram.Design.PxiVoltagePaletteCategory), Weight=0.01D)]
    [NationalInstruments.SystemDiagram.SourceModel.WithDiagramIconsMetadataAttribute(SearchIconPath="pack://application:,,,/NationalInstruments.DAQmx.SystemDesign.Plugin;component/Resources/NineGridImages/Palette_Voltage_40x40.xml", PartsViewIconPath="pack://application:,,,/NationalInstruments.DAQmx.SystemDesign.Plugin;component/Resources/NineGridImages/PartsView_Voltage_24x24.xml", IconViewIconPath="pack://application:,,,/NationalInstruments.DAQmx.SystemDesign.Plugin;component/Resources/NineGridImages/Palette_Voltage_40x40.xml")]
    [NationalInstruments.MetaDiagram.SourceModel.WithContextHelpMetadataAttribute("PXIe-4305", "Model")]
    public class NIPXIe4305_7805C4C4DisplayInfo : NationalInstruments.SourceModel.ICatalogMetadataAddendum<NationalInstruments.DAQmx.SystemDesign.SystemModel.NIPXIe4305_7805C4C4CatalogItem>
    {
        /// <summary>
        /// This is the final empty constructor. Like every other class in the file, this one holds
        /// no state, and only its attributes and interface argument set what it contributes.
        /// </summary>
        public NIPXIe4305_7805C4C4DisplayInfo()
        {
        }
    }
}
