/*
 * Declares how NI9234_7263CatalogItem is shown in the palette and diagram, using only attributes
 * on an empty ICatalogMetadataAddendum implementation. WithPaletteDisplayInfoMetadata gives the
 * palette name, the 16x16 small icon, the 40x40 palette icon, the parent category and the Weight.
 * WithDiagramIconsMetadata supplies the search, parts-view and icon-view images.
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
	/// Weight is 0.005 under the sound and vibration category, and the search and icon-view images
	/// reuse the 40x40 palette resource. The help metadata names 9234 and Model with no connector
	/// string.
	/// </summary>
	[AddMetadataToCatalog(typeof(NI9234_7263DisplayInfo))]
	[WithPaletteDisplayInfoMetadata(typeof(NI9234_7263DisplayInfo), "NI9234_7263",
		SmallIconPath = "pack://application:,,,/NationalInstruments.DAQmx.SystemDesign.Plugin;component/Resources/NineGridImages/TableView_SoundAndVibration_16x16.xml",
		PaletteIconPath = "pack://application:,,,/NationalInstruments.DAQmx.SystemDesign.Plugin;component/Resources/NineGridImages/Palette_SoundAndVibration_40x40.xml",
		ParentCategory = typeof(CSeriesSoundAndVibrationPaletteCategory),
		Weight = 0.005
		)]
	[WithDiagramIconsMetadata(
   SearchIconPath = "pack://application:,,,/NationalInstruments.DAQmx.SystemDesign.Plugin;component/Resources/NineGridImages/Palette_SoundAndVibration_40x40.xml",
   PartsViewIconPath = "pack://application:,,,/NationalInstruments.DAQmx.SystemDesign.Plugin;component/Resources/NineGridImages/PartsView_SoundAndVibration_24x24.xml",
   IconViewIconPath = "pack://application:,,,/NationalInstruments.DAQmx.SystemDesign.Plugin;component/Resources/NineGridImages/Palette_SoundAndVibration_40x40.xml"
			)]
	[WithContextHelpMetadata("9234", "Model")]
	[PartMetadata("LicenseIdentifier", "{D040593E-F184-4AE5-9FEF-C98560B096D8}")]
	public class NI9234_7263DisplayInfo : ICatalogMetadataAddendum<NI9234_7263CatalogItem> { }
}
