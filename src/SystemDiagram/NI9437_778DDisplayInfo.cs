/*
 * Gives NI9437_778DCatalogItem its palette name, DigitalInput icons, help keys and license tag
 * through attributes on an empty class. It is the last input-icon entry by weight among these
 * classes.
 */
using System.ComponentModel.Composition;
using NationalInstruments.DAQmx.SystemDesign.SystemModel;
using NationalInstruments.MetaDiagram.SourceModel;
using NationalInstruments.SourceModel;
using NationalInstruments.SystemDiagram.Design;
using NationalInstruments.SystemDiagram.SourceModel;

namespace NationalInstruments.DAQmx.SystemDesign.SystemDiagram
{
	#region NI9437_778D
	/// <summary>
	/// Weight 0.016 is the highest among the DigitalInput entries; only the two DigitalOutput
	/// entries, at 0.017 and 0.018, are higher. The palette name literal "NI9437_778D" is not
	/// checked by the compiler against the class name.
	/// </summary>
	[PartMetadata("LicenseIdentifier", "{D040593E-F184-4AE5-9FEF-C98560B096D8}")]
	[AddMetadataToCatalog(typeof(NI9437_778DDisplayInfo))]
	[WithPaletteDisplayInfoMetadata(typeof(NI9437_778DDisplayInfo), "NI9437_778D", SmallIconPath = "pack://application:,,,/NationalInstruments.DAQmx.SystemDesign.Plugin;component/Resources/NineGridImages/TableView_DigitalInput_16x16.xml", PaletteIconPath = "pack://application:,,,/NationalInstruments.DAQmx.SystemDesign.Plugin;component/Resources/NineGridImages/Palette_DigitalInput_40x40.xml", ParentCategory = typeof(CSeriesDigitalIOPaletteCategory), Weight = 0.016)]
	[WithDiagramIconsMetadata(SearchIconPath = "pack://application:,,,/NationalInstruments.DAQmx.SystemDesign.Plugin;component/Resources/NineGridImages/Palette_DigitalInput_40x40.xml", PartsViewIconPath = "pack://application:,,,/NationalInstruments.DAQmx.SystemDesign.Plugin;component/Resources/NineGridImages/PartsView_DigitalInput_24x24.xml", IconViewIconPath = "pack://application:,,,/NationalInstruments.DAQmx.SystemDesign.Plugin;component/Resources/NineGridImages/Palette_DigitalInput_40x40.xml")]
	[WithContextHelpMetadata("9437", "Model")]
	public class NI9437_778DDisplayInfo : ICatalogMetadataAddendum<NI9437_778DCatalogItem>
	{
	}
	#endregion
}
