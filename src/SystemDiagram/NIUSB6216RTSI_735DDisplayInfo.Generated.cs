/*
 * Carries catalog display metadata for NIUSB6216RTSI_735DCatalogItem only as attributes on an
 * empty class, with the ICatalogMetadataAddendum generic argument choosing the item. The palette
 * name string matches that item's prefix, and both typeof arguments name this class.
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
    /// Weight 0.059 lies between NIUSB6212RTSI_735C at 0.058 and NIUSB6255OEM_735E at 0.06, in
    /// 0.001 steps that follow the suffix order. There is no LicenseIdentifier part metadata. The
    /// search icon repeats the 40x40 palette image, the parts view uses the 40x40 image, and
    /// context help is suppressed.
    /// </summary>
    [AddMetadataToCatalog(typeof(NIUSB6216RTSI_735DDisplayInfo))]
    [WithPaletteDisplayInfoMetadata(typeof(NIUSB6216RTSI_735DDisplayInfo), "NIUSB6216RTSI_735D", SmallIconPath = "pack://application:,,,/NationalInstruments.DAQmx.SystemDesign.Plugin;component/Resources/NineGridImages/TableView_GenericImage_16x16.xml", PaletteIconPath = "pack://application:,,,/NationalInstruments.DAQmx.SystemDesign.Plugin;component/Resources/NineGridImages/Palette_GenericImage_40x40.xml", ParentCategory = typeof(DAQmxHiddenPaletteCategory), Weight = 0.059)]
    [WithDiagramIconsMetadata(
        SearchIconPath = "pack://application:,,,/NationalInstruments.DAQmx.SystemDesign.Plugin;component/Resources/NineGridImages/Palette_GenericImage_40x40.xml",
        PartsViewIconPath = "pack://application:,,,/NationalInstruments.DAQmx.SystemDesign.Plugin;component/Resources/NineGridImages/PartsView_GenericImage_40x40.xml",
        IconViewIconPath = "pack://application:,,,/NationalInstruments.DAQmx.SystemDesign.Plugin;component/Resources/NineGridImages/IconView_GenericImage_160x160.xml"
        )]
    [WithContextHelpMetadata("Suppressed", "Model")]
    public class NIUSB6216RTSI_735DDisplayInfo : ICatalogMetadataAddendum<NIUSB6216RTSI_735DCatalogItem>
    {
    }
}
