/*
 * Provides catalog metadata for NIPXIe6355_77A6C4C4CatalogItem entirely through attributes, so the
 * empty class body is intended. Its ICatalogMetadataAddendum type argument must name the matching
 * catalog item, and its AddMetadataToCatalog argument must name this class, or the metadata would
 * be attached to a different type. A LicenseIdentifier part metadata entry travels with it.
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
	/// The licence GUID matches the other licensed entries. Weight 0.033 sits between 0.032 and
	/// 0.034, and help is keyed by PXIe-6355, with distinct 16x16 table and 24x24 parts-view
	/// images.
	/// </summary>
	[PartMetadata("LicenseIdentifier", "{D040593E-F184-4AE5-9FEF-C98560B096D8}")]
	[AddMetadataToCatalog(typeof(NIPXIe6355_77A6C4C4DisplayInfo))]
    [WithPaletteDisplayInfoMetadata(typeof(NIPXIe6355_77A6C4C4DisplayInfo), "NIPXIe6355_77A6C4C4", PaletteIconPath = "pack://application:,,,/NationalInstruments.DAQmx.SystemDesign.Plugin;component/Resources/NineGridImages/Palette_MultifunctionIO_40x40.xml", ParentCategory = typeof(PxiMultifunctionIOPaletteCategory), Weight = 0.033, SmallIconPath = "pack://application:,,,/NationalInstruments.DAQmx.SystemDesign.Plugin;component/Resources/NineGridImages/TableView_MultifunctionIO_16x16.xml")]
    [WithDiagramIconsMetadata(SearchIconPath = "pack://application:,,,/NationalInstruments.DAQmx.SystemDesign.Plugin;component/Resources/NineGridImages/Palette_MultifunctionIO_40x40.xml", PartsViewIconPath = "pack://application:,,,/NationalInstruments.DAQmx.SystemDesign.Plugin;component/Resources/NineGridImages/PartsView_MultifunctionIO_24x24.xml", IconViewIconPath = "pack://application:,,,/NationalInstruments.DAQmx.SystemDesign.Plugin;component/Resources/NineGridImages/Palette_MultifunctionIO_40x40.xml")]
    [WithContextHelpMetadata("PXIe-6355", "Model")]
	public class NIPXIe6355_77A6C4C4DisplayInfo : ICatalogMetadataAddendum<NIPXIe6355_77A6C4C4CatalogItem>
	{
	}
}
