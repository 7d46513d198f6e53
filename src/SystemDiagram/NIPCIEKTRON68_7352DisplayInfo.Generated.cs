/*
 * Attaches catalog display metadata to NIPCIEKTRON68_7352CatalogItem entirely through attributes
 * on an empty class; the generic argument of ICatalogMetadataAddendum names that item. Both
 * AddMetadataToCatalog and WithPaletteDisplayInfoMetadata name this same class, and the palette
 * name string matches the item's prefix.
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
    /// Weight 0.057 is the lowest in this set, one 0.001 step below NIUSB6212RTSI_735C. Unlike the
    /// other entries without a LicenseIdentifier, the parts view here uses the 24x24 generic image.
    /// The search icon repeats the 40x40 palette image, and context help is suppressed.
    /// </summary>
    [AddMetadataToCatalog(typeof(NIPCIEKTRON68_7352DisplayInfo))]
    [WithPaletteDisplayInfoMetadata(typeof(NIPCIEKTRON68_7352DisplayInfo), "NIPCIEKTRON68_7352", SmallIconPath = "pack://application:,,,/NationalInstruments.DAQmx.SystemDesign.Plugin;component/Resources/NineGridImages/TableView_GenericImage_16x16.xml", PaletteIconPath = "pack://application:,,,/NationalInstruments.DAQmx.SystemDesign.Plugin;component/Resources/NineGridImages/Palette_GenericImage_40x40.xml", ParentCategory = typeof(DAQmxHiddenPaletteCategory), Weight = 0.057)]
    [WithDiagramIconsMetadata(
        SearchIconPath = "pack://application:,,,/NationalInstruments.DAQmx.SystemDesign.Plugin;component/Resources/NineGridImages/Palette_GenericImage_40x40.xml",
        PartsViewIconPath = "pack://application:,,,/NationalInstruments.DAQmx.SystemDesign.Plugin;component/Resources/NineGridImages/PartsView_GenericImage_24x24.xml",
        IconViewIconPath = "pack://application:,,,/NationalInstruments.DAQmx.SystemDesign.Plugin;component/Resources/NineGridImages/IconView_GenericImage_160x160.xml"
        )]
    [WithContextHelpMetadata("Suppressed", "Model")]
    public class NIPCIEKTRON68_7352DisplayInfo : ICatalogMetadataAddendum<NIPCIEKTRON68_7352CatalogItem>
    {
    }
}
