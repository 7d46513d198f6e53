/*
 * Registers display metadata for NI9219_72CACatalogItem through attributes alone: palette name,
 * icons, parent category, help keys and a license identifier. AddMetadataToCatalog ties this
 * addendum type into the catalog, and the generic argument of ICatalogMetadataAddendum fixes which
 * item receives the values.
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
	/// Unlike the 9218 entries, WithContextHelpMetadata gets only the model string and Model, with
	/// no connector argument. The palette Weight is 0.002 in the strain, pressure and force
	/// category.
	/// </summary>
	[AddMetadataToCatalog(typeof(NI9219_72CADisplayInfo))]
	[WithPaletteDisplayInfoMetadata(typeof(NI9219_72CADisplayInfo), "NI9219_72CA",
		SmallIconPath = "pack://application:,,,/NationalInstruments.DAQmx.SystemDesign.Plugin;component/Resources/NineGridImages/TableView_StrainAndBridge_16x16.xml",
		PaletteIconPath = "pack://application:,,,/NationalInstruments.DAQmx.SystemDesign.Plugin;component/Resources/NineGridImages/Palette_StrainAndBridge_40x40.xml",
		ParentCategory = typeof(CSeriesStrainPressureAndForcePaletteCategory),
		Weight = 0.002
		)]
	[WithDiagramIconsMetadata(
   SearchIconPath = "pack://application:,,,/NationalInstruments.DAQmx.SystemDesign.Plugin;component/Resources/NineGridImages/Palette_StrainAndBridge_40x40.xml",
   PartsViewIconPath = "pack://application:,,,/NationalInstruments.DAQmx.SystemDesign.Plugin;component/Resources/NineGridImages/PartsView_StrainAndBridge_24x24.xml",
   IconViewIconPath = "pack://application:,,,/NationalInstruments.DAQmx.SystemDesign.Plugin;component/Resources/NineGridImages/Palette_StrainAndBridge_40x40.xml"
			)]
	[WithContextHelpMetadata("9219", "Model")]
	[PartMetadata("LicenseIdentifier", "{D040593E-F184-4AE5-9FEF-C98560B096D8}")]
	public class NI9219_72CADisplayInfo : ICatalogMetadataAddendum<NI9219_72CACatalogItem> { }
}
