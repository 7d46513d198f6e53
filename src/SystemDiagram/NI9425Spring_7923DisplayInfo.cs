/*
 * Provides display metadata for NI9425Spring_7923CatalogItem purely through attributes, leaving
 * the class body empty. It is one of two 9425 entries; the other, NI9425_72C0, differs in palette
 * name, weight and the fourth context-help argument.
 */
using System.ComponentModel.Composition;
using NationalInstruments.DAQmx.SystemDesign.SystemModel;
using NationalInstruments.MetaDiagram.SourceModel;
using NationalInstruments.SourceModel;
using NationalInstruments.SystemDiagram.Design;
using NationalInstruments.SystemDiagram.SourceModel;

namespace NationalInstruments.DAQmx.SystemDesign.SystemDiagram
{
	#region NI9425Spring_7923
	/// <summary>
	/// Passes "SpringTerm" as the fourth help argument where the 9425 DSUB entry passes "DSUB"; the
	/// first two arguments are identical. The weight, 0.012, is one step above NI9425_72C0's 0.011,
	/// so the two entries are not ordered by how their names sort.
	/// </summary>
	[PartMetadata("LicenseIdentifier", "{D040593E-F184-4AE5-9FEF-C98560B096D8}")]
	[AddMetadataToCatalog(typeof(NI9425Spring_7923DisplayInfo))]
	[WithPaletteDisplayInfoMetadata(typeof(NI9425Spring_7923DisplayInfo), "NI9425Spring_7923", SmallIconPath = "pack://application:,,,/NationalInstruments.DAQmx.SystemDesign.Plugin;component/Resources/NineGridImages/TableView_DigitalInput_16x16.xml", PaletteIconPath = "pack://application:,,,/NationalInstruments.DAQmx.SystemDesign.Plugin;component/Resources/NineGridImages/Palette_DigitalInput_40x40.xml", ParentCategory = typeof(CSeriesDigitalIOPaletteCategory), Weight = 0.012)]
	[WithDiagramIconsMetadata(SearchIconPath = "pack://application:,,,/NationalInstruments.DAQmx.SystemDesign.Plugin;component/Resources/NineGridImages/Palette_DigitalInput_40x40.xml", PartsViewIconPath = "pack://application:,,,/NationalInstruments.DAQmx.SystemDesign.Plugin;component/Resources/NineGridImages/PartsView_DigitalInput_24x24.xml", IconViewIconPath = "pack://application:,,,/NationalInstruments.DAQmx.SystemDesign.Plugin;component/Resources/NineGridImages/Palette_DigitalInput_40x40.xml")]
	[WithContextHelpMetadata("9425", "Model", "", "SpringTerm")]
	public class NI9425Spring_7923DisplayInfo : ICatalogMetadataAddendum<NI9425Spring_7923CatalogItem>
	{
	}
	#endregion
}
