/*
 * Attaches licence, palette, icon and help metadata to NIPXIe6361_7432C4C4CatalogItem without any
 * code. The empty class is the ICatalogMetadataAddendum for that item, and AddMetadataToCatalog
 * points the catalog at this type. Editing the display means changing only the attribute
 * arguments, such as the weight, the image paths or the help key.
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
	/// With weight 0.036 the entry sits between 0.035 and 0.037. The 40x40 palette image doubles as
	/// the search and icon-view image, and help is looked up by PXIe-6361 under Model.
	/// </summary>
	[PartMetadata("LicenseIdentifier", "{D040593E-F184-4AE5-9FEF-C98560B096D8}")]
	[AddMetadataToCatalog(typeof(NIPXIe6361_7432C4C4DisplayInfo))]
    [WithPaletteDisplayInfoMetadata(typeof(NIPXIe6361_7432C4C4DisplayInfo), "NIPXIe6361_7432C4C4", PaletteIconPath = "pack://application:,,,/NationalInstruments.DAQmx.SystemDesign.Plugin;component/Resources/NineGridImages/Palette_MultifunctionIO_40x40.xml", ParentCategory = typeof(PxiMultifunctionIOPaletteCategory), Weight = 0.036, SmallIconPath = "pack://application:,,,/NationalInstruments.DAQmx.SystemDesign.Plugin;component/Resources/NineGridImages/TableView_MultifunctionIO_16x16.xml")]
    [WithDiagramIconsMetadata(SearchIconPath = "pack://application:,,,/NationalInstruments.DAQmx.SystemDesign.Plugin;component/Resources/NineGridImages/Palette_MultifunctionIO_40x40.xml", PartsViewIconPath = "pack://application:,,,/NationalInstruments.DAQmx.SystemDesign.Plugin;component/Resources/NineGridImages/PartsView_MultifunctionIO_24x24.xml", IconViewIconPath = "pack://application:,,,/NationalInstruments.DAQmx.SystemDesign.Plugin;component/Resources/NineGridImages/Palette_MultifunctionIO_40x40.xml")]
    [WithContextHelpMetadata("PXIe-6361", "Model")]
	public class NIPXIe6361_7432C4C4DisplayInfo : ICatalogMetadataAddendum<NIPXIe6361_7432C4C4CatalogItem>
	{
	}
}
