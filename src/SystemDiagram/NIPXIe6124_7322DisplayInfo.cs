/*
 * Supplies display metadata for NIPXIe6124_7322CatalogItem through attributes alone.
 * ICatalogMetadataAddendum binds this empty class to that catalog item, and AddMetadataToCatalog
 * names this same type as the source of the metadata. Palette placement, diagram icons and context
 * help each come from one attribute, so any change is made in attribute arguments rather than in
 * code. No LicenseIdentifier part metadata is attached here.
 */
using System.Windows.Markup;
using NationalInstruments.MetaDiagram.SourceModel;
using NationalInstruments.SystemDiagram.SourceModel;
using NationalInstruments.SourceModel;
using NationalInstruments.SystemDiagram.Design;
using System.ComponentModel.Composition;
using NationalInstruments.DAQmx.SystemDesign.SctWindow.Plugin.DefaultInstantiation;
using NationalInstruments.DAQmx.SystemDesign.SystemModel;

namespace NationalInstruments.DAQmx.SystemDesign.SystemDiagram
{
	/// <summary>
	/// Weight 0.027 sits between the 0.026 and 0.028 entries of PxiMultifunctionIOPaletteCategory.
	/// The search and icon views reuse the 40x40 palette image, and help is keyed by PXIe-6124 with
	/// Model.
	/// </summary>
	[AddMetadataToCatalog(typeof(NIPXIe6124_7322DisplayInfo))]
    [WithPaletteDisplayInfoMetadata(typeof(NIPXIe6124_7322DisplayInfo), "NIPXIe6124_7322", PaletteIconPath = "pack://application:,,,/NationalInstruments.DAQmx.SystemDesign.Plugin;component/Resources/NineGridImages/Palette_MultifunctionIO_40x40.xml", ParentCategory = typeof(PxiMultifunctionIOPaletteCategory), Weight = 0.027, SmallIconPath = "pack://application:,,,/NationalInstruments.DAQmx.SystemDesign.Plugin;component/Resources/NineGridImages/TableView_MultifunctionIO_16x16.xml")]
    [WithDiagramIconsMetadata(SearchIconPath = "pack://application:,,,/NationalInstruments.DAQmx.SystemDesign.Plugin;component/Resources/NineGridImages/Palette_MultifunctionIO_40x40.xml", PartsViewIconPath = "pack://application:,,,/NationalInstruments.DAQmx.SystemDesign.Plugin;component/Resources/NineGridImages/PartsView_MultifunctionIO_24x24.xml", IconViewIconPath = "pack://application:,,,/NationalInstruments.DAQmx.SystemDesign.Plugin;component/Resources/NineGridImages/Palette_MultifunctionIO_40x40.xml")]
    [WithContextHelpMetadata("PXIe-6124", "Model")]
	public class NIPXIe6124_7322DisplayInfo : ICatalogMetadataAddendum<NIPXIe6124_7322CatalogItem>
	{
	}
}
