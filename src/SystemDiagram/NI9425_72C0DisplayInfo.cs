/*
 * Declares palette, icon, help and license metadata for NI9425_72C0CatalogItem through attributes
 * on an empty class, pairing it with that item by the interface's generic argument. Its help keys
 * differ from the spring-terminal 9425 entry only in the fourth argument.
 */
using System.ComponentModel.Composition;
using NationalInstruments.DAQmx.SystemDesign.SystemModel;
using NationalInstruments.MetaDiagram.SourceModel;
using NationalInstruments.SourceModel;
using NationalInstruments.SystemDiagram.Design;
using NationalInstruments.SystemDiagram.SourceModel;

namespace NationalInstruments.DAQmx.SystemDesign.SystemDiagram
{
	#region NI9425_72C0
	/// <summary>
	/// The fourth help argument "DSUB" matches the value used by the 9421 and 9472 DSUB entries.
	/// Weight 0.011 falls below the 9425 spring entry's 0.012, and the palette name string must be
	/// kept equal to "NI9425_72C0" manually.
	/// </summary>
	[PartMetadata("LicenseIdentifier", "{D040593E-F184-4AE5-9FEF-C98560B096D8}")]
	[AddMetadataToCatalog(typeof(NI9425_72C0DisplayInfo))]
	[WithPaletteDisplayInfoMetadata(typeof(NI9425_72C0DisplayInfo), "NI9425_72C0", SmallIconPath = "pack://application:,,,/NationalInstruments.DAQmx.SystemDesign.Plugin;component/Resources/NineGridImages/TableView_DigitalInput_16x16.xml", PaletteIconPath = "pack://application:,,,/NationalInstruments.DAQmx.SystemDesign.Plugin;component/Resources/NineGridImages/Palette_DigitalInput_40x40.xml", ParentCategory = typeof(CSeriesDigitalIOPaletteCategory), Weight = 0.011)]
	[WithDiagramIconsMetadata(SearchIconPath = "pack://application:,,,/NationalInstruments.DAQmx.SystemDesign.Plugin;component/Resources/NineGridImages/Palette_DigitalInput_40x40.xml", PartsViewIconPath = "pack://application:,,,/NationalInstruments.DAQmx.SystemDesign.Plugin;component/Resources/NineGridImages/PartsView_DigitalInput_24x24.xml", IconViewIconPath = "pack://application:,,,/NationalInstruments.DAQmx.SystemDesign.Plugin;component/Resources/NineGridImages/Palette_DigitalInput_40x40.xml")]
	[WithContextHelpMetadata("9425", "Model", "", "DSUB")]
	public class NI9425_72C0DisplayInfo : ICatalogMetadataAddendum<NI9425_72C0CatalogItem>
	{
	}
	#endregion
}
