/*
 * Attaches palette, icon, help and licensing metadata to NI9403_72BFCatalogItem entirely through
 * attributes on an empty class. The generic interface argument names the paired catalog item, and
 * AddMetadataToCatalog points back at this class, so both typeof references must follow a rename.
 */
using System.ComponentModel.Composition;
using NationalInstruments.DAQmx.SystemDesign.SystemModel;
using NationalInstruments.MetaDiagram.SourceModel;
using NationalInstruments.SourceModel;
using NationalInstruments.SystemDiagram.Design;
using NationalInstruments.SystemDiagram.SourceModel;

namespace NationalInstruments.DAQmx.SystemDesign.SystemDiagram
{
	#region NI9403_72BF
	/// <summary>
	/// The palette name "NI9403_72BF" is a plain string the compiler does not check against the
	/// class name. This is the only entry here using the DigitalIO icons, and its weight, 0.005, is
	/// the lowest among these classes.
	/// </summary>
	[PartMetadata("LicenseIdentifier", "{D040593E-F184-4AE5-9FEF-C98560B096D8}")]
	[AddMetadataToCatalog(typeof(NI9403_72BFDisplayInfo))]
	[WithPaletteDisplayInfoMetadata(typeof(NI9403_72BFDisplayInfo), "NI9403_72BF", SmallIconPath = "pack://application:,,,/NationalInstruments.DAQmx.SystemDesign.Plugin;component/Resources/NineGridImages/TableView_DigitalIO_16x16.xml", PaletteIconPath = "pack://application:,,,/NationalInstruments.DAQmx.SystemDesign.Plugin;component/Resources/NineGridImages/Palette_DigitalIO_40x40.xml", ParentCategory = typeof(CSeriesDigitalIOPaletteCategory), Weight = 0.005)]
	[WithDiagramIconsMetadata(SearchIconPath = "pack://application:,,,/NationalInstruments.DAQmx.SystemDesign.Plugin;component/Resources/NineGridImages/Palette_DigitalIO_40x40.xml", PartsViewIconPath = "pack://application:,,,/NationalInstruments.DAQmx.SystemDesign.Plugin;component/Resources/NineGridImages/PartsView_DigitalIO_24x24.xml", IconViewIconPath = "pack://application:,,,/NationalInstruments.DAQmx.SystemDesign.Plugin;component/Resources/NineGridImages/Palette_DigitalIO_40x40.xml")]
	[WithContextHelpMetadata("9403", "Model")]
	public class NI9403_72BFDisplayInfo : ICatalogMetadataAddendum<NI9403_72BFCatalogItem>
	{
	}
	#endregion
}
