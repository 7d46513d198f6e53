/*
 * Supplies display metadata for the NISimulatedDAQDevice_7870CatalogItem type through attributes
 * alone, because the class body is empty. The generic argument of ICatalogMetadataAddendum names
 * the catalog item these attributes describe. Unlike every other display info type here, it
 * carries no LicenseIdentifier part metadata, only palette, icon and context help attributes.
 */
using ComponentModels.PaletteInfo;
using NationalInstruments.DAQmx.SystemDesign.SystemModel;
using NationalInstruments.MetaDiagram.SourceModel;
using NationalInstruments.SourceModel;
using NationalInstruments.SystemDiagram.SourceModel;
using System.ComponentModel.Composition;

namespace NationalInstruments.DAQmx.SystemDesign.SystemDiagram
    {
    /// <summary>
    /// Both typeof arguments name this class, so a rename must update them too.
    /// DAQmxHiddenPaletteCategory matches the FD types. This type differs from them in its help
    /// key, Suppressed, and in its parts view image, which is 40x40 rather than 24x24.
    /// </summary>
    [AddMetadataToCatalog(typeof(NISimulatedDAQDevice_7870DisplayInfo))]
    [WithPaletteDisplayInfoMetadata(typeof(NISimulatedDAQDevice_7870DisplayInfo), "NISimulatedDAQDevice_7870", SmallIconPath = "pack://application:,,,/NationalInstruments.DAQmx.SystemDesign.Plugin;component/Resources/NineGridImages/TableView_GenericImage_16x16.xml",
                                                                     PaletteIconPath = "pack://application:,,,/NationalInstruments.DAQmx.SystemDesign.Plugin;component/Resources/NineGridImages/Palette_GenericImage_40x40.xml",
                                                                     ParentCategory = typeof(DAQmxHiddenPaletteCategory), Weight=0.145)]
    [WithDiagramIconsMetadata(SearchIconPath = "pack://application:,,,/NationalInstruments.DAQmx.SystemDesign.Plugin;component/Resources/NineGridImages/Palette_GenericImage_40x40.xml",
                              PartsViewIconPath = "pack://application:,,,/NationalInstruments.DAQmx.SystemDesign.Plugin;component/Resources/NineGridImages/PartsView_GenericImage_40x40.xml",
                              IconViewIconPath = "pack://application:,,,/NationalInstruments.DAQmx.SystemDesign.Plugin;component/Resources/NineGridImages/IconView_GenericImage_160x160.xml")]
    [WithContextHelpMetadata("Suppressed", "Model")]
    public class NISimulatedDAQDevice_7870DisplayInfo :
        ICatalogMetadataAddendum<NISimulatedDAQDevice_7870CatalogItem>
        {
        }
    }
