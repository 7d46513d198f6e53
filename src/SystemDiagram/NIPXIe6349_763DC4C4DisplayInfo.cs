/*
 * Describes NIPXIe6349_763DC4C4CatalogItem to the catalog without any code.
 * ICatalogMetadataAddendum fixes which catalog item the attributes belong to, and
 * AddMetadataToCatalog registers this type as their source. A LicenseIdentifier is supplied as
 * part metadata. The palette name, icons and help key follow the same pattern as the other entries
 * in PxiMultifunctionIOPaletteCategory.
 */
using System.Windows.Markup;
using System.ComponentModel.Composition;
using NationalInstruments.DAQmx.SystemDesign.SctWindow.Plugin.DefaultInstantiation;
using NationalInstruments.DAQmx.SystemDesign.SystemModel;
using NationalInstruments.MetaDiagram.SourceModel;
using NationalInstruments.SourceModel;
using NationalInstruments.SystemDiagram.Design;
using NationalInstruments.SystemDiagram.SourceModel;

namespace NationalInstruments.DAQmx.SystemDesign.SystemDiagram
{
	/// <summary>
	/// The weight of 0.032 orders this entry after 0.031 and before 0.033. The 40x40 palette image
	/// is reused for search and icon views, and help is looked up with PXIe-6349 and Model.
	/// </summary>
	[PartMetadata("LicenseIdentifier", "{D040593E-F184-4AE5-9FEF-C98560B096D8}")]
	[AddMetadataToCatalog(typeof(NIPXIe6349_763DC4C4DisplayInfo))]
    [WithPaletteDisplayInfoMetadata(typeof(NIPXIe6349_763DC4C4DisplayInfo), "NIPXIe6349_763DC4C4", PaletteIconPath = "pack://application:,,,/NationalInstruments.DAQmx.SystemDesign.Plugin;component/Resources/NineGridImages/Palette_MultifunctionIO_40x40.xml", ParentCategory = typeof(PxiMultifunctionIOPaletteCategory), Weight = 0.032, SmallIconPath = "pack://application:,,,/NationalInstruments.DAQmx.SystemDesign.Plugin;component/Resources/NineGridImages/TableView_MultifunctionIO_16x16.xml")]
    [WithDiagramIconsMetadata(SearchIconPath = "pack://application:,,,/NationalInstruments.DAQmx.SystemDesign.Plugin;component/Resources/NineGridImages/Palette_MultifunctionIO_40x40.xml", PartsViewIconPath = "pack://application:,,,/NationalInstruments.DAQmx.SystemDesign.Plugin;component/Resources/NineGridImages/PartsView_MultifunctionIO_24x24.xml", IconViewIconPath = "pack://application:,,,/NationalInstruments.DAQmx.SystemDesign.Plugin;component/Resources/NineGridImages/Palette_MultifunctionIO_40x40.xml")]
    [WithContextHelpMetadata("PXIe-6349", "Model")]
	public class NIPXIe6349_763DC4C4DisplayInfo : ICatalogMetadataAddendum<NIPXIe6349_763DC4C4CatalogItem>
	{
	}
}
