using System.ComponentModel.Composition;
using NationalInstruments.SourceModel;
using NationalInstruments.SystemDiagram.SourceModel;
using NationalInstruments.DAQmx.SystemDesign.SystemModel;
using NationalInstruments.MetaDiagram.SourceModel;

namespace NationalInstruments.DAQmx.SystemDesign.SystemDiagram
{
  /// <summary> The following contains the disply information for the PXI_4472 to identify
  ///   icons for search and parts list</summary>
  [PartMetadata("LicenseIdentifier", "{D040593E-F184-4AE5-9FEF-C98560B096D8}")]
  [AddMetadataToCatalog(typeof(MIVETEC4472_2EB0DisplayInfo))]
  [WithPaletteDisplayInfoMetadata(typeof(MIVETEC4472_2EB0DisplayInfo), "MIVETEC4472_2EB0",
    SmallIconPath = "pack://application:,,,/NationalInstruments.DAQmx.SystemDesign.Plugin;component/Resources/NineGridImages/TableView_GenericImage_16x16.xml",
    PaletteIconPath = "pack://application:,,,/NationalInstruments.DAQmx.SystemDesign.Plugin;component/Resources/NineGridImages/Palette_GenericImage_40x40.xml",
    ParentCategory = typeof(DAQmxHiddenPaletteCategory),
    Weight = 0.021)]
  [WithDiagramIconsMetadata(
    SearchIconPath = "pack://application:,,,/NationalInstruments.DAQmx.SystemDesign.Plugin;component/Resources/NineGridImages/Palette_GenericImage_40x40.xml",
    PartsViewIconPath = "pack://application:,,,/NationalInstruments.DAQmx.SystemDesign.Plugin;component/Resources/NineGridImages/PartsView_GenericImage_24x24.xml",
    IconViewIconPath = "pack://application:,,,/NationalInstruments.DAQmx.SystemDesign.Plugin;component/Resources/NineGridImages/IconView_GenericImage_160x160.xml")]
  [WithContextHelpMetadata("PXI-4472", "Model")]
  public class MIVETEC4472_2EB0DisplayInfo : ICatalogMetadataAddendum<MIVETEC4472_2EB0CatalogItem>
  {
  }
}
