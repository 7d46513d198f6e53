/*
 * Sets up the palette listing, diagram icons, context help and license tag for
 * NI9232BNC_7868CatalogItem. The class is empty and only carries these attributes. The palette
 * name string repeats the class stem NI9232BNC_7868, the same pattern every class here follows.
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
	/// Weight 0.004 is numerically just above NI9232_7559 at 0.003 within the sound and vibration
	/// category. The help keys are 9232 and Model, with an empty third argument and BNC as the
	/// fourth.
	/// </summary>
	[AddMetadataToCatalog(typeof(NI9232BNC_7868DisplayInfo))]
	[WithPaletteDisplayInfoMetadata(typeof(NI9232BNC_7868DisplayInfo), "NI9232BNC_7868",
		SmallIconPath = "pack://application:,,,/NationalInstruments.DAQmx.SystemDesign.Plugin;component/Resources/NineGridImages/TableView_SoundAndVibration_16x16.xml",
		PaletteIconPath = "pack://application:,,,/NationalInstruments.DAQmx.SystemDesign.Plugin;component/Resources/NineGridImages/Palette_SoundAndVibration_40x40.xml",
		ParentCategory = typeof(CSeriesSoundAndVibrationPaletteCategory),
		Weight = 0.004
		)]
	[WithDiagramIconsMetadata(
   SearchIconPath = "pack://application:,,,/NationalInstruments.DAQmx.SystemDesign.Plugin;component/Resources/NineGridImages/Palette_SoundAndVibration_40x40.xml",
   PartsViewIconPath = "pack://application:,,,/NationalInstruments.DAQmx.SystemDesign.Plugin;component/Resources/NineGridImages/PartsView_SoundAndVibration_24x24.xml",
   IconViewIconPath = "pack://application:,,,/NationalInstruments.DAQmx.SystemDesign.Plugin;component/Resources/NineGridImages/Palette_SoundAndVibration_40x40.xml"
			)]
	[WithContextHelpMetadata("9232", "Model", "", "BNC")]
	[PartMetadata("LicenseIdentifier", "{D040593E-F184-4AE5-9FEF-C98560B096D8}")]
	public class NI9232BNC_7868DisplayInfo : ICatalogMetadataAddendum<NI9232BNC_7868CatalogItem> { }
}
