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
///<summary>Display Info class for <see cref = "NationalInstruments.DAQmx.SystemDesign.SystemModel.NIUSB6361MassTermination_759DCatalogItem"/> elements that describe product NIUSB-6361 Mass Terminations.</summary>
	[PartMetadata("LicenseIdentifier", "{D040593E-F184-4AE5-9FEF-C98560B096D8}")]
	[AddMetadataToCatalog(typeof(NIUSB6361MassTermination_759DDisplayInfo))]
	[WithPaletteDisplayInfoMetadata(typeof(NIUSB6361MassTermination_759DDisplayInfo), "NIUSB6361MassTermination_759D", SmallIconPath = "pack://application:,,,/NationalInstruments.DAQmx.SystemDesign.Plugin;component/Resources/NineGridImages/TableView_USBDevices_16x16.xml", PaletteIconPath = "pack://application:,,,/NationalInstruments.DAQmx.SystemDesign.Plugin;component/Resources/NineGridImages/Palette_USBDevices_40x40.xml", ParentCategory = typeof(DesktopMultifunctionIOPaletteCategory), Weight = 0.095)]//$NON-NLS-5$
	[WithDiagramIconsMetadata(SearchIconPath = "pack://application:,,,/NationalInstruments.DAQmx.SystemDesign.Plugin;component/Resources/NineGridImages/Palette_USBDevices_40x40.xml", PartsViewIconPath = "pack://application:,,,/NationalInstruments.DAQmx.SystemDesign.Plugin;component/Resources/NineGridImages/PartsView_USBDevices_40x40.xml", IconViewIconPath = "pack://application:,,,/NationalInstruments.DAQmx.SystemDesign.Plugin;component/Resources/NineGridImages/IconView_USBDevicesMassTermBlue_160x160.xml")]//$NON-NLS-3$//$NON-NLS-2$//$NON-NLS-1$
	[WithContextHelpMetadata("USB-6361", "Model", null, "MassTerm")]
public class NIUSB6361MassTermination_759DDisplayInfo : ICatalogMetadataAddendum<NIUSB6361MassTermination_759DCatalogItem>
{
}
}
