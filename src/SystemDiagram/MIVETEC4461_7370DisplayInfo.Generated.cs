using System.ComponentModel.Composition;
using NationalInstruments.DAQmx.SystemDesign.SystemModel;
using System.Windows;
using NationalInstruments.SourceModel;
using NationalInstruments.SystemDiagram.SourceModel;
using NationalInstruments.MetaDiagram.SourceModel;
using NationalInstruments.DAQmx.SystemDesign.Plugin;
 
namespace NationalInstruments.DAQmx.SystemDesign.SystemDiagram
{
    /// <summary>
    /// This entry, unlike most in this set, carries LicenseIdentifier part metadata. It uses the
    /// same identifier as the NI9263BNC_737C and NI9219withLEMO_739E entries. The attributes bind
    /// to MIVETEC4461_7370CatalogItem with weight 0.066 in DAQmxHiddenPaletteCategory. The parts view
    /// uses the 24x24 generic image instead of the 40x40 one. The search icon repeats the palette
    /// image.
    /// </summary>
    [PartMetadata("LicenseIdentifier", "{D040593E-F184-4AE5-9FEF-C98560B096D8}")]
    [AddMetadataToCatalog(typeof(MIVETEC4461_7370DisplayInfo))]
    [WithPaletteDisplayInfoMetadata(typeof(MIVETEC4461_7370DisplayInfo), "MIVETEC4461_7370", SmallIconPath = "pack://application:,,,/NationalInstruments.DAQmx.SystemDesign.Plugin;component/Resources/NineGridImages/TableView_GenericImage_16x16.xml", PaletteIconPath = "pack://application:,,,/NationalInstruments.DAQmx.SystemDesign.Plugin;component/Resources/NineGridImages/Palette_GenericImage_40x40.xml", ParentCategory = typeof(DAQmxHiddenPaletteCategory), Weight = 0.066)]
    [WithDiagramIconsMetadata(
        SearchIconPath = "pack://application:,,,/NationalInstruments.DAQmx.SystemDesign.Plugin;component/Resources/NineGridImages/Palette_GenericImage_40x40.xml",
        PartsViewIconPath = "pack://application:,,,/NationalInstruments.DAQmx.SystemDesign.Plugin;component/Resources/NineGridImages/PartsView_GenericImage_24x24.xml",
        IconViewIconPath = "pack://application:,,,/NationalInstruments.DAQmx.SystemDesign.Plugin;component/Resources/NineGridImages/IconView_GenericImage_160x160.xml"
        )]
    [WithContextHelpMetadata("Suppressed", "Model")]
    public class MIVETEC4461_7370DisplayInfo : ICatalogMetadataAddendum<MIVETEC4461_7370CatalogItem>
    {
    }
}
