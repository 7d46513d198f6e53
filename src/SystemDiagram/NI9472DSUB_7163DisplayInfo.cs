/*
 * Declares display metadata for NI9472DSUB_7163CatalogItem through attributes alone, using the
 * DigitalOutput icon set rather than the input or IO sets. It pairs with NI9472_7162, which shares
 * the "9472" help key but a different terminal argument.
 */
using System.ComponentModel.Composition;
using NationalInstruments.DAQmx.SystemDesign.SystemModel;
using NationalInstruments.MetaDiagram.SourceModel;
using NationalInstruments.SourceModel;
using NationalInstruments.SystemDiagram.Design;
using NationalInstruments.SystemDiagram.SourceModel;

namespace NationalInstruments.DAQmx.SystemDesign.SystemDiagram
{
	#region NI9472DSUB_7163
	/// <summary>
	/// Every icon path switches to DigitalOutput resources, while ParentCategory stays
	/// CSeriesDigitalIOPaletteCategory like the input entries. The fourth help argument "DSUB"
	/// separates this from the screw-spring 9472 entry, and its weight, 0.018, is the highest of
	/// all these classes.
	/// </summary>
	[PartMetadata("LicenseIdentifier", "{D040593E-F184-4AE5-9FEF-C98560B096D8}")]
	[AddMetadataToCatalog(typeof(NI9472DSUB_7163DisplayInfo))]
	[WithPaletteDisplayInfoMetadata(typeof(NI9472DSUB_7163DisplayInfo), "NI9472DSUB_7163", SmallIconPath = "pack://application:,,,/NationalInstruments.DAQmx.SystemDesign.Plugin;component/Resources/NineGridImages/TableView_DigitalOutput_16x16.xml", PaletteIconPath = "pack://application:,,,/NationalInstruments.DAQmx.SystemDesign.Plugin;component/Resources/NineGridImages/Palette_DigitalOutput_40x40.xml", ParentCategory = typeof(CSeriesDigitalIOPaletteCategory), Weight = 0.018)]
	[WithDiagramIconsMetadata(SearchIconPath = "pack://application:,,,/NationalInstruments.DAQmx.SystemDesign.Plugin;component/Resources/NineGridImages/Palette_DigitalOutput_40x40.xml", PartsViewIconPath = "pack://application:,,,/NationalInstruments.DAQmx.SystemDesign.Plugin;component/Resources/NineGridImages/PartsView_DigitalOutput_24x24.xml", IconViewIconPath = "pack://application:,,,/NationalInstruments.DAQmx.SystemDesign.Plugin;component/Resources/NineGridImages/Palette_DigitalOutput_40x40.xml")]
	[WithContextHelpMetadata("9472", "Model", "", "DSUB")]
	public class NI9472DSUB_7163DisplayInfo : ICatalogMetadataAddendum<NI9472DSUB_7163CatalogItem>
	{
	}
	#endregion
}
