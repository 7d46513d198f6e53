/*
 * Declares palette and diagram display metadata for a set of catalog items, one class per item,
 * using attributes only. Each class has an empty body and implements ICatalogMetadataAddendum<T>,
 * whose type argument names the catalog item the metadata belongs to. The attributes supply a
 * palette key string, pack URIs for icons stored as resources in the plugin assembly, a parent
 * palette category, a Weight, and a context help model string. No code runs in these classes and
 * there is no shared state or call order, so any effect comes from whatever reads the attributes.
 */
using System.Windows;
using NationalInstruments.SourceModel;
using NationalInstruments.DAQmx.SystemDesign.SystemModel;
using NationalInstruments.SystemDesign;
using NationalInstruments.MetaDiagram.SourceModel;
using NationalInstruments.SystemDiagram.SourceModel;
using NationalInstruments.SystemDiagram.Design;


namespace NationalInstruments.DAQmx.SystemDesign.SystemDiagram
{

    #region NIPCIe7FDisplay Information
    /// <summary>
    /// Both typeof arguments name this same class, and the generic argument names its catalog item,
    /// so the compiler checks all three. The palette key string is not checked. After a rename,
    /// update it by hand to match the class name without the DisplayInfo suffix, as every block
    /// here does. Unlike the later keys, this one has no C4C4 ending. Its Weight of .033 is the
    /// lowest in the file.
    /// </summary>
    [AddMetadataToCatalog(typeof(NIPCIe6259_717FDisplayInfo))]
    [WithPaletteDisplayInfoMetadata(typeof(NIPCIe6259_717FDisplayInfo),
        "NIPCIe6259_717F",
        SmallIconPath = "pack://application:,,,/NationalInstruments.DAQmx.SystemDesign.Plugin;component/Resources/NineGridImages/TableView_MultifunctionIO_16x16.xml",
        PaletteIconPath = "pack://application:,,,/NationalInstruments.DAQmx.SystemDesign.Plugin;component/Resources/NineGridImages/Palette_MultifunctionIO_40x40.xml",
        ParentCategory = typeof(DesktopMultifunctionIOPaletteCategory), Weight = .033)]

    [WithDiagramIconsMetadata(SearchIconPath = "pack://application:,,,/NationalInstruments.DAQmx.SystemDesign.Plugin;component/Resources/NineGridImages/Palette_MultifunctionIO_40x40.xml",
        PartsViewIconPath = "pack://application:,,,/NationalInstruments.DAQmx.SystemDesign.Plugin;component/Resources/NineGridImages/PartsView_MultifunctionIO_24x24.xml",
        IconViewIconPath = "pack://application:,,,/NationalInstruments.DAQmx.SystemDesign.Plugin;component/Resources/NineGridImages/Palette_MultifunctionIO_40x40.xml")]

    [WithContextHelpMetadata("PCIe-6259", "Model")]

    public class NIPCIe6259_717FDisplayInfo : ICatalogMetadataAddendum<NIPCIe6259_717FCatalogItem>
    {

    }
    #endregion

    #region NIPCIe7FDisplay Information
    /// <summary>
    /// Weight goes up by .001 for each block in declaration order, so .033 above becomes .034 here.
    /// Among the diagram icons, SearchIconPath and IconViewIconPath reuse the 40x40 palette image,
    /// and PartsViewIconPath uses a separate 24x24 image. The pack URIs follow the WPF form
    /// application:,,,/Assembly;component/path, so each path must match a resource built into the
    /// named plugin assembly.
    /// </summary>
    [AddMetadataToCatalog(typeof(NIPCIe6320_7425C4C4DisplayInfo))]
    [WithPaletteDisplayInfoMetadata(typeof(NIPCIe6320_7425C4C4DisplayInfo),
        "NIPCIe6320_7425C4C4",
        SmallIconPath = "pack://application:,,,/NationalInstruments.DAQmx.SystemDesign.Plugin;component/Resources/NineGridImages/TableView_MultifunctionIO_16x16.xml",
        PaletteIconPath = "pack://application:,,,/NationalInstruments.DAQmx.SystemDesign.Plugin;component/Resources/NineGridImages/Palette_MultifunctionIO_40x40.xml",
        ParentCategory = typeof(DesktopMultifunctionIOPaletteCategory), Weight = .034)]

    [WithDiagramIconsMetadata(SearchIconPath = "pack://application:,,,/NationalInstruments.DAQmx.SystemDesign.Plugin;component/Resources/NineGridImages/Palette_MultifunctionIO_40x40.xml",
        PartsViewIconPath = "pack://application:,,,/NationalInstruments.DAQmx.SystemDesign.Plugin;component/Resources/NineGridImages/PartsView_MultifunctionIO_24x24.xml",
        IconViewIconPath = "pack://application:,,,/NationalInstruments.DAQmx.SystemDesign.Plugin;component/Resources/NineGridImages/Palette_MultifunctionIO_40x40.xml")]

    [WithContextHelpMetadata("PCIe-6320", "Model")]

    public class NIPCIe6320_7425C4C4DisplayInfo : ICatalogMetadataAddendum<NIPCIe6320_7425C4C4CatalogItem>
    {

    }

    /// <summary>
    /// Same layout as the previous block, with Weight .035. The WithContextHelpMetadata model
    /// string uses a hyphenated form that differs from the underscore-separated palette key. Its
    /// second argument, "Model", is the same in every block in this file.
    /// </summary>
    [AddMetadataToCatalog(typeof(NIPCIe6321_7427C4C4DisplayInfo))]
    [WithPaletteDisplayInfoMetadata(typeof(NIPCIe6321_7427C4C4DisplayInfo),
        "NIPCIe6321_7427C4C4",
        SmallIconPath = "pack://application:,,,/NationalInstruments.DAQmx.SystemDesign.Plugin;component/Resources/NineGridImages/TableView_MultifunctionIO_16x16.xml",
        PaletteIconPath = "pack://application:,,,/NationalInstruments.DAQmx.SystemDesign.Plugin;component/Resources/NineGridImages/Palette_MultifunctionIO_40x40.xml",
        ParentCategory = typeof(DesktopMultifunctionIOPaletteCategory), Weight = .035)]

    [WithDiagramIconsMetadata(SearchIconPath = "pack://application:,,,/NationalInstruments.DAQmx.SystemDesign.Plugin;component/Resources/NineGridImages/Palette_MultifunctionIO_40x40.xml",
        PartsViewIconPath = "pack://application:,,,/NationalInstruments.DAQmx.SystemDesign.Plugin;component/Resources/NineGridImages/PartsView_MultifunctionIO_24x24.xml",
        IconViewIconPath = "pack://application:,,,/NationalInstruments.DAQmx.SystemDesign.Plugin;component/Resources/NineGridImages/Palette_MultifunctionIO_40x40.xml")]

    [WithContextHelpMetadata("PCIe-6321", "Model")]

    public class NIPCIe6321_7427C4C4DisplayInfo : ICatalogMetadataAddendum<NIPCIe6321_7427C4C4CatalogItem>
    {

    }

    /// <summary>
    /// Weight .036 continues the sequence. To add a device, copy a whole block and change all of
    /// these together: the class name, both typeof arguments, the key string, the catalog item type
    /// argument, the help model string and the Weight. A missed field leaves one item's metadata
    /// pointing at another's.
    /// </summary>
    [AddMetadataToCatalog(typeof(NIPCIe6323_7429C4C4DisplayInfo))]
    [WithPaletteDisplayInfoMetadata(typeof(NIPCIe6323_7429C4C4DisplayInfo),
        "NIPCIe6323_7429C4C4",
        SmallIconPath = "pack://application:,,,/NationalInstruments.DAQmx.SystemDesign.Plugin;component/Resources/NineGridImages/TableView_MultifunctionIO_16x16.xml",
        PaletteIconPath = "pack://application:,,,/NationalInstruments.DAQmx.SystemDesign.Plugin;component/Resources/NineGridImages/Palette_MultifunctionIO_40x40.xml",
        ParentCategory = typeof(DesktopMultifunctionIOPaletteCategory), Weight = .036)]

    [WithDiagramIconsMetadata(SearchIconPath = "pack://application:,,,/NationalInstruments.DAQmx.SystemDesign.Plugin;component/Resources/NineGridImages/Palette_MultifunctionIO_40x40.xml",
        PartsViewIconPath = "pack://application:,,,/NationalInstruments.DAQmx.SystemDesign.Plugin;component/Resources/NineGridImages/PartsView_MultifunctionIO_24x24.xml",
        IconViewIconPath = "pack://application:,,,/NationalInstruments.DAQmx.SystemDesign.Plugin;component/Resources/NineGridImages/Palette_MultifunctionIO_40x40.xml")]

    [WithContextHelpMetadata("PCIe-6323", "Model")]

    public class NIPCIe6323_7429C4C4DisplayInfo : ICatalogMetadataAddendum<NIPCIe6323_7429C4C4CatalogItem>
    {

    }

    /// <summary>
    /// Weight .037. The icon set is identical to the other multifunction blocks: the TableView
    /// 16x16 small icon, the Palette 40x40 palette icon, and the PartsView 24x24 parts icon.
    /// </summary>
    [AddMetadataToCatalog(typeof(NIPCIe6341_742BC4C4DisplayInfo))]
    [WithPaletteDisplayInfoMetadata(typeof(NIPCIe6341_742BC4C4DisplayInfo),
        "NIPCIe6341_742BC4C4",
        SmallIconPath = "pack://application:,,,/NationalInstruments.DAQmx.SystemDesign.Plugin;component/Resources/NineGridImages/TableView_MultifunctionIO_16x16.xml",
        PaletteIconPath = "pack://application:,,,/NationalInstruments.DAQmx.SystemDesign.Plugin;component/Resources/NineGridImages/Palette_MultifunctionIO_40x40.xml",
        ParentCategory = typeof(DesktopMultifunctionIOPaletteCategory), Weight = .037)]

    [WithDiagramIconsMetadata(SearchIconPath = "pack://application:,,,/NationalInstruments.DAQmx.SystemDesign.Plugin;component/Resources/NineGridImages/Palette_MultifunctionIO_40x40.xml",
        PartsViewIconPath = "pack://application:,,,/NationalInstruments.DAQmx.SystemDesign.Plugin;component/Resources/NineGridImages/PartsView_MultifunctionIO_24x24.xml",
        IconViewIconPath = "pack://application:,,,/NationalInstruments.DAQmx.SystemDesign.Plugin;component/Resources/NineGridImages/Palette_MultifunctionIO_40x40.xml")]

    [WithContextHelpMetadata("PCIe-6341", "Model")]

    public class NIPCIe6341_742BC4C4DisplayInfo : ICatalogMetadataAddendum<NIPCIe6341_742BC4C4CatalogItem>
    {

    }

    /// <summary>
    /// Weight .038. The class body is empty on purpose. All of its content lives in the attributes
    /// above the declaration, so changing it means editing those attribute arguments, not adding
    /// members.
    /// </summary>
    [AddMetadataToCatalog(typeof(NIPCIe6343_742DC4C4DisplayInfo))]
    [WithPaletteDisplayInfoMetadata(typeof(NIPCIe6343_742DC4C4DisplayInfo),
        "NIPCIe6343_742DC4C4",
        SmallIconPath = "pack://application:,,,/NationalInstruments.DAQmx.SystemDesign.Plugin;component/Resources/NineGridImages/TableView_MultifunctionIO_16x16.xml",
        PaletteIconPath = "pack://application:,,,/NationalInstruments.DAQmx.SystemDesign.Plugin;component/Resources/NineGridImages/Palette_MultifunctionIO_40x40.xml",
        ParentCategory = typeof(DesktopMultifunctionIOPaletteCategory), Weight = .038)]

    [WithDiagramIconsMetadata(SearchIconPath = "pack://application:,,,/NationalInstruments.DAQmx.SystemDesign.Plugin;component/Resources/NineGridImages/Palette_MultifunctionIO_40x40.xml",
        PartsViewIconPath = "pack://application:,,,/NationalInstruments.DAQmx.SystemDesign.Plugin;component/Resources/NineGridImages/PartsView_MultifunctionIO_24x24.xml",
        IconViewIconPath = "pack://application:,,,/NationalInstruments.DAQmx.SystemDesign.Plugin;component/Resources/NineGridImages/Palette_MultifunctionIO_40x40.xml")]

    [WithContextHelpMetadata("PCIe-6343", "Model")]

    public class NIPCIe6343_742DC4C4DisplayInfo : ICatalogMetadataAddendum<NIPCIe6343_742DC4C4CatalogItem>
    {

    }

    /// <summary>
    /// Weight .039. Nothing else in the block sets its position apart from its neighbours, so
    /// Weight is the only per-item numeric value. It increases steadily from the first block to the
    /// last.
    /// </summary>
    [AddMetadataToCatalog(typeof(NIPCIe6346_79A7C4C4DisplayInfo))]
    [WithPaletteDisplayInfoMetadata(typeof(NIPCIe6346_79A7C4C4DisplayInfo),
        "NIPCIe6346_79A7C4C4",
        SmallIconPath = "pack://application:,,,/NationalInstruments.DAQmx.SystemDesign.Plugin;component/Resources/NineGridImages/TableView_MultifunctionIO_16x16.xml",
        PaletteIconPath = "pack://application:,,,/NationalInstruments.DAQmx.SystemDesign.Plugin;component/Resources/NineGridImages/Palette_MultifunctionIO_40x40.xml",
        ParentCategory = typeof(DesktopMultifunctionIOPaletteCategory), Weight = .039)]

    [WithDiagramIconsMetadata(SearchIconPath = "pack://application:,,,/NationalInstruments.DAQmx.SystemDesign.Plugin;component/Resources/NineGridImages/Palette_MultifunctionIO_40x40.xml",
        PartsViewIconPath = "pack://application:,,,/NationalInstruments.DAQmx.SystemDesign.Plugin;component/Resources/NineGridImages/PartsView_MultifunctionIO_24x24.xml",
        IconViewIconPath = "pack://application:,,,/NationalInstruments.DAQmx.SystemDesign.Plugin;component/Resources/NineGridImages/Palette_MultifunctionIO_40x40.xml")]

    [WithContextHelpMetadata("PCIe-6346", "Model")]

    public class NIPCIe6346_79A7C4C4DisplayInfo : ICatalogMetadataAddendum<NIPCIe6346_79A7C4C4CatalogItem>
    {

    }
    /// <summary>
    /// Weight is written .040 with a trailing zero. As a double literal it is the same value as
    /// .04, so the sequence steps cleanly from .039 to .041.
    /// </summary>
    [AddMetadataToCatalog(typeof(NIPCIe6351_742FC4C4DisplayInfo))]
    [WithPaletteDisplayInfoMetadata(typeof(NIPCIe6351_742FC4C4DisplayInfo),
        "NIPCIe6351_742FC4C4",
        SmallIconPath = "pack://application:,,,/NationalInstruments.DAQmx.SystemDesign.Plugin;component/Resources/NineGridImages/TableView_MultifunctionIO_16x16.xml",
        PaletteIconPath = "pack://application:,,,/NationalInstruments.DAQmx.SystemDesign.Plugin;component/Resources/NineGridImages/Palette_MultifunctionIO_40x40.xml",
        ParentCategory = typeof(DesktopMultifunctionIOPaletteCategory), Weight = .040)]

    [WithDiagramIconsMetadata(SearchIconPath = "pack://application:,,,/NationalInstruments.DAQmx.SystemDesign.Plugin;component/Resources/NineGridImages/Palette_MultifunctionIO_40x40.xml",
        PartsViewIconPath = "pack://application:,,,/NationalInstruments.DAQmx.SystemDesign.Plugin;component/Resources/NineGridImages/PartsView_MultifunctionIO_24x24.xml",
        IconViewIconPath = "pack://application:,,,/NationalInstruments.DAQmx.SystemDesign.Plugin;component/Resources/NineGridImages/Palette_MultifunctionIO_40x40.xml")]

    [WithContextHelpMetadata("PCIe-6351", "Model")]

    public class NIPCIe6351_742FC4C4DisplayInfo : ICatalogMetadataAddendum<NIPCIe6351_742FC4C4CatalogItem>
    {

    }

    /// <summary>
    /// Weight .041. ParentCategory is typeof(DesktopMultifunctionIOPaletteCategory) here, as in
    /// every block. This includes the USB blocks further down, so all of these items share one
    /// parent category.
    /// </summary>
    [AddMetadataToCatalog(typeof(NIPCIe6353_7431C4C4DisplayInfo))]
    [WithPaletteDisplayInfoMetadata(typeof(NIPCIe6353_7431C4C4DisplayInfo),
        "NIPCIe6353_7431C4C4",
        SmallIconPath = "pack://application:,,,/NationalInstruments.DAQmx.SystemDesign.Plugin;component/Resources/NineGridImages/TableView_MultifunctionIO_16x16.xml",
        PaletteIconPath = "pack://application:,,,/NationalInstruments.DAQmx.SystemDesign.Plugin;component/Resources/NineGridImages/Palette_MultifunctionIO_40x40.xml",
        ParentCategory = typeof(DesktopMultifunctionIOPaletteCategory), Weight = .041)]

    [WithDiagramIconsMetadata(SearchIconPath = "pack://application:,,,/NationalInstruments.DAQmx.SystemDesign.Plugin;component/Resources/NineGridImages/Palette_MultifunctionIO_40x40.xml",
        PartsViewIconPath = "pack://application:,,,/NationalInstruments.DAQmx.SystemDesign.Plugin;component/Resources/NineGridImages/PartsView_MultifunctionIO_24x24.xml",
        IconViewIconPath = "pack://application:,,,/NationalInstruments.DAQmx.SystemDesign.Plugin;component/Resources/NineGridImages/Palette_MultifunctionIO_40x40.xml")]

    [WithContextHelpMetadata("PCIe-6353", "Model")]

    public class NIPCIe6353_7431C4C4DisplayInfo : ICatalogMetadataAddendum<NIPCIe6353_7431C4C4CatalogItem>
    {

    }
    /// <summary>
    /// Weight .042. Here too, SmallIconPath and PaletteIconPath name different image files, one
    /// 16x16 table-view image and one 40x40 palette image.
    /// </summary>
    [AddMetadataToCatalog(typeof(NIPCIe6361_7433C4C4DisplayInfo))]
    [WithPaletteDisplayInfoMetadata(typeof(NIPCIe6361_7433C4C4DisplayInfo),
        "NIPCIe6361_7433C4C4",
        SmallIconPath = "pack://application:,,,/NationalInstruments.DAQmx.SystemDesign.Plugin;component/Resources/NineGridImages/TableView_MultifunctionIO_16x16.xml",
        PaletteIconPath = "pack://application:,,,/NationalInstruments.DAQmx.SystemDesign.Plugin;component/Resources/NineGridImages/Palette_MultifunctionIO_40x40.xml",
        ParentCategory = typeof(DesktopMultifunctionIOPaletteCategory), Weight = .042)]

    [WithDiagramIconsMetadata(SearchIconPath = "pack://application:,,,/NationalInstruments.DAQmx.SystemDesign.Plugin;component/Resources/NineGridImages/Palette_MultifunctionIO_40x40.xml",
        PartsViewIconPath = "pack://application:,,,/NationalInstruments.DAQmx.SystemDesign.Plugin;component/Resources/NineGridImages/PartsView_MultifunctionIO_24x24.xml",
        IconViewIconPath = "pack://application:,,,/NationalInstruments.DAQmx.SystemDesign.Plugin;component/Resources/NineGridImages/Palette_MultifunctionIO_40x40.xml")]

    [WithContextHelpMetadata("PCIe-6361", "Model")]

    public class NIPCIe6361_7433C4C4DisplayInfo : ICatalogMetadataAddendum<NIPCIe6361_7433C4C4CatalogItem>
    {

    }

    /// <summary>
    /// Weight .043. The catalog item type argument, NIPCIe6363_7435C4C4CatalogItem, must exist with
    /// exactly that name for this class to compile. A catalog item rename therefore shows up here
    /// as a build error, not as missing metadata at run time.
    /// </summary>
    [AddMetadataToCatalog(typeof(NIPCIe6363_7435C4C4DisplayInfo))]
    [WithPaletteDisplayInfoMetadata(typeof(NIPCIe6363_7435C4C4DisplayInfo),
        "NIPCIe6363_7435C4C4",
        SmallIconPath = "pack://application:,,,/NationalInstruments.DAQmx.SystemDesign.Plugin;component/Resources/NineGridImages/TableView_MultifunctionIO_16x16.xml",
        PaletteIconPath = "pack://application:,,,/NationalInstruments.DAQmx.SystemDesign.Plugin;component/Resources/NineGridImages/Palette_MultifunctionIO_40x40.xml",
        ParentCategory = typeof(DesktopMultifunctionIOPaletteCategory), Weight = .043)]

    [WithDiagramIconsMetadata(SearchIconPath = "pack://application:,,,/NationalInstruments.DAQmx.SystemDesign.Plugin;component/Resources/NineGridImages/Palette_MultifunctionIO_40x40.xml",
        PartsViewIconPath = "pack://application:,,,/NationalInstruments.DAQmx.SystemDesign.Plugin;component/Resources/NineGridImages/PartsView_MultifunctionIO_24x24.xml",
        IconViewIconPath = "pack://application:,,,/NationalInstruments.DAQmx.SystemDesign.Plugin;component/Resources/NineGridImages/Palette_MultifunctionIO_40x40.xml")]

    [WithContextHelpMetadata("PCIe-6363", "Model")]

    public class NIPCIe6363_7435C4C4DisplayInfo : ICatalogMetadataAddendum<NIPCIe6363_7435C4C4CatalogItem>
    {

    }
    /// <summary>
    /// Weight .044. This block has no blank line before it, unlike most others. Whitespace between
    /// attributed classes has no effect, so it only changes layout.
    /// </summary>
    [AddMetadataToCatalog(typeof(NIPCIe6374_799AC4C4DisplayInfo))]
    [WithPaletteDisplayInfoMetadata(typeof(NIPCIe6374_799AC4C4DisplayInfo),
        "NIPCIe6374_799AC4C4",
        SmallIconPath = "pack://application:,,,/NationalInstruments.DAQmx.SystemDesign.Plugin;component/Resources/NineGridImages/TableView_MultifunctionIO_16x16.xml",
        PaletteIconPath = "pack://application:,,,/NationalInstruments.DAQmx.SystemDesign.Plugin;component/Resources/NineGridImages/Palette_MultifunctionIO_40x40.xml",
        ParentCategory = typeof(DesktopMultifunctionIOPaletteCategory), Weight = .044)]

    [WithDiagramIconsMetadata(SearchIconPath = "pack://application:,,,/NationalInstruments.DAQmx.SystemDesign.Plugin;component/Resources/NineGridImages/Palette_MultifunctionIO_40x40.xml",
        PartsViewIconPath = "pack://application:,,,/NationalInstruments.DAQmx.SystemDesign.Plugin;component/Resources/NineGridImages/PartsView_MultifunctionIO_24x24.xml",
        IconViewIconPath = "pack://application:,,,/NationalInstruments.DAQmx.SystemDesign.Plugin;component/Resources/NineGridImages/Palette_MultifunctionIO_40x40.xml")]

    [WithContextHelpMetadata("PCIe-6374", "Model")]

    public class NIPCIe6374_799AC4C4DisplayInfo : ICatalogMetadataAddendum<NIPCIe6374_799AC4C4CatalogItem>
    {

    }
    /// <summary>
    /// Weight .045, the last block in the multifunction icon group. The region that closes after it
    /// groups its blocks in the editor only. Regions do not affect the attributes or the compiled
    /// types.
    /// </summary>
    [AddMetadataToCatalog(typeof(NIPCIe6376_7999C4C4DisplayInfo))]
    [WithPaletteDisplayInfoMetadata(typeof(NIPCIe6376_7999C4C4DisplayInfo),
        "NIPCIe6376_7999C4C4",
        SmallIconPath = "pack://application:,,,/NationalInstruments.DAQmx.SystemDesign.Plugin;component/Resources/NineGridImages/TableView_MultifunctionIO_16x16.xml",
        PaletteIconPath = "pack://application:,,,/NationalInstruments.DAQmx.SystemDesign.Plugin;component/Resources/NineGridImages/Palette_MultifunctionIO_40x40.xml",
        ParentCategory = typeof(DesktopMultifunctionIOPaletteCategory), Weight = .045)]

    [WithDiagramIconsMetadata(SearchIconPath = "pack://application:,,,/NationalInstruments.DAQmx.SystemDesign.Plugin;component/Resources/NineGridImages/Palette_MultifunctionIO_40x40.xml",
        PartsViewIconPath = "pack://application:,,,/NationalInstruments.DAQmx.SystemDesign.Plugin;component/Resources/NineGridImages/PartsView_MultifunctionIO_24x24.xml",
        IconViewIconPath = "pack://application:,,,/NationalInstruments.DAQmx.SystemDesign.Plugin;component/Resources/NineGridImages/Palette_MultifunctionIO_40x40.xml")]

    [WithContextHelpMetadata("PCIe-6376", "Model")]

    public class NIPCIe6376_7999C4C4DisplayInfo : ICatalogMetadataAddendum<NIPCIe6376_7999C4C4CatalogItem>
    {

    }

    #endregion

    #region NIUSB6000 Information
    /// <summary>
    /// Only the two USB blocks carry PartMetadata from System.ComponentModel.Composition. It
    /// attaches a "LicenseIdentifier" key with a string value to this part, and both classes use
    /// the same value. The icons switch to the USB set: PartsViewIconPath uses a 40x40 image, not
    /// 24x24, and IconViewIconPath uses a 160x160 one-sided image. ParentCategory stays the same as
    /// the earlier blocks, and Weight continues at .046.
    /// </summary>
    [System.ComponentModel.Composition.PartMetadata("LicenseIdentifier", "{D040593E-F184-4AE5-9FEF-C98560B096D8}")]

    [AddMetadataToCatalog(typeof(NIUSB6000_76AFDisplayInfo))]   // NIUSB6000  - 76AF
    [WithPaletteDisplayInfoMetadata(typeof(NIUSB6000_76AFDisplayInfo),
        "NIUSB6000_76AF",
        SmallIconPath = "pack://application:,,,/NationalInstruments.DAQmx.SystemDesign.Plugin;component/Resources/NineGridImages/TableView_USBDevices_16x16.xml",
        PaletteIconPath = "pack://application:,,,/NationalInstruments.DAQmx.SystemDesign.Plugin;component/Resources/NineGridImages/Palette_USBDevices_40x40.xml",
        ParentCategory = typeof(DesktopMultifunctionIOPaletteCategory), Weight = .046)]
    [WithDiagramIconsMetadata(SearchIconPath = "pack://application:,,,/NationalInstruments.DAQmx.SystemDesign.Plugin;component/Resources/NineGridImages/Palette_USBDevices_40x40.xml",
        PartsViewIconPath = "pack://application:,,,/NationalInstruments.DAQmx.SystemDesign.Plugin;component/Resources/NineGridImages/PartsView_USBDevices_40x40.xml",
        IconViewIconPath = "pack://application:,,,/NationalInstruments.DAQmx.SystemDesign.Plugin;component/Resources/NineGridImages/IconView_USBDevices1SidedBlue_160x160.xml")]
    [WithContextHelpMetadata("USB-6000", "Model")]
    public class NIUSB6000_76AFDisplayInfo : ICatalogMetadataAddendum<NIUSB6000_76AFCatalogItem>
    {
    }
    /// <summary>
    /// Weight .047, the highest value in the file. Apart from the names, key, help string and
    /// Weight, the only difference from the block above is IconViewIconPath, which uses the
    /// two-sided 160x160 image. The license identifier value repeats the previous block's exactly,
    /// so changing one without the other would make the two USB items differ.
    /// </summary>
    [System.ComponentModel.Composition.PartMetadata("LicenseIdentifier", "{D040593E-F184-4AE5-9FEF-C98560B096D8}")]
    [AddMetadataToCatalog(typeof(NIUSB6001_76BFDisplayInfo))]   // NIUSB6001  - 76BF
    [WithPaletteDisplayInfoMetadata(typeof(NIUSB6001_76BFDisplayInfo),
        "NIUSB6001_76BF",
        SmallIconPath = "pack://application:,,,/NationalInstruments.DAQmx.SystemDesign.Plugin;component/Resources/NineGridImages/TableView_USBDevices_16x16.xml",
        PaletteIconPath = "pack://application:,,,/NationalInstruments.DAQmx.SystemDesign.Plugin;component/Resources/NineGridImages/Palette_USBDevices_40x40.xml",
        ParentCategory = typeof(DesktopMultifunctionIOPaletteCategory), Weight = .047)]
    [WithDiagramIconsMetadata(SearchIconPath = "pack://application:,,,/NationalInstruments.DAQmx.SystemDesign.Plugin;component/Resources/NineGridImages/Palette_USBDevices_40x40.xml",
        PartsViewIconPath = "pack://application:,,,/NationalInstruments.DAQmx.SystemDesign.Plugin;component/Resources/NineGridImages/PartsView_USBDevices_40x40.xml",
        IconViewIconPath = "pack://application:,,,/NationalInstruments.DAQmx.SystemDesign.Plugin;component/Resources/NineGridImages/IconView_USBDevices2SidedBlue_160x160.xml")]
    [WithContextHelpMetadata("USB-6001", "Model")]
    public class NIUSB6001_76BFDisplayInfo : ICatalogMetadataAddendum<NIUSB6001_76BFCatalogItem>
    {
    }
    #endregion
}
