/*
 * Gives NIPCI6123_27A0CatalogItem its system-diagram appearance through attributes on an empty
 * class. The generic argument of ICatalogMetadataAddendum selects the catalog item that this
 * metadata extends.
 */
using System.ComponentModel.Composition;
using NationalInstruments.DAQmx.SystemDesign.SystemModel;
using NationalInstruments.MetaDiagram.SourceModel;
using NationalInstruments.SourceModel;
using NationalInstruments.SystemDesign;
using NationalInstruments.SystemDiagram.SourceModel;

namespace NationalInstruments.DAQmx.SystemDesign.SystemDiagram
{
    /// <summary>
    /// Weight is 0.006 within DesktopMultifunctionIOPaletteCategory. If a new entry is added to
    /// this category, its Weight decides where it sits relative to these values. The search and
    /// icon-view paths point at the same 40x40 palette image, and the context help uses "PCI-6123"
    /// with "Model".
    /// </summary>
    [AddMetadataToCatalog(typeof(NIPCI6123_27A0DisplayInfo))]
    [WithPaletteDisplayInfoMetadata(
        typeof(NIPCI6123_27A0DisplayInfo),
        "NIPCI6123_27A0",
        SmallIconPath = "pack://application:,,,/NationalInstruments.DAQmx.SystemDesign.Plugin;component/Resources/NineGridImages/TableView_MultifunctionIO_16x16.xml",
        PaletteIconPath = "pack://application:,,,/NationalInstruments.DAQmx.SystemDesign.Plugin;component/Resources/NineGridImages/Palette_MultifunctionIO_40x40.xml",
        ParentCategory = typeof(NationalInstruments.SystemDiagram.Design.DesktopMultifunctionIOPaletteCategory),
        Weight = 0.006)]
    [WithDiagramIconsMetadata(
        SearchIconPath = "pack://application:,,,/NationalInstruments.DAQmx.SystemDesign.Plugin;component/Resources/NineGridImages/Palette_MultifunctionIO_40x40.xml",
        PartsViewIconPath = "pack://application:,,,/NationalInstruments.DAQmx.SystemDesign.Plugin;component/Resources/NineGridImages/PartsView_MultifunctionIO_24x24.xml",
        IconViewIconPath = "pack://application:,,,/NationalInstruments.DAQmx.SystemDesign.Plugin;component/Resources/NineGridImages/Palette_MultifunctionIO_40x40.xml")]
    [WithContextHelpMetadata("PCI-6123", "Model")]
    public class NIPCI6123_27A0DisplayInfo : ICatalogMetadataAddendum<NIPCI6123_27A0CatalogItem>
    {
    }
}
