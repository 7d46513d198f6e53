/*
 * Attaches palette, icon, help and license metadata to NI9422_72BACatalogItem using only
 * attributes; the class itself has no members. AddMetadataToCatalog names this same class, so
 * moving the attributes to another type needs that typeof updated too.
 */
using System.ComponentModel.Composition;
using NationalInstruments.DAQmx.SystemDesign.SystemModel;
using NationalInstruments.MetaDiagram.SourceModel;
using NationalInstruments.SourceModel;
using NationalInstruments.SystemDiagram.Design;
using NationalInstruments.SystemDiagram.SourceModel;

namespace NationalInstruments.DAQmx.SystemDesign.SystemDiagram
{
	#region NI9422_72BA
	/// <summary>
	/// Context help uses only the "9422" and "Model" arguments, with no terminal variant, as for
	/// other single-variant modules here. The palette name literal must match "NI9422_72BA" by
	/// hand, and the weight is 0.009.
	/// </summary>
	[PartMetadata("LicenseIdentifier", "{D040593E-F184-4AE5-9FEF-C98560B096D8}")]
	[AddMetadataToCatalog(typeof(NI9422_72BADisplayInfo))]
	[WithPaletteDisplayInfoMetadata(typeof(NI9422_72BADisplayInfo), "NI9422_72BA", SmallIconPath = "pack://application:,,,/NationalInstruments.DAQmx.SystemDesign.Plugin;component/Resources/NineGridImages/TableView_DigitalInput_16x16.xml", PaletteIconPath = "pack://application:,,,/NationalInstruments.DAQmx.SystemDesign.Plugin;component/Resources/NineGridImages/Palette_DigitalInput_40x40.xml", ParentCategory = typeof(CSeriesDigitalIOPaletteCategory), Weight = 0.009)]
	[WithDiagramIconsMetadata(SearchIconPath = "pack://application:,,,/NationalInstruments.DAQmx.SystemDesign.Plugin;component/Resources/NineGridImages/Palette_DigitalInput_40x40.xml", PartsViewIconPath = "pack://application:,,,/NationalInstruments.DAQmx.SystemDesign.Plugin;component/Resources/NineGridImages/PartsView_DigitalInput_24x24.xml", IconViewIconPath = "pack://application:,,,/NationalInstruments.DAQmx.SystemDesign.Plugin;component/Resources/NineGridImages/Palette_DigitalInput_40x40.xml")]
	[WithContextHelpMetadata("9422", "Model")]
	public class NI9422_72BADisplayInfo : ICatalogMetadataAddendum<NI9422_72BACatalogItem>
	{
	}
	#endregion
}
