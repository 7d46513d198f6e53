/*
 * Declares, purely as attributes, how NIPXIe6341_742AC4C4CatalogItem appears in the palette, in
 * the diagram views and in context help. The class stays empty: ICatalogMetadataAddendum links it
 * to the catalog item, and AddMetadataToCatalog names this type as the metadata holder. A
 * LicenseIdentifier entry is added as MEF part metadata. The catalog, not this code, reads and
 * applies all of these values.
 */
using System.Windows.Markup;
using System.ComponentModel.Composition;
using NationalInstruments.DAQmx.SystemDesign.SctWindow.Plugin.DefaultInstantiation;
using NationalInstruments.DAQmx.SystemDesign.SystemModel;
using NationalInstruments.MetaDiagram.SourceModel;
using NationalInstruments.SourceModel;
using NationalInstruments.SystemDiagram.Design;
using NationalInstruments.SystemDiagram.SourceModel;

namespace NationalInstruments.DAQmx.SystemDesign.SystemDiagram
{
	/// <summary>
	/// The LicenseIdentifier GUID is the same one carried by the other licensed entries here.
	/// Weight 0.03 lies between 0.029 and 0.031, and help is keyed by PXIe-6341 with Model.
	/// </summary>
	[PartMetadata("LicenseIdentifier", "{D040593E-F184-4AE5-9FEF-C98560B096D8}")]
	[AddMetadataToCatalog(typeof(NIPXIe6341_742AC4C4DisplayInfo))]
    [WithPaletteDisplayInfoMetadata(typeof(NIPXIe6341_742AC4C4DisplayInfo), "NIPXIe6341_742AC4C4", PaletteIconPath = "pack://application:,,,/NationalInstruments.DAQmx.SystemDesign.Plugin;component/Resources/NineGridImages/Palette_MultifunctionIO_40x40.xml", ParentCategory = typeof(PxiMultifunctionIOPaletteCategory), Weight = 0.03, SmallIconPath = "pack://application:,,,/NationalInstruments.DAQmx.SystemDesign.Plugin;component/Resources/NineGridImages/TableView_MultifunctionIO_16x16.xml")]
    [WithDiagramIconsMetadata(SearchIconPath = "pack://application:,,,/NationalInstruments.DAQmx.SystemDesign.Plugin;component/Resources/NineGridImages/Palette_MultifunctionIO_40x40.xml", PartsViewIconPath = "pack://application:,,,/NationalInstruments.DAQmx.SystemDesign.Plugin;component/Resources/NineGridImages/PartsView_MultifunctionIO_24x24.xml", IconViewIconPath = "pack://application:,,,/NationalInstruments.DAQmx.SystemDesign.Plugin;component/Resources/NineGridImages/Palette_MultifunctionIO_40x40.xml")]
    [WithContextHelpMetadata("PXIe-6341", "Model")]
	public class NIPXIe6341_742AC4C4DisplayInfo : ICatalogMetadataAddendum<NIPXIe6341_742AC4C4CatalogItem>
	{
	}
}
