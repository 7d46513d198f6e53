using NationalInstruments.DataManagement;
using NationalInstruments.DAQmx.SystemDesign.SystemModel;
using NationalInstruments.MetaDiagram.SourceModel;
using NationalInstruments.SourceModel;
using NationalInstruments.SourceModel.Persistence;
using NationalInstruments.SystemDiagram.Design;
using NationalInstruments.SystemDiagram.SourceModel;
using NationalInstruments.SystemManagement;
using System.ComponentModel.Composition;
using System.ComponentModel.Composition.Hosting;
using System.ComponentModel.Composition.Primitives;

#pragma warning disable 436

namespace NationalInstruments.DAQmx.SystemDesign.SystemDiagram
{
///<summary>Display Info class for <see cref = "NationalInstruments.DAQmx.SystemDesign.SystemModel.NIFD11634_7A1CCatalogItem"/> elements that describe product NIFD-11634.</summary>
	[PartMetadata("LicenseIdentifier", "{D040593E-F184-4AE5-9FEF-C98560B096D8}")]
	[AddMetadataToCatalog(typeof(NIFD11634_7A1CDisplayInfo))]
	[WithPaletteDisplayInfoMetadata(typeof(NIFD11634_7A1CDisplayInfo), "NIFD11634_7A1C", SmallIconPath = "pack://application:,,,/NationalInstruments.DAQmx.SystemDesign.Plugin;component/Resources/NineGridImages/TableView_FieldDAQ_16x16.xml", PaletteIconPath = "pack://application:,,,/NationalInstruments.DAQmx.SystemDesign.Plugin;component/Resources/NineGridImages/Palette_FieldDAQ_40x40.xml", ParentCategory = typeof(DesktopSoundAndVibrationPaletteCategory), Weight = 0)]//$NON-NLS-5$
	[WithDiagramIconsMetadata(SearchIconPath = "pack://application:,,,/NationalInstruments.DAQmx.SystemDesign.Plugin;component/Resources/NineGridImages/Palette_FieldDAQ_40x40.xml", PartsViewIconPath = "pack://application:,,,/NationalInstruments.DAQmx.SystemDesign.Plugin;component/Resources/NineGridImages/PartsView_FieldDAQ_40x40.xml", IconViewIconPath = "pack://application:,,,/NationalInstruments.DAQmx.SystemDesign.Plugin;component/Resources/NineGridImages/IconView_FieldDAQ_160x160.xml")]//$NON-NLS-3$//$NON-NLS-2$//$NON-NLS-1$
	[WithContextHelpMetadata("FD-11634", "Model")]
public class NIFD11634_7A1CDisplayInfo : ICatalogMetadataAddendum<NIFD11634_7A1CCatalogItem>
{
}
}
