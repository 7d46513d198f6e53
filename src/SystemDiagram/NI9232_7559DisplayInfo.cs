/*
 * Attaches attribute-only display metadata to NI9232_7559CatalogItem, sharing icons, parent
 * category and license GUID with NI9232BNC_7868. The pack URIs are string literals in every
 * attribute, so a change to one of them has to be repeated by hand in each class that uses it.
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
	/// Weight is 0.003 in the sound and vibration category. The fourth help argument is ScrewTerm,
	/// which matches NI9230_77CE rather than the BNC variants.
	/// </summary>
	[AddMetadataToCatalog(typeof(NI9232_7559DisplayInfo))]
	[WithPaletteDisplayInfoMetadata(typeof(NI9232_7559DisplayInfo), "NI9232_7559",
		SmallIconPath = "pack://application:,,,/NationalInstruments.DAQmx.SystemDesign.Plugin;component/Resources/NineGridImages/TableView_SoundAndVibration_16x16.xml",
		PaletteIconPath = "pack://application:,,,/NationalInstruments.DAQmx.SystemDesign.Plugin;component/Resources/NineGridImages/Palette_SoundAndVibration_40x40.xml",
		ParentCategory = typeof(CSeriesSoundAndVibrationPaletteCategory),
		Weight = 0.003
		)]
	[WithDiagramIconsMetadata(
   SearchIconPath = "pack://application:,,,/NationalInstruments.DAQmx.SystemDesign.Plugin;component/Resources/NineGridImages/Palette_SoundAndVibration_40x40.xml",
   PartsViewIconPath = "pack://application:,,,/NationalInstruments.DAQmx.SystemDesign.Plugin;component/Resources/NineGridImages/PartsView_SoundAndVibration_24x24.xml",
   IconViewIconPath = "pack://application:,,,/NationalInstruments.DAQmx.SystemDesign.Plugin;component/Resources/NineGridImages/Palette_SoundAndVibration_40x40.xml"
			)]
	[WithContextHelpMetadata("9232", "Model", "", "ScrewTerm")]
	[PartMetadata("LicenseIdentifier", "{D040593E-F184-4AE5-9FEF-C98560B096D8}")]
	public class NI9232_7559DisplayInfo : ICatalogMetadataAddendum<NI9232_7559CatalogItem> { }
}
