/*
 * Attaches palette, icon, category and context help metadata to the NI9402_7337 catalog item. The
 * metadata is held wholly in attributes on an empty class that implements
 * ICatalogMetadataAddendum<NI9402_7337CatalogItem>, and no member is declared beside them.
 */
using System.ComponentModel.Composition;
using NationalInstruments.MetaDiagram.SourceModel;
using NationalInstruments.SourceModel;
using NationalInstruments.SystemDiagram.SourceModel;
using NationalInstruments.DAQmx.SystemDesign.SystemModel;

namespace NationalInstruments.DAQmx.SystemDesign.SystemDiagram
{
    /// <summary>
    /// Weight .004 is the highest digital I/O weight among these declarations. The help attribute
    /// takes the two-argument form with "9402" and "Model", and every icon string is a WPF pack URI
    /// that must match a resource path in the plugin assembly.
    /// </summary>
    [PartMetadata("LicenseIdentifier", "{D040593E-F184-4AE5-9FEF-C98560B096D8}")]
    [AddMetadataToCatalog(typeof(NI9402_7337DisplayInfo))]
    [WithPaletteDisplayInfoMetadata(typeof(NI9402_7337DisplayInfo), "NI9402_7337", SmallIconPath = @"pack://application:,,,/NationalInstruments.DAQmx.SystemDesign.Plugin;component/Resources/NineGridImages/TableView_DigitalIO_16x16.xml", PaletteIconPath = @"pack://application:,,,/NationalInstruments.DAQmx.SystemDesign.Plugin;component/Resources/NineGridImages/Palette_DigitalIO_40x40.xml", ParentCategory = typeof(NationalInstruments.SystemDiagram.Design.CSeriesDigitalIOPaletteCategory), Weight = .004)]
    [WithDiagramIconsMetadata(SearchIconPath = @"pack://application:,,,/NationalInstruments.DAQmx.SystemDesign.Plugin;component/Resources/NineGridImages/Palette_DigitalIO_40x40.xml", PartsViewIconPath = @"pack://application:,,,/NationalInstruments.DAQmx.SystemDesign.Plugin;component/Resources/NineGridImages/PartsView_DigitalIO_24x24.xml", IconViewIconPath = @"pack://application:,,,/NationalInstruments.DAQmx.SystemDesign.Plugin;component/Resources/NineGridImages/Palette_DigitalIO_40x40.xml")]
    [WithContextHelpMetadata("9402", "Model")]
    public class NI9402_7337DisplayInfo : ICatalogMetadataAddendum<NI9402_7337CatalogItem>
    {
    }

}
