/*
 * Sets palette placement, diagram icons, context help and a licence identifier for
 * NIPXIe6356_7436C4C4CatalogItem using attributes only. The interface pairs this empty class with
 * its catalog item, and AddMetadataToCatalog hands this type to the catalog as the place to read
 * those values. Its palette name string repeats the class name without the DisplayInfo suffix.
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
	/// Weight 0.034 falls between 0.033 and 0.035 in PxiMultifunctionIOPaletteCategory. The search,
	/// icon and palette views share one 40x40 image, and help uses the key PXIe-6356 with Model.
	/// </summary>
	[PartMetadata("LicenseIdentifier", "{D040593E-F184-4AE5-9FEF-C98560B096D8}")]
	[AddMetadataToCatalog(typeof(NIPXIe6356_7436C4C4DisplayInfo))]
    [WithPaletteDisplayInfoMetadata(typeof(NIPXIe6356_7436C4C4DisplayInfo), "NIPXIe6356_7436C4C4", PaletteIconPath = "pack://application:,,,/NationalInstruments.DAQmx.SystemDesign.Plugin;component/Resources/NineGridImages/Palette_MultifunctionIO_40x40.xml", ParentCategory = typeof(PxiMultifunctionIOPaletteCategory), Weight = 0.034, SmallIconPath = "pack://application:,,,/NationalInstruments.DAQmx.SystemDesign.Plugin;component/Resources/NineGridImages/TableView_MultifunctionIO_16x16.xml")]
    [WithDiagramIconsMetadata(SearchIconPath = "pack://application:,,,/NationalInstruments.DAQmx.SystemDesign.Plugin;component/Resources/NineGridImages/Palette_MultifunctionIO_40x40.xml", PartsViewIconPath = "pack://application:,,,/NationalInstruments.DAQmx.SystemDesign.Plugin;component/Resources/NineGridImages/PartsView_MultifunctionIO_24x24.xml", IconViewIconPath = "pack://application:,,,/NationalInstruments.DAQmx.SystemDesign.Plugin;component/Resources/NineGridImages/Palette_MultifunctionIO_40x40.xml")]
    [WithContextHelpMetadata("PXIe-6356", "Model")]
	public class NIPXIe6356_7436C4C4DisplayInfo : ICatalogMetadataAddendum<NIPXIe6356_7436C4C4CatalogItem>
	{
	}
}
