/*
 * Provides palette, diagram icon and help metadata for NIUSB6281OEM_7363CatalogItem through
 * attributes on an empty class bound by the ICatalogMetadataAddendum generic argument. The palette
 * name string matches the item's prefix, and AddMetadataToCatalog names this same class.
 */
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
    /// Weight 0.064 lies between NIUSB6212OEM_7361 at 0.063 and NIUSB6289OEM_7364 at 0.065, in
    /// 0.001 steps that follow the suffix order, since no entry here uses suffix 7362. No
    /// LicenseIdentifier is given. The parts view uses the 40x40 image, and context help is
    /// suppressed.
    /// </summary>
    [AddMetadataToCatalog(typeof(NIUSB6281OEM_7363DisplayInfo))]
    [WithPaletteDisplayInfoMetadata(typeof(NIUSB6281OEM_7363DisplayInfo), "NIUSB6281OEM_7363", SmallIconPath = "pack://application:,,,/NationalInstruments.DAQmx.SystemDesign.Plugin;component/Resources/NineGridImages/TableView_GenericImage_16x16.xml", PaletteIconPath = "pack://application:,,,/NationalInstruments.DAQmx.SystemDesign.Plugin;component/Resources/NineGridImages/Palette_GenericImage_40x40.xml", ParentCategory = typeof(DAQmxHiddenPaletteCategory), Weight = 0.064)]
    [WithDiagramIconsMetadata(
        SearchIconPath = "pack://application:,,,/NationalInstruments.DAQmx.SystemDesign.Plugin;component/Resources/NineGridImages/Palette_GenericImage_40x40.xml",
        PartsViewIconPath = "pack://application:,,,/NationalInstruments.DAQmx.SystemDesign.Plugin;component/Resources/NineGridImages/PartsView_GenericImage_40x40.xml",
        IconViewIconPath = "pack://application:,,,/NationalInstruments.DAQmx.SystemDesign.Plugin;component/Resources/NineGridImages/IconView_GenericImage_160x160.xml"
        )]
    [WithContextHelpMetadata("Suppressed", "Model")]
    public class NIUSB6281OEM_7363DisplayInfo : ICatalogMetadataAddendum<NIUSB6281OEM_7363CatalogItem>
    {
    }
}
