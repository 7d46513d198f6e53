#pragma warning disable 1591

using NationalInstruments.DAQmx.SystemDesign.SystemModel;
using NationalInstruments.MetaDiagram.SourceModel;
using NationalInstruments.SourceModel;
using NationalInstruments.SystemDiagram.Design;
using NationalInstruments.SystemDiagram.SourceModel;

namespace NationalInstruments.DAQmx.SystemDesign.SystemDiagram
{
    //---------------------------------------------------------------------
    // This file contains symbol metadata for partial classes generated
    // by SystemDesign.  It is used to link a catalog item to a
    // PaletteDisplayInfo instance that gets generated in the SystemDiagram
    // plugin.  The design manager combines this addendum with the CatalogItem
    // class to create a full instance of the CatalogItem.
    //
    // This file must be compiled in the SystemDesign plugin for the SystemDiagram
    // plugin to have access to the metadata.
    //---------------------------------------------------------------------

    #region NIUSB6221_72DCDisplayInfo class

    /// <summary>
    /// Describes metadata to add to the NIUSB6221_72DCCatalogItem class.
    /// </summary>
    [AddMetadataToCatalog(typeof(NIUSB6221_72DCDisplayInfo))]
    [WithPaletteDisplayInfoMetadata(
        typeof(NIUSB6221_72DCDisplayInfo),
        "NIUSB6221_72DC",
        SmallIconPath = @"pack://application:,,,/NationalInstruments.DAQmx.SystemDesign.Plugin;component/Resources/NineGridImages/TableView_USBDevices_16x16.xml",
        PaletteIconPath = @"pack://application:,,,/NationalInstruments.DAQmx.SystemDesign.Plugin;component/Resources/NineGridImages/Palette_USBDevices_40x40.xml",
        ParentCategory = typeof(DesktopMultifunctionIOPaletteCategory),
        Weight = 0.063
    )]
    [WithDiagramIconsMetadata(
        SearchIconPath = @"pack://application:,,,/NationalInstruments.DAQmx.SystemDesign.Plugin;component/Resources/NineGridImages/Palette_USBDevices_40x40.xml",
        PartsViewIconPath = @"pack://application:,,,/NationalInstruments.DAQmx.SystemDesign.Plugin;component/Resources/NineGridImages/PartsView_USBDevices_40x40.xml",
        IconViewIconPath = @"pack://application:,,,/NationalInstruments.DAQmx.SystemDesign.Plugin;component/Resources/NineGridImages/IconView_USBDevicesLegacy_160x160.xml"
    )]
    [WithContextHelpMetadata("USB-6221", "Model", "", "ScrewTerm")]
    public class NIUSB6221_72DCDisplayInfo : ICatalogMetadataAddendum<NIUSB6221_72DCCatalogItem>
    {
    }

    #endregion

    #region NIUSB6221BNC_7345DisplayInfo class

    /// <summary>
    /// Describes metadata to add to the NIUSB6221BNC_7345CatalogItem class.
    /// </summary>
    [AddMetadataToCatalog(typeof(NIUSB6221BNC_7345DisplayInfo))]
    [WithPaletteDisplayInfoMetadata(
        typeof(NIUSB6221BNC_7345DisplayInfo),
        "NIUSB6221BNC_7345",
        SmallIconPath = @"pack://application:,,,/NationalInstruments.DAQmx.SystemDesign.Plugin;component/Resources/NineGridImages/TableView_USBDevices_16x16.xml",
        PaletteIconPath = @"pack://application:,,,/NationalInstruments.DAQmx.SystemDesign.Plugin;component/Resources/NineGridImages/Palette_USBDevices_40x40.xml",
        ParentCategory = typeof(DesktopMultifunctionIOPaletteCategory),
        Weight = 0.064
    )]
    [WithDiagramIconsMetadata(
        SearchIconPath = @"pack://application:,,,/NationalInstruments.DAQmx.SystemDesign.Plugin;component/Resources/NineGridImages/Palette_USBDevices_40x40.xml",
        PartsViewIconPath = @"pack://application:,,,/NationalInstruments.DAQmx.SystemDesign.Plugin;component/Resources/NineGridImages/PartsView_USBDevices_40x40.xml",
        IconViewIconPath = @"pack://application:,,,/NationalInstruments.DAQmx.SystemDesign.Plugin;component/Resources/NineGridImages/IconView_USBDevicesBNC_160x160.xml"
    )]
    [WithContextHelpMetadata("USB-6221", "Model", "", "BNC")]
    public class NIUSB6221BNC_7345DisplayInfo : ICatalogMetadataAddendum<NIUSB6221BNC_7345CatalogItem>
    {
    }

    #endregion

    #region NIUSB6225_732FDisplayInfo class

    /// <summary>
    /// Describes metadata to add to the NIUSB6225_732FCatalogItem class.
    /// </summary>
    [AddMetadataToCatalog(typeof(NIUSB6225_732FDisplayInfo))]
    [WithPaletteDisplayInfoMetadata(
        typeof(NIUSB6225_732FDisplayInfo),
        "NIUSB6225_732F",
        SmallIconPath = @"pack://application:,,,/NationalInstruments.DAQmx.SystemDesign.Plugin;component/Resources/NineGridImages/TableView_USBDevices_16x16.xml",
        PaletteIconPath = @"pack://application:,,,/NationalInstruments.DAQmx.SystemDesign.Plugin;component/Resources/NineGridImages/Palette_USBDevices_40x40.xml",
        ParentCategory = typeof(DesktopMultifunctionIOPaletteCategory),
        Weight = 0.065
    )]
    [WithDiagramIconsMetadata(
        SearchIconPath = @"pack://application:,,,/NationalInstruments.DAQmx.SystemDesign.Plugin;component/Resources/NineGridImages/Palette_USBDevices_40x40.xml",
        PartsViewIconPath = @"pack://application:,,,/NationalInstruments.DAQmx.SystemDesign.Plugin;component/Resources/NineGridImages/PartsView_USBDevices_40x40.xml",
        IconViewIconPath = @"pack://application:,,,/NationalInstruments.DAQmx.SystemDesign.Plugin;component/Resources/NineGridImages/IconView_USBDevicesLegacy_160x160.xml"
    )]
    [WithContextHelpMetadata("USB-6225", "Model", "", "ScrewTerm")]
    public class NIUSB6225_732FDisplayInfo : ICatalogMetadataAddendum<NIUSB6225_732FCatalogItem>
    {
    }

    #endregion

    #region NIUSB6225MassTermination_7330DisplayInfo class

    /// <summary>
    /// Describes metadata to add to the NIUSB6225MassTermination_7330CatalogItem class.
    /// </summary>
    [AddMetadataToCatalog(typeof(NIUSB6225MassTermination_7330DisplayInfo))]
    [WithPaletteDisplayInfoMetadata(
        typeof(NIUSB6225MassTermination_7330DisplayInfo),
        "NIUSB6225MassTermination_7330",
        SmallIconPath = @"pack://application:,,,/NationalInstruments.DAQmx.SystemDesign.Plugin;component/Resources/NineGridImages/TableView_USBDevices_16x16.xml",
        PaletteIconPath = @"pack://application:,,,/NationalInstruments.DAQmx.SystemDesign.Plugin;component/Resources/NineGridImages/Palette_USBDevices_40x40.xml",
        ParentCategory = typeof(DesktopMultifunctionIOPaletteCategory),
        Weight = 0.066
    )]
    [WithDiagramIconsMetadata(
        SearchIconPath = @"pack://application:,,,/NationalInstruments.DAQmx.SystemDesign.Plugin;component/Resources/NineGridImages/Palette_USBDevices_40x40.xml",
        PartsViewIconPath = @"pack://application:,,,/NationalInstruments.DAQmx.SystemDesign.Plugin;component/Resources/NineGridImages/PartsView_USBDevices_40x40.xml",
        IconViewIconPath = @"pack://application:,,,/NationalInstruments.DAQmx.SystemDesign.Plugin;component/Resources/NineGridImages/IconView_USBDevicesLegacy_160x160.xml"
    )]
    [WithContextHelpMetadata("USB-6225", "Model", "", "MassTerm")]
    public class NIUSB6225MassTermination_7330DisplayInfo : ICatalogMetadataAddendum<NIUSB6225MassTermination_7330CatalogItem>
    {
    }

    #endregion
    
    #region NIUSB6229_72DEDisplayInfo class

    /// <summary>
    /// Describes metadata to add to the NIUSB6229_72DECatalogItem class.
    /// </summary>
    [AddMetadataToCatalog(typeof(NIUSB6229_72DEDisplayInfo))]
    [WithPaletteDisplayInfoMetadata(
        typeof(NIUSB6229_72DEDisplayInfo),
        "NIUSB6229_72DE",
        SmallIconPath = @"pack://application:,,,/NationalInstruments.DAQmx.SystemDesign.Plugin;component/Resources/NineGridImages/TableView_USBDevices_16x16.xml",
        PaletteIconPath = @"pack://application:,,,/NationalInstruments.DAQmx.SystemDesign.Plugin;component/Resources/NineGridImages/Palette_USBDevices_40x40.xml",
        ParentCategory = typeof(DesktopMultifunctionIOPaletteCategory),
        Weight = 0.067
    )]
    [WithDiagramIconsMetadata(
        SearchIconPath = @"pack://application:,,,/NationalInstruments.DAQmx.SystemDesign.Plugin;component/Resources/NineGridImages/Palette_USBDevices_40x40.xml",
        PartsViewIconPath = @"pack://application:,,,/NationalInstruments.DAQmx.SystemDesign.Plugin;component/Resources/NineGridImages/PartsView_USBDevices_40x40.xml",
        IconViewIconPath = @"pack://application:,,,/NationalInstruments.DAQmx.SystemDesign.Plugin;component/Resources/NineGridImages/IconView_USBDevicesLegacy_160x160.xml"
    )]
    [WithContextHelpMetadata("USB-6229", "Model", "", "ScrewTerm")]
    public class NIUSB6229_72DEDisplayInfo : ICatalogMetadataAddendum<NIUSB6229_72DECatalogItem>
    {
    }

    #endregion

    #region NIUSB6229BNC_7346DisplayInfo class

    /// <summary>
    /// Describes metadata to add to the NIUSB6229BNC_7346CatalogItem class.
    /// </summary>
    [AddMetadataToCatalog(typeof(NIUSB6229BNC_7346DisplayInfo))]
    [WithPaletteDisplayInfoMetadata(
        typeof(NIUSB6229BNC_7346DisplayInfo),
        "NIUSB6229BNC_7346",
        SmallIconPath = @"pack://application:,,,/NationalInstruments.DAQmx.SystemDesign.Plugin;component/Resources/NineGridImages/TableView_USBDevices_16x16.xml",
        PaletteIconPath = @"pack://application:,,,/NationalInstruments.DAQmx.SystemDesign.Plugin;component/Resources/NineGridImages/Palette_USBDevices_40x40.xml",
        ParentCategory = typeof(DesktopMultifunctionIOPaletteCategory),
        Weight = 0.068
    )]
    [WithDiagramIconsMetadata(
        SearchIconPath = @"pack://application:,,,/NationalInstruments.DAQmx.SystemDesign.Plugin;component/Resources/NineGridImages/Palette_USBDevices_40x40.xml",
        PartsViewIconPath = @"pack://application:,,,/NationalInstruments.DAQmx.SystemDesign.Plugin;component/Resources/NineGridImages/PartsView_USBDevices_40x40.xml",
        IconViewIconPath = @"pack://application:,,,/NationalInstruments.DAQmx.SystemDesign.Plugin;component/Resources/NineGridImages/IconView_USBDevicesBNC_160x160.xml"
    )]
    [WithContextHelpMetadata("USB-6229", "Model", "", "BNC")]
    public class NIUSB6229BNC_7346DisplayInfo : ICatalogMetadataAddendum<NIUSB6229BNC_7346CatalogItem>
    {
    }
    
    #endregion

    #region NIUSB6251_7252DisplayInfo class

    /// <summary>
    /// Describes metadata to add to the NIUSB6251_7252CatalogItem class.
    /// </summary>
    [AddMetadataToCatalog(typeof(NIUSB6251_7252DisplayInfo))]
    [WithPaletteDisplayInfoMetadata(
        typeof(NIUSB6251_7252DisplayInfo),
        "NIUSB6251_7252",
        SmallIconPath = @"pack://application:,,,/NationalInstruments.DAQmx.SystemDesign.Plugin;component/Resources/NineGridImages/TableView_USBDevices_16x16.xml",
        PaletteIconPath = @"pack://application:,,,/NationalInstruments.DAQmx.SystemDesign.Plugin;component/Resources/NineGridImages/Palette_USBDevices_40x40.xml",
        ParentCategory = typeof(DesktopMultifunctionIOPaletteCategory),
        Weight = 0.069
    )]
    [WithDiagramIconsMetadata(
        SearchIconPath = @"pack://application:,,,/NationalInstruments.DAQmx.SystemDesign.Plugin;component/Resources/NineGridImages/Palette_USBDevices_40x40.xml",
        PartsViewIconPath = @"pack://application:,,,/NationalInstruments.DAQmx.SystemDesign.Plugin;component/Resources/NineGridImages/PartsView_USBDevices_40x40.xml",
        IconViewIconPath = @"pack://application:,,,/NationalInstruments.DAQmx.SystemDesign.Plugin;component/Resources/NineGridImages/IconView_USBDevicesLegacy_160x160.xml"
    )]
    [WithContextHelpMetadata("USB-6251", "Model", "", "ScrewTerm")]
    public class NIUSB6251_7252DisplayInfo : ICatalogMetadataAddendum<NIUSB6251_7252CatalogItem>
    {
    }

    #endregion

    #region NIUSB6251BNC_7347DisplayInfo class

    /// <summary>
    /// Describes metadata to add to the NIUSB6251BNC_7347CatalogItem class.
    /// </summary>
    [AddMetadataToCatalog(typeof(NIUSB6251BNC_7347DisplayInfo))]
    [WithPaletteDisplayInfoMetadata(
        typeof(NIUSB6251BNC_7347DisplayInfo),
        "NIUSB6251BNC_7347",
        SmallIconPath = @"pack://application:,,,/NationalInstruments.DAQmx.SystemDesign.Plugin;component/Resources/NineGridImages/TableView_USBDevices_16x16.xml",
        PaletteIconPath = @"pack://application:,,,/NationalInstruments.DAQmx.SystemDesign.Plugin;component/Resources/NineGridImages/Palette_USBDevices_40x40.xml",
        ParentCategory = typeof(DesktopMultifunctionIOPaletteCategory),
        Weight = 0.070
    )]
    [WithDiagramIconsMetadata(
        SearchIconPath = @"pack://application:,,,/NationalInstruments.DAQmx.SystemDesign.Plugin;component/Resources/NineGridImages/Palette_USBDevices_40x40.xml",
        PartsViewIconPath = @"pack://application:,,,/NationalInstruments.DAQmx.SystemDesign.Plugin;component/Resources/NineGridImages/PartsView_USBDevices_40x40.xml",
        IconViewIconPath = @"pack://application:,,,/NationalInstruments.DAQmx.SystemDesign.Plugin;component/Resources/NineGridImages/IconView_USBDevicesBNC_160x160.xml"
    )]
    [WithContextHelpMetadata("USB-6251", "Model", "", "BNC")]
    public class NIUSB6251BNC_7347DisplayInfo : ICatalogMetadataAddendum<NIUSB6251BNC_7347CatalogItem>
    {
    }

    #endregion

    #region NIUSB6251MassTermination_72A0DisplayInfo class

    /// <summary>
    /// Describes metadata to add to the NIUSB6251MassTermination_72A0CatalogItem class.
    /// </summary>
    [AddMetadataToCatalog(typeof(NIUSB6251MassTermination_72A0DisplayInfo))]
    [WithPaletteDisplayInfoMetadata(
        typeof(NIUSB6251MassTermination_72A0DisplayInfo),
        "NIUSB6251MassTermination_72A0",
        SmallIconPath = @"pack://application:,,,/NationalInstruments.DAQmx.SystemDesign.Plugin;component/Resources/NineGridImages/TableView_USBDevices_16x16.xml",
        PaletteIconPath = @"pack://application:,,,/NationalInstruments.DAQmx.SystemDesign.Plugin;component/Resources/NineGridImages/Palette_USBDevices_40x40.xml",
        ParentCategory = typeof(DesktopMultifunctionIOPaletteCategory),
        Weight = 0.071
    )]
    [WithDiagramIconsMetadata(
        SearchIconPath = @"pack://application:,,,/NationalInstruments.DAQmx.SystemDesign.Plugin;component/Resources/NineGridImages/Palette_USBDevices_40x40.xml",
        PartsViewIconPath = @"pack://application:,,,/NationalInstruments.DAQmx.SystemDesign.Plugin;component/Resources/NineGridImages/PartsView_USBDevices_40x40.xml",
        IconViewIconPath = @"pack://application:,,,/NationalInstruments.DAQmx.SystemDesign.Plugin;component/Resources/NineGridImages/IconView_USBDevicesLegacy_160x160.xml"
    )]
    [WithContextHelpMetadata("USB-6251", "Model", "", "MassTerm")]
    public class NIUSB6251MassTermination_72A0DisplayInfo : ICatalogMetadataAddendum<NIUSB6251MassTermination_72A0CatalogItem>
    {
    }

    #endregion

    #region NIUSB6255_732DDisplayInfo class

    /// <summary>
    /// Describes metadata to add to the NIUSB6255_732DCatalogItem class.
    /// </summary>
    [AddMetadataToCatalog(typeof(NIUSB6255_732DDisplayInfo))]
    [WithPaletteDisplayInfoMetadata(
        typeof(NIUSB6255_732DDisplayInfo),
        "NIUSB6255_732D",
        SmallIconPath = @"pack://application:,,,/NationalInstruments.DAQmx.SystemDesign.Plugin;component/Resources/NineGridImages/TableView_USBDevices_16x16.xml",
        PaletteIconPath = @"pack://application:,,,/NationalInstruments.DAQmx.SystemDesign.Plugin;component/Resources/NineGridImages/Palette_USBDevices_40x40.xml",
        ParentCategory = typeof(DesktopMultifunctionIOPaletteCategory),
        Weight = 0.072
    )]
    [WithDiagramIconsMetadata(
        SearchIconPath = @"pack://application:,,,/NationalInstruments.DAQmx.SystemDesign.Plugin;component/Resources/NineGridImages/Palette_USBDevices_40x40.xml",
        PartsViewIconPath = @"pack://application:,,,/NationalInstruments.DAQmx.SystemDesign.Plugin;component/Resources/NineGridImages/PartsView_USBDevices_40x40.xml",
        IconViewIconPath = @"pack://application:,,,/NationalInstruments.DAQmx.SystemDesign.Plugin;component/Resources/NineGridImages/IconView_USBDevicesLegacy_160x160.xml"
    )]
    [WithContextHelpMetadata("USB-6255", "Model", "", "ScrewTerm")]
    public class NIUSB6255_732DDisplayInfo : ICatalogMetadataAddendum<NIUSB6255_732DCatalogItem>
    {
    }

    #endregion

    #region NIUSB6255MassTermination_732EDisplayInfo class

    /// <summary>
    /// Describes metadata to add to the NIUSB6255MassTermination_732ECatalogItem class.
    /// </summary>
    [AddMetadataToCatalog(typeof(NIUSB6255MassTermination_732EDisplayInfo))]
    [WithPaletteDisplayInfoMetadata(
        typeof(NIUSB6255MassTermination_732EDisplayInfo),
        "NIUSB6255MassTermination_732E",
        SmallIconPath = @"pack://application:,,,/NationalInstruments.DAQmx.SystemDesign.Plugin;component/Resources/NineGridImages/TableView_USBDevices_16x16.xml",
        PaletteIconPath = @"pack://application:,,,/NationalInstruments.DAQmx.SystemDesign.Plugin;component/Resources/NineGridImages/Palette_USBDevices_40x40.xml",
        ParentCategory = typeof(DesktopMultifunctionIOPaletteCategory),
        Weight = 0.073
    )]
    [WithDiagramIconsMetadata(
        SearchIconPath = @"pack://application:,,,/NationalInstruments.DAQmx.SystemDesign.Plugin;component/Resources/NineGridImages/Palette_USBDevices_40x40.xml",
        PartsViewIconPath = @"pack://application:,,,/NationalInstruments.DAQmx.SystemDesign.Plugin;component/Resources/NineGridImages/PartsView_USBDevices_40x40.xml",
        IconViewIconPath = @"pack://application:,,,/NationalInstruments.DAQmx.SystemDesign.Plugin;component/Resources/NineGridImages/IconView_USBDevicesLegacy_160x160.xml"
    )]
    [WithContextHelpMetadata("USB-6255", "Model", "", "MassTerm")]
    public class NIUSB6255MassTermination_732EDisplayInfo : ICatalogMetadataAddendum<NIUSB6255MassTermination_732ECatalogItem>
    {
    }

    #endregion

    #region NIUSB6259_7253DisplayInfo class

    /// <summary>
    /// Describes metadata to add to the NIUSB6259_7253CatalogItem class.
    /// </summary>
    [AddMetadataToCatalog(typeof(NIUSB6259_7253DisplayInfo))]
    [WithPaletteDisplayInfoMetadata(
        typeof(NIUSB6259_7253DisplayInfo),
        "NIUSB6259_7253",
        SmallIconPath = @"pack://application:,,,/NationalInstruments.DAQmx.SystemDesign.Plugin;component/Resources/NineGridImages/TableView_USBDevices_16x16.xml",
        PaletteIconPath = @"pack://application:,,,/NationalInstruments.DAQmx.SystemDesign.Plugin;component/Resources/NineGridImages/Palette_USBDevices_40x40.xml",
        ParentCategory = typeof(DesktopMultifunctionIOPaletteCategory),
        Weight = 0.074
    )]
    [WithDiagramIconsMetadata(
        SearchIconPath = @"pack://application:,,,/NationalInstruments.DAQmx.SystemDesign.Plugin;component/Resources/NineGridImages/Palette_USBDevices_40x40.xml",
        PartsViewIconPath = @"pack://application:,,,/NationalInstruments.DAQmx.SystemDesign.Plugin;component/Resources/NineGridImages/PartsView_USBDevices_40x40.xml",
        IconViewIconPath = @"pack://application:,,,/NationalInstruments.DAQmx.SystemDesign.Plugin;component/Resources/NineGridImages/IconView_USBDevicesLegacy_160x160.xml"
    )]
    [WithContextHelpMetadata("USB-6259", "Model", "", "ScrewTerm")]
    public class NIUSB6259_7253DisplayInfo : ICatalogMetadataAddendum<NIUSB6259_7253CatalogItem>
    {
    }

    #endregion

    #region NIUSB6259BNC_7348DisplayInfo class

    /// <summary>
    /// Describes metadata to add to the NIUSB6259BNC_7348CatalogItem class.
    /// </summary>
    [AddMetadataToCatalog(typeof(NIUSB6259BNC_7348DisplayInfo))]
    [WithPaletteDisplayInfoMetadata(
        typeof(NIUSB6259BNC_7348DisplayInfo),
        "NIUSB6259BNC_7348",
        SmallIconPath = @"pack://application:,,,/NationalInstruments.DAQmx.SystemDesign.Plugin;component/Resources/NineGridImages/TableView_USBDevices_16x16.xml",
        PaletteIconPath = @"pack://application:,,,/NationalInstruments.DAQmx.SystemDesign.Plugin;component/Resources/NineGridImages/Palette_USBDevices_40x40.xml",
        ParentCategory = typeof(DesktopMultifunctionIOPaletteCategory),
        Weight = 0.075
    )]
    [WithDiagramIconsMetadata(
        SearchIconPath = @"pack://application:,,,/NationalInstruments.DAQmx.SystemDesign.Plugin;component/Resources/NineGridImages/Palette_USBDevices_40x40.xml",
        PartsViewIconPath = @"pack://application:,,,/NationalInstruments.DAQmx.SystemDesign.Plugin;component/Resources/NineGridImages/PartsView_USBDevices_40x40.xml",
        IconViewIconPath = @"pack://application:,,,/NationalInstruments.DAQmx.SystemDesign.Plugin;component/Resources/NineGridImages/IconView_USBDevicesBNC_160x160.xml"
    )]
    [WithContextHelpMetadata("USB-6259", "Model", "", "BNC")]
    public class NIUSB6259BNC_7348DisplayInfo : ICatalogMetadataAddendum<NIUSB6259BNC_7348CatalogItem>
    {
    }

    #endregion

    #region NIUSB6259MassTermination_72A1DisplayInfo class

    /// <summary>
    /// Describes metadata to add to the NIUSB6259MassTermination_72A1CatalogItem class.
    /// </summary>
    [AddMetadataToCatalog(typeof(NIUSB6259MassTermination_72A1DisplayInfo))]
    [WithPaletteDisplayInfoMetadata(
        typeof(NIUSB6259MassTermination_72A1DisplayInfo),
        "NIUSB6259MassTermination_72A1",
        SmallIconPath = @"pack://application:,,,/NationalInstruments.DAQmx.SystemDesign.Plugin;component/Resources/NineGridImages/TableView_USBDevices_16x16.xml",
        PaletteIconPath = @"pack://application:,,,/NationalInstruments.DAQmx.SystemDesign.Plugin;component/Resources/NineGridImages/Palette_USBDevices_40x40.xml",
        ParentCategory = typeof(DesktopMultifunctionIOPaletteCategory),
        Weight = 0.076
    )]
    [WithDiagramIconsMetadata(
        SearchIconPath = @"pack://application:,,,/NationalInstruments.DAQmx.SystemDesign.Plugin;component/Resources/NineGridImages/Palette_USBDevices_40x40.xml",
        PartsViewIconPath = @"pack://application:,,,/NationalInstruments.DAQmx.SystemDesign.Plugin;component/Resources/NineGridImages/PartsView_USBDevices_40x40.xml",
        IconViewIconPath = @"pack://application:,,,/NationalInstruments.DAQmx.SystemDesign.Plugin;component/Resources/NineGridImages/IconView_USBDevicesLegacy_160x160.xml"
    )]
    [WithContextHelpMetadata("USB-6259", "Model", "", "MassTerm")]
    public class NIUSB6259MassTermination_72A1DisplayInfo : ICatalogMetadataAddendum<NIUSB6259MassTermination_72A1CatalogItem>
    {
    }

    #endregion

    #region NIUSB6281_733FDisplayInfo class

    /// <summary>
    /// Describes metadata to add to the NIUSB6281_733FCatalogItem class.
    /// </summary>
    [AddMetadataToCatalog(typeof(NIUSB6281_733FDisplayInfo))]
    [WithPaletteDisplayInfoMetadata(
        typeof(NIUSB6281_733FDisplayInfo),
        "NIUSB6281_733F",
        SmallIconPath = @"pack://application:,,,/NationalInstruments.DAQmx.SystemDesign.Plugin;component/Resources/NineGridImages/TableView_USBDevices_16x16.xml",
        PaletteIconPath = @"pack://application:,,,/NationalInstruments.DAQmx.SystemDesign.Plugin;component/Resources/NineGridImages/Palette_USBDevices_40x40.xml",
        ParentCategory = typeof(DesktopMultifunctionIOPaletteCategory),
        Weight = 0.077
    )]
    [WithDiagramIconsMetadata(
        SearchIconPath = @"pack://application:,,,/NationalInstruments.DAQmx.SystemDesign.Plugin;component/Resources/NineGridImages/Palette_USBDevices_40x40.xml",
        PartsViewIconPath = @"pack://application:,,,/NationalInstruments.DAQmx.SystemDesign.Plugin;component/Resources/NineGridImages/PartsView_USBDevices_40x40.xml",
        IconViewIconPath = @"pack://application:,,,/NationalInstruments.DAQmx.SystemDesign.Plugin;component/Resources/NineGridImages/IconView_USBDevicesLegacy_160x160.xml"
    )]
    [WithContextHelpMetadata("USB-6281", "Model", "", "ScrewTerm")]
    public class NIUSB6281_733FDisplayInfo : ICatalogMetadataAddendum<NIUSB6281_733FCatalogItem>
    {
    }

    #endregion
}

#pragma warning restore 1591
