/*
 * Describes NI9231_7931CatalogItem for the palette and diagram views through attributes only. The
 * type argument of ICatalogMetadataAddendum names the item, and AddMetadataToCatalog registers
 * this class as the source of the extra metadata. PartMetadata stamps the license identifier
 * shared by all the display-info classes here.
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
	/// The entry uses the sound and vibration icons and category with Weight 0.002, and the small
	/// icon is the 16x16 table-view resource. The help metadata is just the model string and Model,
	/// with no connector argument.
	/// </summary>
	[AddMetadataToCatalog(typeof(NI9231_7931DisplayInfo))]
	[WithPaletteDisplayInfoMetadata(typeof(NI9231_7931DisplayInfo), "NI9231_7931",
		SmallIconPath = "pack://application:,,,/NationalInstruments.DAQmx.SystemDesign.Plugin;component/Resources/NineGridImages/TableView_SoundAndVibration_16x16.xml",
		PaletteIconPath = "pack://application:,,,/NationalInstruments.DAQmx.SystemDesign.Plugin;component/Resources/NineGridImages/Palette_SoundAndVibration_40x40.xml",
		ParentCategory = typeof(CSeriesSoundAndVibrationPaletteCategory),
		Weight = 0.002
		)]
	[WithDiagramIconsMetadata(
   SearchIconPath = "pack://application:,,,/NationalInstruments.DAQmx.SystemDesign.Plugin;component/Resources/NineGridImages/Palette_SoundAndVibration_40x40.xml",
   PartsViewIconPath = "pack://application:,,,/NationalInstruments.DAQmx.SystemDesign.Plugin;component/Resources/NineGridImages/PartsView_SoundAndVibration_24x24.xml",
   IconViewIconPath = "pack://application:,,,/NationalInstruments.DAQmx.SystemDesign.Plugin;component/Resources/NineGridImages/Palette_SoundAndVibration_40x40.xml"
			)]
	[WithContextHelpMetadata("9231", "Model")]
	[PartMetadata("LicenseIdentifier", "{D040593E-F184-4AE5-9FEF-C98560B096D8}")]
	public class NI9231_7931DisplayInfo : ICatalogMetadataAddendum<NI9231_7931CatalogItem> { }
}
