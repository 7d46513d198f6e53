/*
 * Registers how NIPXIe6358_7437C4C4CatalogItem is shown and licensed, through attributes on a
 * class with no members. ICatalogMetadataAddendum associates it with the catalog item, and
 * AddMetadataToCatalog names this type as the metadata source. Apart from the name, weight and
 * help key, all of its arguments are the same as those of its licensed neighbours, so shared edits
 * must be repeated in each file.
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
	/// Weight 0.035 comes after 0.034 and before 0.036. The licence GUID is shared with the other
	/// licensed entries, and context help is keyed by PXIe-6358.
	/// </summary>
	[PartMetadata("LicenseIdentifier", "{D040593E-F184-4AE5-9FEF-C98560B096D8}")]
	[AddMetadataToCatalog(typeof(NIPXIe6358_7437C4C4DisplayInfo))]
    [WithPaletteDisplayInfoMetadata(typeof(NIPXIe6358_7437C4C4DisplayInfo), "NIPXIe6358_7437C4C4", PaletteIconPath = "pack://application:,,,/NationalInstruments.DAQmx.SystemDesign.Plugin;component/Resources/NineGridImages/Palette_MultifunctionIO_40x40.xml", ParentCategory = typeof(PxiMultifunctionIOPaletteCategory), Weight = 0.035, SmallIconPath = "pack://application:,,,/NationalInstruments.DAQmx.SystemDesign.Plugin;component/Resources/NineGridImages/TableView_MultifunctionIO_16x16.xml")]
    [WithDiagramIconsMetadata(SearchIconPath = "pack://application:,,,/NationalInstruments.DAQmx.SystemDesign.Plugin;component/Resources/NineGridImages/Palette_MultifunctionIO_40x40.xml", PartsViewIconPath = "pack://application:,,,/NationalInstruments.DAQmx.SystemDesign.Plugin;component/Resources/NineGridImages/PartsView_MultifunctionIO_24x24.xml", IconViewIconPath = "pack://application:,,,/NationalInstruments.DAQmx.SystemDesign.Plugin;component/Resources/NineGridImages/Palette_MultifunctionIO_40x40.xml")]
    [WithContextHelpMetadata("PXIe-6358", "Model")]
	public class NIPXIe6358_7437C4C4DisplayInfo : ICatalogMetadataAddendum<NIPXIe6358_7437C4C4CatalogItem>
	{
	}
}
