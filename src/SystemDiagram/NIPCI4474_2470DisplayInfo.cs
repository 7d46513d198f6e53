using System.ComponentModel.Composition;
using NationalInstruments.SourceModel;
using NationalInstruments.SystemDiagram.SourceModel;
using NationalInstruments.DAQmx.SystemDesign.SystemModel;
using NationalInstruments.MetaDiagram.SourceModel;

namespace NationalInstruments.DAQmx.SystemDesign.SystemDiagram
{
  /// <summary> The following contains the disply information for the PCI_4474 to identify
  ///   icons for search and parts list</summary>
  [AddMetadataToCatalog(typeof(NIPCI4474_2470DisplayInfo))]
  [WithPaletteDisplayInfoMetadata(typeof(NIPCI4474_2470DisplayInfo), "NIPCI4474_2470",
    SmallIconPath = "pack://application:,,,/NationalInstruments.DAQmx.SystemDesign.Plugin;component/Resources/NineGridImages/TableView_GenericImage_16x16.xml",
    PaletteIconPath = "pack://application:,,,/NationalInstruments.DAQmx.SystemDesign.Plugin;component/Resources/NineGridImages/Palette_GenericImage_40x40.xml",
    ParentCategory = typeof(DAQmxHiddenPaletteCategory),
    Weight = 0.017)]
  [WithDiagramIconsMetadata(
    SearchIconPath = "pack://application:,,,/NationalInstruments.DAQmx.SystemDesign.Plugin;component/Resources/NineGridImages/Palette_GenericImage_40x40.xml",
    PartsViewIconPath = "pack://application:,,,/NationalInstruments.DAQmx.SystemDesign.Plugin;component/Resources/NineGridImages/PartsView_GenericImage_24x24.xml",
    IconViewIconPath = "pack://application:,,,/NationalInstruments.DAQmx.SystemDesign.Plugin;component/Resources/NineGridImages/IconView_GenericImage_160x160.xml")]
  [WithContextHelpMetadata("Suppressed", "Model")]
  public class NIPCI4474_2470DisplayInfo : ICatalogMetadataAddendum<NIPCI4474_2470CatalogItem>
  {
  }
}
