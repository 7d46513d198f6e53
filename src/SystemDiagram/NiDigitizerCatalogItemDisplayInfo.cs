/*
 * Attaches display metadata to device catalog items so they can appear in palettes, search
 * results, parts lists and icon views. Each class has an empty body and implements
 * ICatalogMetadataAddendum closed over exactly one catalog item type. All of its data sits in
 * attributes, and AddMetadataToCatalog points back at the class itself. The attributes supply an
 * identifier string, icon resource paths, a parent palette category, a numeric weight and a
 * context help pair, and they can only be read through reflection on the type. The classes share
 * no state and need no call order, and within each group they differ only in attribute arguments.
 */
using System.ComponentModel.Composition;
using NationalInstruments.Core;
using NationalInstruments.DAQmx.SystemDesign.SystemModel;
using NationalInstruments.DataManagement;
using NationalInstruments.MetaDiagram.SourceModel;
using NationalInstruments.Question;
using NationalInstruments.SourceModel;
using NationalInstruments.SystemDiagram;
using NationalInstruments.SystemDiagram.Design;
using NationalInstruments.SystemDiagram.SourceModel;

namespace NationalInstruments.DAQmx.SystemDesign.SystemDiagram
{
  [PartMetadata("LicenseIdentifier", "{D040593E-F184-4AE5-9FEF-C98560B096D8}")]
  [AddMetadataToCatalog(typeof(NIFD11634_7A1BDisplayInfo))]
  [WithPaletteDisplayInfoMetadata(
    typeof(NIFD11634_7A1BDisplayInfo),
    "NIFD11634_7A1B",
    SmallIconPath = "pack://application:,,,/NationalInstruments.DAQmx.SystemDesign.Plugin;component/Resources/NineGridImages/TableView_GenericImage_16x16.xml",
    PaletteIconPath = "pack://application:,,,/NationalInstruments.DAQmx.SystemDesign.Plugin;component/Resources/NineGridImages/Palette_GenericImage_40x40.xml",
    ParentCategory = typeof(DAQmxHiddenPaletteCategory),
    Weight = 0.16)]
  [WithDiagramIconsMetadata(
    SearchIconPath = "pack://application:,,,/NationalInstruments.DAQmx.SystemDesign.Plugin;component/Resources/NineGridImages/Palette_GenericImage_40x40.xml",
    PartsViewIconPath = "pack://application:,,,/NationalInstruments.DAQmx.SystemDesign.Plugin;component/Resources/NineGridImages/PartsView_GenericImage_24x24.xml",
    IconViewIconPath = "pack://application:,,,/NationalInstruments.DAQmx.SystemDesign.Plugin;component/Resources/NineGridImages/IconView_GenericImage_160x160.xml")]
  [WithContextHelpMetadata("FD-11634", "Model")]
  public class NIFD11634_7A1BDisplayInfo : ICatalogMetadataAddendum<NIFD11634_7A1BCatalogItem>
  {}

  /// <summary>
  /// Matches the class above except for the names derived from NIFD11605_7A33, context help
  /// argument FD-11605 and weight 0.161. That weight is one thousandth above the previous class.
  /// The second WithPaletteDisplayInfoMetadata argument repeats the class name without its
  /// DisplayInfo suffix, and the generic argument is the CatalogItem type with the same stem. When
  /// one of these three names is renamed, the other two must be renamed with it.
  /// </summary>
  [PartMetadata("LicenseIdentifier", "{D040593E-F184-4AE5-9FEF-C98560B096D8}")]
  [AddMetadataToCatalog(typeof(NIFD11605_7A33DisplayInfo))]
  [WithPaletteDisplayInfoMetadata(
    typeof(NIFD11605_7A33DisplayInfo),
    "NIFD11605_7A33",
    SmallIconPath = "pack://application:,,,/NationalInstruments.DAQmx.SystemDesign.Plugin;component/Resources/NineGridImages/TableView_GenericImage_16x16.xml",
    PaletteIconPath = "pack://application:,,,/NationalInstruments.DAQmx.SystemDesign.Plugin;component/Resources/NineGridImages/Palette_GenericImage_40x40.xml",
    ParentCategory = typeof(DAQmxHiddenPaletteCategory),
    Weight = 0.161)]
  [WithDiagramIconsMetadata(
    SearchIconPath = "pack://application:,,,/NationalInstruments.DAQmx.SystemDesign.Plugin;component/Resources/NineGridImages/Palette_GenericImage_40x40.xml",
    PartsViewIconPath = "pack://application:,,,/NationalInstruments.DAQmx.SystemDesign.Plugin;component/Resources/NineGridImages/PartsView_GenericImage_24x24.xml",
    IconViewIconPath = "pack://application:,,,/NationalInstruments.DAQmx.SystemDesign.Plugin;component/Resources/NineGridImages/IconView_GenericImage_160x160.xml")]
  [WithContextHelpMetadata("FD-11605", "Model")]
  public class NIFD11605_7A33DisplayInfo : ICatalogMetadataAddendum<NIFD11605_7A33CatalogItem>
  {}

  /// <summary>
  /// Passes "Suppressed" as the first context help argument where the two classes above pass a
  /// model string, and the next class does the same. The second argument stays "Model" everywhere
  /// in the file. Weight is 0.163, and the palette identifier and catalog item type both use the
  /// NIPXIe6323_7428C4C4 stem.
  /// </summary>
  [PartMetadata("LicenseIdentifier", "{D040593E-F184-4AE5-9FEF-C98560B096D8}")]
  [AddMetadataToCatalog(typeof(NIPXIe6323_7428C4C4DisplayInfo))]
  [WithPaletteDisplayInfoMetadata(
    typeof(NIPXIe6323_7428C4C4DisplayInfo),
    "NIPXIe6323_7428C4C4",
    SmallIconPath = "pack://application:,,,/NationalInstruments.DAQmx.SystemDesign.Plugin;component/Resources/NineGridImages/TableView_GenericImage_16x16.xml",
    PaletteIconPath = "pack://application:,,,/NationalInstruments.DAQmx.SystemDesign.Plugin;component/Resources/NineGridImages/Palette_GenericImage_40x40.xml",
    ParentCategory = typeof(DAQmxHiddenPaletteCategory),
    Weight = 0.163)]
  [WithDiagramIconsMetadata(
    SearchIconPath = "pack://application:,,,/NationalInstruments.DAQmx.SystemDesign.Plugin;component/Resources/NineGridImages/Palette_GenericImage_40x40.xml",
    PartsViewIconPath = "pack://application:,,,/NationalInstruments.DAQmx.SystemDesign.Plugin;component/Resources/NineGridImages/PartsView_GenericImage_24x24.xml",
    IconViewIconPath = "pack://application:,,,/NationalInstruments.DAQmx.SystemDesign.Plugin;component/Resources/NineGridImages/IconView_GenericImage_160x160.xml")]
  [WithContextHelpMetadata("Suppressed", "Model")]
  public class NIPXIe6323_7428C4C4DisplayInfo : ICatalogMetadataAddendum<NIPXIe6323_7428C4C4CatalogItem>
  {}

  /// <summary>
  /// Last class in the hidden-category group, and its weight of 0.164 is the highest value in the
  /// file. Like the three classes before it, it carries MEF's PartMetadata attribute with the
  /// LicenseIdentifier key and the same value as the other three. None of the remaining classes has
  /// that attribute, so only these four expose that metadata key on their parts.
  /// </summary>
  [PartMetadata("LicenseIdentifier", "{D040593E-F184-4AE5-9FEF-C98560B096D8}")]
  [AddMetadataToCatalog(typeof(NIPXIe6343_742CC4C4DisplayInfo))]
  [WithPaletteDisplayInfoMetadata(
    typeof(NIPXIe6343_742CC4C4DisplayInfo),
    "NIPXIe6343_742CC4C4",
    SmallIconPath = "pack://application:,,,/NationalInstruments.DAQmx.SystemDesign.Plugin;component/Resources/NineGridImages/TableView_GenericImage_16x16.xml",
    PaletteIconPath = "pack://application:,,,/NationalInstruments.DAQmx.SystemDesign.Plugin;component/Resources/NineGridImages/Palette_GenericImage_40x40.xml",
    ParentCategory = typeof(DAQmxHiddenPaletteCategory),
    Weight = 0.164)]
  [WithDiagramIconsMetadata(
    SearchIconPath = "pack://application:,,,/NationalInstruments.DAQmx.SystemDesign.Plugin;component/Resources/NineGridImages/Palette_GenericImage_40x40.xml",
    PartsViewIconPath = "pack://application:,,,/NationalInstruments.DAQmx.SystemDesign.Plugin;component/Resources/NineGridImages/PartsView_GenericImage_24x24.xml",
    IconViewIconPath = "pack://application:,,,/NationalInstruments.DAQmx.SystemDesign.Plugin;component/Resources/NineGridImages/IconView_GenericImage_160x160.xml")]
  [WithContextHelpMetadata("Suppressed", "Model")]
  public class NIPXIe6343_742CC4C4DisplayInfo : ICatalogMetadataAddendum<NIPXIe6343_742CC4C4CatalogItem>
  {}

  /// <summary>
  /// Opens a group of eleven classes that sit under PxiMultifunctionIOPaletteCategory and use the
  /// MultifunctionIO images. Their weights run from 0 here to 0.01 in steps of 0.001 in declaration
  /// order, so the class at position n, counting from 0, has weight n times 0.001. For example,
  /// MIVETEC6132_7147 is at position 4 and has 0.004. In this group SearchIconPath and
  /// IconViewIconPath both name the 40x40 palette image, and no class carries PartMetadata.
  /// </summary>
  [AddMetadataToCatalog(typeof(MIVETEC6115_2EC0DisplayInfo))]
  [WithPaletteDisplayInfoMetadata(
    typeof(MIVETEC6115_2EC0DisplayInfo),
    "MIVETEC6115_2EC0",
    SmallIconPath = "pack://application:,,,/NationalInstruments.DAQmx.SystemDesign.Plugin;component/Resources/NineGridImages/TableView_MultifunctionIO_16x16.xml",
    PaletteIconPath = "pack://application:,,,/NationalInstruments.DAQmx.SystemDesign.Plugin;component/Resources/NineGridImages/Palette_MultifunctionIO_40x40.xml",
    ParentCategory = typeof(PxiMultifunctionIOPaletteCategory),
    Weight = 0)]
  [WithDiagramIconsMetadata(
    SearchIconPath = "pack://application:,,,/NationalInstruments.DAQmx.SystemDesign.Plugin;component/Resources/NineGridImages/Palette_MultifunctionIO_40x40.xml",
    PartsViewIconPath = "pack://application:,,,/NationalInstruments.DAQmx.SystemDesign.Plugin;component/Resources/NineGridImages/PartsView_MultifunctionIO_24x24.xml",
    IconViewIconPath = "pack://application:,,,/NationalInstruments.DAQmx.SystemDesign.Plugin;component/Resources/NineGridImages/Palette_MultifunctionIO_40x40.xml")]
  [WithContextHelpMetadata("PXI-6115", "Model")]
  public class MIVETEC6115_2EC0DisplayInfo : ICatalogMetadataAddendum<MIVETEC6115_2EC0CatalogItem>
  {}

  /// <summary>
  /// Only the names derived from MIVETEC6120_2EE0, the context help argument PXI-6120 and weight
  /// 0.001 differ from the class above. Every icon path and the parent category are copied
  /// unchanged. A change meant for the whole group therefore has to be repeated in each of the
  /// eleven attribute sets.
  /// </summary>
  [AddMetadataToCatalog(typeof(MIVETEC6120_2EE0DisplayInfo))]
  [WithPaletteDisplayInfoMetadata(
    typeof(MIVETEC6120_2EE0DisplayInfo),
    "MIVETEC6120_2EE0",
    SmallIconPath = "pack://application:,,,/NationalInstruments.DAQmx.SystemDesign.Plugin;component/Resources/NineGridImages/TableView_MultifunctionIO_16x16.xml",
    PaletteIconPath = "pack://application:,,,/NationalInstruments.DAQmx.SystemDesign.Plugin;component/Resources/NineGridImages/Palette_MultifunctionIO_40x40.xml",
    ParentCategory = typeof(PxiMultifunctionIOPaletteCategory),
    Weight = 0.001)]
  [WithDiagramIconsMetadata(
    SearchIconPath = "pack://application:,,,/NationalInstruments.DAQmx.SystemDesign.Plugin;component/Resources/NineGridImages/Palette_MultifunctionIO_40x40.xml",
    PartsViewIconPath = "pack://application:,,,/NationalInstruments.DAQmx.SystemDesign.Plugin;component/Resources/NineGridImages/PartsView_MultifunctionIO_24x24.xml",
    IconViewIconPath = "pack://application:,,,/NationalInstruments.DAQmx.SystemDesign.Plugin;component/Resources/NineGridImages/Palette_MultifunctionIO_40x40.xml")]
  [WithContextHelpMetadata("PXI-6120", "Model")]
  public class MIVETEC6120_2EE0DisplayInfo : ICatalogMetadataAddendum<MIVETEC6120_2EE0CatalogItem>
  {}

  /// <summary>
  /// Weight 0.002 places this entry after MIVETEC6120_2EE0 in weight order, matching its position
  /// in the file. Its context help pair is PXI-6122 and "Model". The generic argument
  /// MIVETEC6122_7149CatalogItem is the catalog item this metadata is attached to.
  /// </summary>
  [AddMetadataToCatalog(typeof(MIVETEC6122_7149DisplayInfo))]
  [WithPaletteDisplayInfoMetadata(
    typeof(MIVETEC6122_7149DisplayInfo),
    "MIVETEC6122_7149",
    SmallIconPath = "pack://application:,,,/NationalInstruments.DAQmx.SystemDesign.Plugin;component/Resources/NineGridImages/TableView_MultifunctionIO_16x16.xml",
    PaletteIconPath = "pack://application:,,,/NationalInstruments.DAQmx.SystemDesign.Plugin;component/Resources/NineGridImages/Palette_MultifunctionIO_40x40.xml",
    ParentCategory = typeof(PxiMultifunctionIOPaletteCategory),
    Weight = 0.002)]
  [WithDiagramIconsMetadata(
    SearchIconPath = "pack://application:,,,/NationalInstruments.DAQmx.SystemDesign.Plugin;component/Resources/NineGridImages/Palette_MultifunctionIO_40x40.xml",
    PartsViewIconPath = "pack://application:,,,/NationalInstruments.DAQmx.SystemDesign.Plugin;component/Resources/NineGridImages/PartsView_MultifunctionIO_24x24.xml",
    IconViewIconPath = "pack://application:,,,/NationalInstruments.DAQmx.SystemDesign.Plugin;component/Resources/NineGridImages/Palette_MultifunctionIO_40x40.xml")]
  [WithContextHelpMetadata("PXI-6122", "Model")]
  public class MIVETEC6122_7149DisplayInfo : ICatalogMetadataAddendum<MIVETEC6122_7149CatalogItem>
  {}

  /// <summary>
  /// The class compiles with an empty body, which shows that ICatalogMetadataAddendum&lt;T&gt; as
  /// used here needs no members implemented. Everything this type contributes therefore comes from
  /// its attributes. Weight is 0.003 and the context help string is PXI-6123.
  /// </summary>
  [AddMetadataToCatalog(typeof(MIVETEC6123_27B0DisplayInfo))]
  [WithPaletteDisplayInfoMetadata(
    typeof(MIVETEC6123_27B0DisplayInfo),
    "MIVETEC6123_27B0",
    SmallIconPath = "pack://application:,,,/NationalInstruments.DAQmx.SystemDesign.Plugin;component/Resources/NineGridImages/TableView_MultifunctionIO_16x16.xml",
    PaletteIconPath = "pack://application:,,,/NationalInstruments.DAQmx.SystemDesign.Plugin;component/Resources/NineGridImages/Palette_MultifunctionIO_40x40.xml",
    ParentCategory = typeof(PxiMultifunctionIOPaletteCategory),
    Weight = 0.003)]
  [WithDiagramIconsMetadata(
    SearchIconPath = "pack://application:,,,/NationalInstruments.DAQmx.SystemDesign.Plugin;component/Resources/NineGridImages/Palette_MultifunctionIO_40x40.xml",
    PartsViewIconPath = "pack://application:,,,/NationalInstruments.DAQmx.SystemDesign.Plugin;component/Resources/NineGridImages/PartsView_MultifunctionIO_24x24.xml",
    IconViewIconPath = "pack://application:,,,/NationalInstruments.DAQmx.SystemDesign.Plugin;component/Resources/NineGridImages/Palette_MultifunctionIO_40x40.xml")]
  [WithContextHelpMetadata("PXI-6123", "Model")]
  public class MIVETEC6123_27B0DisplayInfo : ICatalogMetadataAddendum<MIVETEC6123_27B0CatalogItem>
  {}

  /// <summary>
  /// Fifth class of the multifunction group, with weight 0.004 and context help string PXI-6132. As
  /// with its neighbours, the palette identifier string and the catalog item type both use the
  /// MIVETEC6132_7147 stem. The same stem must appear in typeof, in the string and in the generic
  /// argument.
  /// </summary>
  [AddMetadataToCatalog(typeof(MIVETEC6132_7147DisplayInfo))]
  [WithPaletteDisplayInfoMetadata(
    typeof(MIVETEC6132_7147DisplayInfo),
    "MIVETEC6132_7147",
    SmallIconPath = "pack://application:,,,/NationalInstruments.DAQmx.SystemDesign.Plugin;component/Resources/NineGridImages/TableView_MultifunctionIO_16x16.xml",
    PaletteIconPath = "pack://application:,,,/NationalInstruments.DAQmx.SystemDesign.Plugin;component/Resources/NineGridImages/Palette_MultifunctionIO_40x40.xml",
    ParentCategory = typeof(PxiMultifunctionIOPaletteCategory),
    Weight = 0.004)]
  [WithDiagramIconsMetadata(
    SearchIconPath = "pack://application:,,,/NationalInstruments.DAQmx.SystemDesign.Plugin;component/Resources/NineGridImages/Palette_MultifunctionIO_40x40.xml",
    PartsViewIconPath = "pack://application:,,,/NationalInstruments.DAQmx.SystemDesign.Plugin;component/Resources/NineGridImages/PartsView_MultifunctionIO_24x24.xml",
    IconViewIconPath = "pack://application:,,,/NationalInstruments.DAQmx.SystemDesign.Plugin;component/Resources/NineGridImages/Palette_MultifunctionIO_40x40.xml")]
  [WithContextHelpMetadata("PXI-6132", "Model")]
  public class MIVETEC6132_7147DisplayInfo : ICatalogMetadataAddendum<MIVETEC6132_7147CatalogItem>
  {}

  /// <summary>
  /// Weight 0.005 and context help string PXI-6133. Apart from the names derived from
  /// MIVETEC6133_1AE0, the arguments match the class above. The first
  /// WithPaletteDisplayInfoMetadata argument is the class's own type, the same type passed to
  /// AddMetadataToCatalog.
  /// </summary>
  [AddMetadataToCatalog(typeof(MIVETEC6133_1AE0DisplayInfo))]
  [WithPaletteDisplayInfoMetadata(
    typeof(MIVETEC6133_1AE0DisplayInfo),
    "MIVETEC6133_1AE0",
    SmallIconPath = "pack://application:,,,/NationalInstruments.DAQmx.SystemDesign.Plugin;component/Resources/NineGridImages/TableView_MultifunctionIO_16x16.xml",
    PaletteIconPath = "pack://application:,,,/NationalInstruments.DAQmx.SystemDesign.Plugin;component/Resources/NineGridImages/Palette_MultifunctionIO_40x40.xml",
    ParentCategory = typeof(PxiMultifunctionIOPaletteCategory),
    Weight = 0.005)]
  [WithDiagramIconsMetadata(
    SearchIconPath = "pack://application:,,,/NationalInstruments.DAQmx.SystemDesign.Plugin;component/Resources/NineGridImages/Palette_MultifunctionIO_40x40.xml",
    PartsViewIconPath = "pack://application:,,,/NationalInstruments.DAQmx.SystemDesign.Plugin;component/Resources/NineGridImages/PartsView_MultifunctionIO_24x24.xml",
    IconViewIconPath = "pack://application:,,,/NationalInstruments.DAQmx.SystemDesign.Plugin;component/Resources/NineGridImages/Palette_MultifunctionIO_40x40.xml")]
  [WithContextHelpMetadata("PXI-6133", "Model")]
  public class MIVETEC6133_1AE0DisplayInfo : ICatalogMetadataAddendum<MIVETEC6133_1AE0CatalogItem>
  {}

  /// <summary>
  /// Weight 0.006 and context help string PXI-6143. This is the last entry in the group whose
  /// context help string begins PXI-61. The icon paths, parent category and the "Model" second
  /// context help argument repeat unchanged from the class above.
  /// </summary>
  [AddMetadataToCatalog(typeof(MIVETEC6143_710DDisplayInfo))]
  [WithPaletteDisplayInfoMetadata(
    typeof(MIVETEC6143_710DDisplayInfo),
    "MIVETEC6143_710D",
    SmallIconPath = "pack://application:,,,/NationalInstruments.DAQmx.SystemDesign.Plugin;component/Resources/NineGridImages/TableView_MultifunctionIO_16x16.xml",
    PaletteIconPath = "pack://application:,,,/NationalInstruments.DAQmx.SystemDesign.Plugin;component/Resources/NineGridImages/Palette_MultifunctionIO_40x40.xml",
    ParentCategory = typeof(PxiMultifunctionIOPaletteCategory),
    Weight = 0.006)]
  [WithDiagramIconsMetadata(
    SearchIconPath = "pack://application:,,,/NationalInstruments.DAQmx.SystemDesign.Plugin;component/Resources/NineGridImages/Palette_MultifunctionIO_40x40.xml",
    PartsViewIconPath = "pack://application:,,,/NationalInstruments.DAQmx.SystemDesign.Plugin;component/Resources/NineGridImages/PartsView_MultifunctionIO_24x24.xml",
    IconViewIconPath = "pack://application:,,,/NationalInstruments.DAQmx.SystemDesign.Plugin;component/Resources/NineGridImages/Palette_MultifunctionIO_40x40.xml")]
  [WithContextHelpMetadata("PXI-6143", "Model")]
  public class MIVETEC6143_710DDisplayInfo : ICatalogMetadataAddendum<MIVETEC6143_710DCatalogItem>
  {}

  /// <summary>
  /// From here on the context help strings begin PXI-62, while the icon set and parent category
  /// stay the same as for the 61 entries. Weight 0.007 continues the one-thousandth steps, so these
  /// entries keep declaration order in their weights.
  /// </summary>
  [AddMetadataToCatalog(typeof(MIVETEC6220_70AEDisplayInfo))]
  [WithPaletteDisplayInfoMetadata(
    typeof(MIVETEC6220_70AEDisplayInfo),
    "MIVETEC6220_70AE",
    SmallIconPath = "pack://application:,,,/NationalInstruments.DAQmx.SystemDesign.Plugin;component/Resources/NineGridImages/TableView_MultifunctionIO_16x16.xml",
    PaletteIconPath = "pack://application:,,,/NationalInstruments.DAQmx.SystemDesign.Plugin;component/Resources/NineGridImages/Palette_MultifunctionIO_40x40.xml",
    ParentCategory = typeof(PxiMultifunctionIOPaletteCategory),
    Weight = 0.007)]
  [WithDiagramIconsMetadata(
    SearchIconPath = "pack://application:,,,/NationalInstruments.DAQmx.SystemDesign.Plugin;component/Resources/NineGridImages/Palette_MultifunctionIO_40x40.xml",
    PartsViewIconPath = "pack://application:,,,/NationalInstruments.DAQmx.SystemDesign.Plugin;component/Resources/NineGridImages/PartsView_MultifunctionIO_24x24.xml",
    IconViewIconPath = "pack://application:,,,/NationalInstruments.DAQmx.SystemDesign.Plugin;component/Resources/NineGridImages/Palette_MultifunctionIO_40x40.xml")]
  [WithContextHelpMetadata("PXI-6220", "Model")]
  public class MIVETEC6220_70AEDisplayInfo : ICatalogMetadataAddendum<MIVETEC6220_70AECatalogItem>
  {}

  /// <summary>
  /// Weight 0.008 and context help string PXI-6221. The palette identifier MIVETEC6221_70B5 and the
  /// generic argument MIVETEC6221_70B5CatalogItem use the same stem, as every class in the file
  /// does.
  /// </summary>
  [AddMetadataToCatalog(typeof(MIVETEC6221_70B5DisplayInfo))]
  [WithPaletteDisplayInfoMetadata(
    typeof(MIVETEC6221_70B5DisplayInfo),
    "MIVETEC6221_70B5",
    SmallIconPath = "pack://application:,,,/NationalInstruments.DAQmx.SystemDesign.Plugin;component/Resources/NineGridImages/TableView_MultifunctionIO_16x16.xml",
    PaletteIconPath = "pack://application:,,,/NationalInstruments.DAQmx.SystemDesign.Plugin;component/Resources/NineGridImages/Palette_MultifunctionIO_40x40.xml",
    ParentCategory = typeof(PxiMultifunctionIOPaletteCategory),
    Weight = 0.008)]
  [WithDiagramIconsMetadata(
    SearchIconPath = "pack://application:,,,/NationalInstruments.DAQmx.SystemDesign.Plugin;component/Resources/NineGridImages/Palette_MultifunctionIO_40x40.xml",
    PartsViewIconPath = "pack://application:,,,/NationalInstruments.DAQmx.SystemDesign.Plugin;component/Resources/NineGridImages/PartsView_MultifunctionIO_24x24.xml",
    IconViewIconPath = "pack://application:,,,/NationalInstruments.DAQmx.SystemDesign.Plugin;component/Resources/NineGridImages/Palette_MultifunctionIO_40x40.xml")]
  [WithContextHelpMetadata("PXI-6221", "Model")]
  public class MIVETEC6221_70B5DisplayInfo : ICatalogMetadataAddendum<MIVETEC6221_70B5CatalogItem>
  {}

  /// <summary>
  /// Weight 0.009 and context help string PXI-6224. The class is otherwise the same as its
  /// neighbours, so a difference in one of its icon paths would make this entry alone look
  /// different from the rest of the category.
  /// </summary>
  [AddMetadataToCatalog(typeof(MIVETEC6224_70F3DisplayInfo))]
  [WithPaletteDisplayInfoMetadata(
    typeof(MIVETEC6224_70F3DisplayInfo),
    "MIVETEC6224_70F3",
    SmallIconPath = "pack://application:,,,/NationalInstruments.DAQmx.SystemDesign.Plugin;component/Resources/NineGridImages/TableView_MultifunctionIO_16x16.xml",
    PaletteIconPath = "pack://application:,,,/NationalInstruments.DAQmx.SystemDesign.Plugin;component/Resources/NineGridImages/Palette_MultifunctionIO_40x40.xml",
    ParentCategory = typeof(PxiMultifunctionIOPaletteCategory),
    Weight = 0.009)]
  [WithDiagramIconsMetadata(
    SearchIconPath = "pack://application:,,,/NationalInstruments.DAQmx.SystemDesign.Plugin;component/Resources/NineGridImages/Palette_MultifunctionIO_40x40.xml",
    PartsViewIconPath = "pack://application:,,,/NationalInstruments.DAQmx.SystemDesign.Plugin;component/Resources/NineGridImages/PartsView_MultifunctionIO_24x24.xml",
    IconViewIconPath = "pack://application:,,,/NationalInstruments.DAQmx.SystemDesign.Plugin;component/Resources/NineGridImages/Palette_MultifunctionIO_40x40.xml")]
  [WithContextHelpMetadata("PXI-6224", "Model")]
  public class MIVETEC6224_70F3DisplayInfo : ICatalogMetadataAddendum<MIVETEC6224_70F3CatalogItem>
  {}

  /// <summary>
  /// Last class in the file. Its weight is written as 0.01 rather than 0.010 and is the highest in
  /// PxiMultifunctionIOPaletteCategory. A new class appended after it would take 0.011 to keep
  /// weight order and declaration order the same. Its context help string is PXI-6225.
  /// </summary>
  [AddMetadataToCatalog(typeof(MIVETEC6225_716DDisplayInfo))]
  [WithPaletteDisplayInfoMetadata(
    typeof(MIVETEC6225_716DDisplayInfo),
    "MIVETEC6225_716D",
    SmallIconPath = "pack://application:,,,/NationalInstruments.DAQmx.SystemDesign.Plugin;component/Resources/NineGridImages/TableView_MultifunctionIO_16x16.xml",
    PaletteIconPath = "pack://application:,,,/NationalInstruments.DAQmx.SystemDesign.Plugin;component/Resources/NineGridImages/Palette_MultifunctionIO_40x40.xml",
    ParentCategory = typeof(PxiMultifunctionIOPaletteCategory),
    Weight = 0.01)]
  [WithDiagramIconsMetadata(
    SearchIconPath = "pack://application:,,,/NationalInstruments.DAQmx.SystemDesign.Plugin;component/Resources/NineGridImages/Palette_MultifunctionIO_40x40.xml",
    PartsViewIconPath = "pack://application:,,,/NationalInstruments.DAQmx.SystemDesign.Plugin;component/Resources/NineGridImages/PartsView_MultifunctionIO_24x24.xml",
    IconViewIconPath = "pack://application:,,,/NationalInstruments.DAQmx.SystemDesign.Plugin;component/Resources/NineGridImages/Palette_MultifunctionIO_40x40.xml")]
  [WithContextHelpMetadata("PXI-6225", "Model")]
  public class MIVETEC6225_716DDisplayInfo : ICatalogMetadataAddendum<MIVETEC6225_716DCatalogItem>
  {}
}
