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
	/// The class has no body because every detail lives in the attributes. The catalog reads them
	/// and attaches them to MIVETEC6289_70B3CatalogItem. The licence identifier is carried as part
	/// metadata. Weight 0.026 is the lowest in this set, so the entry sorts first under
	/// PxiMultifunctionIOPaletteCategory, ahead of 0.027. The palette, search and icon views share
	/// one 40x40 image, while the table and parts views use their own sizes.
	/// </summary>
	[PartMetadata("LicenseIdentifier", "{D040593E-F184-4AE5-9FEF-C98560B096D8}")]
	[AddMetadataToCatalog(typeof(MIVETEC6289_70B3DisplayInfo))]
    [WithPaletteDisplayInfoMetadata(typeof(MIVETEC6289_70B3DisplayInfo), "MIVETEC6289_70B3", PaletteIconPath = "pack://application:,,,/NationalInstruments.DAQmx.SystemDesign.Plugin;component/Resources/NineGridImages/Palette_MultifunctionIO_40x40.xml", ParentCategory = typeof(PxiMultifunctionIOPaletteCategory), Weight = 0.026, SmallIconPath = "pack://application:,,,/NationalInstruments.DAQmx.SystemDesign.Plugin;component/Resources/NineGridImages/TableView_MultifunctionIO_16x16.xml")]
    [WithDiagramIconsMetadata(SearchIconPath = "pack://application:,,,/NationalInstruments.DAQmx.SystemDesign.Plugin;component/Resources/NineGridImages/Palette_MultifunctionIO_40x40.xml", PartsViewIconPath = "pack://application:,,,/NationalInstruments.DAQmx.SystemDesign.Plugin;component/Resources/NineGridImages/PartsView_MultifunctionIO_24x24.xml", IconViewIconPath = "pack://application:,,,/NationalInstruments.DAQmx.SystemDesign.Plugin;component/Resources/NineGridImages/Palette_MultifunctionIO_40x40.xml")]
    [WithContextHelpMetadata("PXI-6289", "Model")]
	public class MIVETEC6289_70B3DisplayInfo : ICatalogMetadataAddendum<MIVETEC6289_70B3CatalogItem>
	{
	}
}
