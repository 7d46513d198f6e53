/*
 * Supplies palette, icon, help and license metadata for NI9472_7162CatalogItem as attributes on an
 * empty class; the interface type argument is what ties the metadata to that catalog item. It is
 * the screw-spring counterpart of NI9472DSUB_7163.
 */
using System.ComponentModel.Composition;
using NationalInstruments.DAQmx.SystemDesign.SystemModel;
using NationalInstruments.MetaDiagram.SourceModel;
using NationalInstruments.SourceModel;
using NationalInstruments.SystemDiagram.Design;
using NationalInstruments.SystemDiagram.SourceModel;

namespace NationalInstruments.DAQmx.SystemDesign.SystemDiagram
{
	#region NI9472_7162
	/// <summary>
	/// Uses DigitalOutput icons and the fourth help argument "ScrewSpringTerm", matching the
	/// pattern of the 9421 screw-spring entry. Its weight, 0.017, is one step below the DSUB
	/// variant's 0.018, so a new sibling needs a weight that does not collide with either.
	/// </summary>
	[PartMetadata("LicenseIdentifier", "{D040593E-F184-4AE5-9FEF-C98560B096D8}")]
	[AddMetadataToCatalog(typeof(NI9472_7162DisplayInfo))]
	[WithPaletteDisplayInfoMetadata(typeof(NI9472_7162DisplayInfo), "NI9472_7162", SmallIconPath = "pack://application:,,,/NationalInstruments.DAQmx.SystemDesign.Plugin;component/Resources/NineGridImages/TableView_DigitalOutput_16x16.xml", PaletteIconPath = "pack://application:,,,/NationalInstruments.DAQmx.SystemDesign.Plugin;component/Resources/NineGridImages/Palette_DigitalOutput_40x40.xml", ParentCategory = typeof(CSeriesDigitalIOPaletteCategory), Weight = 0.017)]
	[WithDiagramIconsMetadata(SearchIconPath = "pack://application:,,,/NationalInstruments.DAQmx.SystemDesign.Plugin;component/Resources/NineGridImages/Palette_DigitalOutput_40x40.xml", PartsViewIconPath = "pack://application:,,,/NationalInstruments.DAQmx.SystemDesign.Plugin;component/Resources/NineGridImages/PartsView_DigitalOutput_24x24.xml", IconViewIconPath = "pack://application:,,,/NationalInstruments.DAQmx.SystemDesign.Plugin;component/Resources/NineGridImages/Palette_DigitalOutput_40x40.xml")]
	[WithContextHelpMetadata("9472", "Model", "", "ScrewSpringTerm")]
	public class NI9472_7162DisplayInfo : ICatalogMetadataAddendum<NI9472_7162CatalogItem>
	{
	}
	#endregion
}
