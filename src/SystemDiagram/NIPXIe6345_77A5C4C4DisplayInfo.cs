/*
 * Holds the display metadata for NIPXIe6345_77A5C4C4CatalogItem as attributes on an otherwise
 * empty class. The interface's type argument ties this class to the item, and AddMetadataToCatalog
 * makes the catalog pick up the attributes from this type. Part metadata carries a
 * LicenseIdentifier alongside the palette, icon and help settings, so all of them travel together
 * with the item.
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
	/// This shares its licence GUID and every image path with the neighbouring entries. Only the
	/// name, the 0.031 weight (after 0.03 and before 0.032) and the PXIe-6345 help key differ.
	/// </summary>
	[PartMetadata("LicenseIdentifier", "{D040593E-F184-4AE5-9FEF-C98560B096D8}")]
	[AddMetadataToCatalog(typeof(NIPXIe6345_77A5C4C4DisplayInfo))]
    [WithPaletteDisplayInfoMetadata(typeof(NIPXIe6345_77A5C4C4DisplayInfo), "NIPXIe6345_77A5C4C4", PaletteIconPath = "pack://application:,,,/NationalInstruments.DAQmx.SystemDesign.Plugin;component/Resources/NineGridImages/Palette_MultifunctionIO_40x40.xml", ParentCategory = typeof(PxiMultifunctionIOPaletteCategory), Weight = 0.031, SmallIconPath = "pack://application:,,,/NationalInstruments.DAQmx.SystemDesign.Plugin;component/Resources/NineGridImages/TableView_MultifunctionIO_16x16.xml")]
    [WithDiagramIconsMetadata(SearchIconPath = "pack://application:,,,/NationalInstruments.DAQmx.SystemDesign.Plugin;component/Resources/NineGridImages/Palette_MultifunctionIO_40x40.xml", PartsViewIconPath = "pack://application:,,,/NationalInstruments.DAQmx.SystemDesign.Plugin;component/Resources/NineGridImages/PartsView_MultifunctionIO_24x24.xml", IconViewIconPath = "pack://application:,,,/NationalInstruments.DAQmx.SystemDesign.Plugin;component/Resources/NineGridImages/Palette_MultifunctionIO_40x40.xml")]
    [WithContextHelpMetadata("PXIe-6345", "Model")]
	public class NIPXIe6345_77A5C4C4DisplayInfo : ICatalogMetadataAddendum<NIPXIe6345_77A5C4C4CatalogItem>
	{
	}
}
