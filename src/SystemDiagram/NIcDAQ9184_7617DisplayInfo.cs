/*
 * Registers palette, diagram-icon and context-help display metadata for a CompactDAQ chassis
 * catalog item through attributes only; the class body is empty. It sits in the CompactDAQ chassis
 * palette category with weight .005, the highest among the chassis entries shown here. It uses the
 * CompactDAQEthernetChassis images for the table, palette, search and parts views, but the plain
 * CDAQ image for the icon view.
 */
using System.ComponentModel.Composition;
using NationalInstruments.DAQmx.SystemDesign.SystemModel;
using NationalInstruments.MetaDiagram.SourceModel;
using NationalInstruments.SourceModel;
using NationalInstruments.SystemDiagram.Design;
using NationalInstruments.SystemDiagram.SourceModel;

#pragma warning disable SA1403 // File may only contain a single namespace
namespace NationalInstruments.DAQmx.SystemDesign.SystemDiagram;
#pragma warning restore SA1403 // File may only contain a single namespace

/// <summary>
/// Icon paths are WPF pack URIs to XML resources inside the named assembly. The context-help entry
/// is keyed by "cDAQ-9184" with the "Model" category.
/// </summary>
[PartMetadata("LicenseIdentifier", "{D040593E-F184-4AE5-9FEF-C98560B096D8}")]
[AddMetadataToCatalog(typeof(NIcDAQ9184_7617DisplayInfo))]
[WithPaletteDisplayInfoMetadata(
    typeof(NIcDAQ9184_7617DisplayInfo),
    "NIcDAQ9184_7617",
    SmallIconPath =
        "pack://application:,,,/NationalInstruments.DAQmx.SystemDesign.Plugin;component/Resources/NineGridImages/TableView_CompactDAQEthernetChassis_16x16.xml",
    PaletteIconPath =
        "pack://application:,,,/NationalInstruments.DAQmx.SystemDesign.Plugin;component/Resources/NineGridImages/Palette_CompactDAQEthernetChassis_40x40.xml",
    ParentCategory = typeof(CompactDAQChassisPaletteCategory),
    Weight = .005)]
[WithDiagramIconsMetadata(
    SearchIconPath =
        "pack://application:,,,/NationalInstruments.DAQmx.SystemDesign.Plugin;component/Resources/NineGridImages/Palette_CompactDAQEthernetChassis_40x40.xml",
    PartsViewIconPath =
        "pack://application:,,,/NationalInstruments.DAQmx.SystemDesign.Plugin;component/Resources/NineGridImages/PartsView_CompactDAQEthernetChassis_40x40.xml",
    IconViewIconPath =
        "pack://application:,,,/NationalInstruments.DAQmx.SystemDesign.Plugin;component/Resources/NineGridImages/IconView_CDAQ_160x160.xml")]
[WithContextHelpMetadata("cDAQ-9184", "Model")]
public class NIcDAQ9184_7617DisplayInfo : ICatalogMetadataAddendum<NIcDAQ9184_7617CatalogItem>
{
}
