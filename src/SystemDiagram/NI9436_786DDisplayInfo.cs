/*
 * Declares the palette entry, icon paths, help keys and license tag for NI9436_786DCatalogItem
 * with attributes only; nothing is implemented in the class body. Adding a member would not change
 * the metadata, which lives entirely in the attributes.
 */
using System.ComponentModel.Composition;
using NationalInstruments.DAQmx.SystemDesign.SystemModel;
using NationalInstruments.MetaDiagram.SourceModel;
using NationalInstruments.SourceModel;
using NationalInstruments.SystemDiagram.Design;
using NationalInstruments.SystemDiagram.SourceModel;

namespace NationalInstruments.DAQmx.SystemDesign.SystemDiagram
{
	#region NI9436_786D
	/// <summary>
	/// Pack URIs here resolve into the NationalInstruments.DAQmx.SystemDesign.Plugin assembly's
	/// Resources/NineGridImages folder, so renaming that assembly or folder breaks every icon path.
	/// Weight is 0.015, and context help uses "9436" with "Model".
	/// </summary>
	[PartMetadata("LicenseIdentifier", "{D040593E-F184-4AE5-9FEF-C98560B096D8}")]
	[AddMetadataToCatalog(typeof(NI9436_786DDisplayInfo))]
	[WithPaletteDisplayInfoMetadata(typeof(NI9436_786DDisplayInfo), "NI9436_786D", SmallIconPath = "pack://application:,,,/NationalInstruments.DAQmx.SystemDesign.Plugin;component/Resources/NineGridImages/TableView_DigitalInput_16x16.xml", PaletteIconPath = "pack://application:,,,/NationalInstruments.DAQmx.SystemDesign.Plugin;component/Resources/NineGridImages/Palette_DigitalInput_40x40.xml", ParentCategory = typeof(CSeriesDigitalIOPaletteCategory), Weight = 0.015)]
	[WithDiagramIconsMetadata(SearchIconPath = "pack://application:,,,/NationalInstruments.DAQmx.SystemDesign.Plugin;component/Resources/NineGridImages/Palette_DigitalInput_40x40.xml", PartsViewIconPath = "pack://application:,,,/NationalInstruments.DAQmx.SystemDesign.Plugin;component/Resources/NineGridImages/PartsView_DigitalInput_24x24.xml", IconViewIconPath = "pack://application:,,,/NationalInstruments.DAQmx.SystemDesign.Plugin;component/Resources/NineGridImages/Palette_DigitalInput_40x40.xml")]
	[WithContextHelpMetadata("9436", "Model")]
	public class NI9436_786DDisplayInfo : ICatalogMetadataAddendum<NI9436_786DCatalogItem>
	{
	}
	#endregion
}
