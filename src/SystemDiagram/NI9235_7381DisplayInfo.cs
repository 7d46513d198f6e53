/*
 * Carries the strain-and-bridge display metadata for NI9235_7381CatalogItem in attributes on a
 * class with no members. AddMetadataToCatalog names this class and the generic argument names the
 * catalog item, so renaming either type means updating both places.
 */
using System.ComponentModel.Composition;

using NationalInstruments.DAQmx.SystemDesign.SystemModel;
using NationalInstruments.SourceModel;
using NationalInstruments.SystemDiagram.Design;
using NationalInstruments.SystemDiagram.SourceModel;
using NationalInstruments.MetaDiagram.SourceModel;
using NationalInstruments.SystemDiagram.SourceModel.InteropServices;

namespace NationalInstruments.DAQmx.SystemDesign.SystemDiagram
{
	/// <summary>
	/// Weight 0.003 in the strain, pressure and force category sits numerically between NI9219_72CA
	/// at 0.002 and NI9236_7382 at 0.004. The help keys are only 9235 and Model.
	/// </summary>
	[AddMetadataToCatalog(typeof(NI9235_7381DisplayInfo))]
	[WithPaletteDisplayInfoMetadata(typeof(NI9235_7381DisplayInfo), "NI9235_7381",
		SmallIconPath = "pack://application:,,,/NationalInstruments.DAQmx.SystemDesign.Plugin;component/Resources/NineGridImages/TableView_StrainAndBridge_16x16.xml",
		PaletteIconPath = "pack://application:,,,/NationalInstruments.DAQmx.SystemDesign.Plugin;component/Resources/NineGridImages/Palette_StrainAndBridge_40x40.xml",
		ParentCategory = typeof(CSeriesStrainPressureAndForcePaletteCategory),
		Weight = 0.003
		)]
	[WithDiagramIconsMetadata(
   SearchIconPath = "pack://application:,,,/NationalInstruments.DAQmx.SystemDesign.Plugin;component/Resources/NineGridImages/Palette_StrainAndBridge_40x40.xml",
   PartsViewIconPath = "pack://application:,,,/NationalInstruments.DAQmx.SystemDesign.Plugin;component/Resources/NineGridImages/PartsView_StrainAndBridge_24x24.xml",
   IconViewIconPath = "pack://application:,,,/NationalInstruments.DAQmx.SystemDesign.Plugin;component/Resources/NineGridImages/Palette_StrainAndBridge_40x40.xml"
			)]
	[WithContextHelpMetadata("9235", "Model")]
	[PartMetadata("LicenseIdentifier", "{D040593E-F184-4AE5-9FEF-C98560B096D8}")]
	public class NI9235_7381DisplayInfo : ICatalogMetadataAddendum<NI9235_7381CatalogItem> { }
}
