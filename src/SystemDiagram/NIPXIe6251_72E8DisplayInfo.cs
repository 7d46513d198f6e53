/*
 * Attaches palette, icon and help metadata to NIPXIe6251_72E8CatalogItem by attributes only. The
 * empty class serves as the ICatalogMetadataAddendum for that item, and AddMetadataToCatalog
 * points back at this type so the catalog reads the attributes from it. This entry carries no
 * LicenseIdentifier part metadata. Its display name string is the class name without the
 * DisplayInfo suffix.
 */
using System.Windows.Markup;
using System.ComponentModel.Composition;
using NationalInstruments.MetaDiagram.SourceModel;
using NationalInstruments.SystemDiagram.SourceModel;
using NationalInstruments.SourceModel;
using NationalInstruments.SystemDiagram.Design;
using NationalInstruments.DAQmx.SystemDesign.SctWindow.Plugin.DefaultInstantiation;
using NationalInstruments.DAQmx.SystemDesign.SystemModel;

namespace NationalInstruments.DAQmx.SystemDesign.SystemDiagram
{
	/// <summary>
	/// Weight 0.028 places this entry between 0.027 and 0.029 in the same category. The parts view
	/// uses its own 24x24 image, the table view a 16x16 one, and help is keyed by PXIe-6251.
	/// </summary>
	[AddMetadataToCatalog(typeof(NIPXIe6251_72E8DisplayInfo))]
    [WithPaletteDisplayInfoMetadata(typeof(NIPXIe6251_72E8DisplayInfo), "NIPXIe6251_72E8", PaletteIconPath = "pack://application:,,,/NationalInstruments.DAQmx.SystemDesign.Plugin;component/Resources/NineGridImages/Palette_MultifunctionIO_40x40.xml", ParentCategory = typeof(PxiMultifunctionIOPaletteCategory), Weight = 0.028, SmallIconPath = "pack://application:,,,/NationalInstruments.DAQmx.SystemDesign.Plugin;component/Resources/NineGridImages/TableView_MultifunctionIO_16x16.xml")]
    [WithDiagramIconsMetadata(SearchIconPath = "pack://application:,,,/NationalInstruments.DAQmx.SystemDesign.Plugin;component/Resources/NineGridImages/Palette_MultifunctionIO_40x40.xml", PartsViewIconPath = "pack://application:,,,/NationalInstruments.DAQmx.SystemDesign.Plugin;component/Resources/NineGridImages/PartsView_MultifunctionIO_24x24.xml", IconViewIconPath = "pack://application:,,,/NationalInstruments.DAQmx.SystemDesign.Plugin;component/Resources/NineGridImages/Palette_MultifunctionIO_40x40.xml")]
    [WithContextHelpMetadata("PXIe-6251", "Model")]
	public class NIPXIe6251_72E8DisplayInfo : ICatalogMetadataAddendum<NIPXIe6251_72E8CatalogItem>
	{
	}
}
