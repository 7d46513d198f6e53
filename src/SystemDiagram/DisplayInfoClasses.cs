using System.ComponentModel.Composition;

using NationalInstruments;
using NationalInstruments.Core;
using NationalInstruments.DAQmx.SystemDesign.SctWindow;
using NationalInstruments.DAQmx.SystemDesign.SystemModel;
using NationalInstruments.Desktop.SystemDesign;
using NationalInstruments.DAQmx.SystemDesign.Controls;
using NationalInstruments.Design;
using NationalInstruments.DataManagement;
using NationalInstruments.DataManagement.Proxy.VariableLibrary;
using NationalInstruments.DataManagement.UI;
using NationalInstruments.MeasurementHardware.DataModel;
using NationalInstruments.MetaDiagram.SourceModel;
using NationalInstruments.MetaDiagram.SourceModel.RuntimeModel;
using NationalInstruments.Pxi.Design.Plugin;
using NationalInstruments.SourceModel;
using NationalInstruments.SourceModel.Design;
using NationalInstruments.SystemApi.SystemManagement;
using NationalInstruments.SystemDiagram.Design;
using NationalInstruments.SystemDiagram.DisplayInformation;
using NationalInstruments.SystemDiagram.SourceModel;
using NationalInstruments.VariableLibrary.Designer.Operations;

namespace NationalInstruments.DAQmx.SystemDesign.SystemDiagram
{
	#region NI9386DisplayInfo

	/// <summary>
	/// Provides display information for the NI9386.
	/// </summary>
	[PartMetadata("LicenseIdentifier", "{B96A5DDA-4DC2-4D3B-A8A7-11C2F5D31983}")]
	[AddMetadataToCatalog(typeof(NI9386DisplayInfo))]
	[WithPaletteDisplayInfoMetadata(typeof(NI9386DisplayInfo), "NI9386", SmallIconPath = "pack://application:,,,/NationalInstruments.DAQmx.SystemDesign.Plugin;component/Resources/NineGridImages/TableView_SerialPort_16x16.xml", PaletteIconPath = "pack://application:,,,/NationalInstruments.DAQmx.SystemDesign.Plugin;component/Resources/NineGridImages/Palette_SerialPort_40x40.xml", ParentCategory = typeof(CSeriesSerialPaletteCategory), Weight = 0.005)]
    [WithDiagramIconsMetadata(SearchIconPath = "pack://application:,,,/NationalInstruments.DAQmx.SystemDesign.Plugin;component/Resources/NineGridImages/Palette_SerialPort_40x40.xml",
        PartsViewIconPath = "pack://application:,,,/NationalInstruments.DAQmx.SystemDesign.Plugin;component/Resources/NineGridImages/PartsView_SerialPort_24x24.xml",
        IconViewIconPath = "pack://application:,,,/NationalInstruments.DAQmx.SystemDesign.Plugin;component/Resources/NineGridImages/Palette_SerialPort_40x40.xml")]
    [WithContextHelpMetadata("9386", "Model")]
    public class NI9386DisplayInfo : ICatalogMetadataAddendum<NI9386CatalogItem>
    {
    }
    #endregion

    #region NI9381DisplayInfo

    /// <summary>
	/// Provides display information for the NI9381.
	/// </summary>
	[PartMetadata("LicenseIdentifier", "{23400974-B8D8-4741-A579-BA82BCC46DCF}")]
    [AddMetadataToCatalog(typeof(NI9381DisplayInfo))]
    [WithPaletteDisplayInfoMetadata(typeof(NI9381DisplayInfo), "NI9381", SmallIconPath = "pack://application:,,,/NationalInstruments.DAQmx.SystemDesign.Plugin;component/Resources/NineGridImages/TableView_DigitalOutput_16x16.xml", PaletteIconPath = "pack://application:,,,/NationalInstruments.DAQmx.SystemDesign.Plugin;component/Resources/NineGridImages/Palette_DigitalOutput_40x40.xml", ParentCategory = typeof(CSeriesDigitalIOPaletteCategory), Weight = 0.008)]
    [WithDiagramIconsMetadata(SearchIconPath = "pack://application:,,,/NationalInstruments.DAQmx.SystemDesign.Plugin;component/Resources/NineGridImages/Palette_DigitalOutput_40x40.xml",
        PartsViewIconPath = "pack://application:,,,/NationalInstruments.DAQmx.SystemDesign.Plugin;component/Resources/NineGridImages/PartsView_DigitalOutput_24x24.xml",
        IconViewIconPath = "pack://application:,,,/NationalInstruments.DAQmx.SystemDesign.Plugin;component/Resources/NineGridImages/Palette_DigitalOutput_40x40.xml")]
    [WithContextHelpMetadata("9381", "Model")]
    public class NI9381DisplayInfo : ICatalogMetadataAddendum<NI9381CatalogItem>
	{
        
    }
    #endregion

    #region NI9465DisplayInfo

    /// <summary>
    /// Provides display information for the NI9465
    /// </summary>
    [PartMetadata("LicenseIdentifier", "{B01D7D03-9157-4BC4-8951-DFF410F34445}")]
    [AddMetadataToCatalog(typeof(NI9465DisplayInfo))]
    [WithPaletteDisplayInfoMetadata(typeof(NI9465DisplayInfo), "NI9465", SmallIconPath = "pack://application:,,,/NationalInstruments.DAQmx.SystemDesign.Plugin;component/Resources/NineGridImages/TableView_DigitalOutput_16x16.xml", PaletteIconPath = "pack://application:,,,/NationalInstruments.DAQmx.SystemDesign.Plugin;component/Resources/NineGridImages/Palette_DigitalOutput_40x40.xml", ParentCategory = typeof(CSeriesDigitalIOPaletteCategory), Weight = 0.009)]
    [WithDiagramIconsMetadata(SearchIconPath = "pack://application:,,,/NationalInstruments.DAQmx.SystemDesign.Plugin;component/Resources/NineGridImages/Palette_DigitalOutput_40x40.xml",
        PartsViewIconPath = "pack://application:,,,/NationalInstruments.DAQmx.SystemDesign.Plugin;component/Resources/NineGridImages/PartsView_DigitalOutput_24x24.xml",
        IconViewIconPath = "pack://application:,,,/NationalInstruments.DAQmx.SystemDesign.Plugin;component/Resources/NineGridImages/Palette_DigitalOutput_40x40.xml")]
    [WithContextHelpMetadata("9465", "Model")]
    public class NI9465DisplayInfo : ICatalogMetadataAddendum<NI9465CatalogItem>
    {
    }
    #endregion

    #region NI9468DisplayInfo

    /// <summary>
    /// Provides display information for the NI9468
    /// </summary>
    [PartMetadata("LicenseIdentifier", "{C47ED48D-A2AD-42A6-8DE0-30EF84F8FFE3}")]
    [AddMetadataToCatalog(typeof(NI9468DisplayInfo))]
    [WithPaletteDisplayInfoMetadata(typeof(NI9468DisplayInfo), "NI9468", SmallIconPath = "pack://application:,,,/NationalInstruments.DAQmx.SystemDesign.Plugin;component/Resources/NineGridImages/TableView_DigitalOutput_16x16.xml", PaletteIconPath = "pack://application:,,,/NationalInstruments.DAQmx.SystemDesign.Plugin;component/Resources/NineGridImages/Palette_DigitalOutput_40x40.xml", ParentCategory = typeof(CSeriesDigitalIOPaletteCategory), Weight = 0.010)]
    [WithDiagramIconsMetadata(SearchIconPath = "pack://application:,,,/NationalInstruments.DAQmx.SystemDesign.Plugin;component/Resources/NineGridImages/Palette_DigitalOutput_40x40.xml",
        PartsViewIconPath = "pack://application:,,,/NationalInstruments.DAQmx.SystemDesign.Plugin;component/Resources/NineGridImages/PartsView_DigitalOutput_24x24.xml",
        IconViewIconPath = "pack://application:,,,/NationalInstruments.DAQmx.SystemDesign.Plugin;component/Resources/NineGridImages/Palette_DigitalOutput_40x40.xml")]
    [WithContextHelpMetadata("9468", "Model")]
    public class NI9468DisplayInfo : ICatalogMetadataAddendum<NI9468CatalogItem>
    {
    }
    #endregion

    #region NI9467DisplayInfo

    /// <summary>
    /// Provides display information for the NI9467
    /// </summary>
    [PartMetadata("LicenseIdentifier", "{3AA69222-2928-4A08-B219-335A94148C38}")]
    [AddMetadataToCatalog(typeof(NI9467DisplayInfo))]
    [WithPaletteDisplayInfoMetadata(typeof(NI9467DisplayInfo), "NI9467", SmallIconPath = "pack://application:,,,/NationalInstruments.DAQmx.SystemDesign.Plugin;component/Resources/NineGridImages/TableView_DigitalOutput_16x16.xml", PaletteIconPath = "pack://application:,,,/NationalInstruments.DAQmx.SystemDesign.Plugin;component/Resources/NineGridImages/Palette_DigitalOutput_40x40.xml", ParentCategory = typeof(CSeriesDigitalIOPaletteCategory), Weight = 0.011)]
    [WithDiagramIconsMetadata(SearchIconPath = "pack://application:,,,/NationalInstruments.DAQmx.SystemDesign.Plugin;component/Resources/NineGridImages/Palette_DigitalOutput_40x40.xml",
        PartsViewIconPath = "pack://application:,,,/NationalInstruments.DAQmx.SystemDesign.Plugin;component/Resources/NineGridImages/PartsView_DigitalOutput_24x24.xml",
        IconViewIconPath = "pack://application:,,,/NationalInstruments.DAQmx.SystemDesign.Plugin;component/Resources/NineGridImages/Palette_DigitalOutput_40x40.xml")]
    [WithContextHelpMetadata("9467", "Model")]
    public class NI9467DisplayInfo : ICatalogMetadataAddendum<NI9467CatalogItem>
    {
    }
    #endregion

    #region NI9401DisplayInfo

    /// <summary>
    /// Provides display information for the NI9401.
    /// </summary>
    [PartMetadata("LicenseIdentifier", "{68A905B6-F350-4FEF-8AE5-2D601F8F9262}")]
    [AddMetadataToCatalog(typeof(NI9401DisplayInfo))]
    [WithPaletteDisplayInfoMetadata(typeof(NI9401DisplayInfo), "NI9401", SmallIconPath = "pack://application:,,,/NationalInstruments.DAQmx.SystemDesign.Plugin;component/Resources/NineGridImages/TableView_DigitalIO_16x16.xml", PaletteIconPath = "pack://application:,,,/NationalInstruments.DAQmx.SystemDesign.Plugin;component/Resources/NineGridImages/Palette_DigitalIO_40x40.xml", ParentCategory = typeof(CSeriesDigitalIOPaletteCategory), Weight = 0.012)]
    [WithDiagramIconsMetadata(SearchIconPath = "pack://application:,,,/NationalInstruments.DAQmx.SystemDesign.Plugin;component/Resources/NineGridImages/Palette_DigitalIO_40x40.xml",
        PartsViewIconPath = "pack://application:,,,/NationalInstruments.DAQmx.SystemDesign.Plugin;component/Resources/NineGridImages/PartsView_DigitalIO_24x24.xml",
        IconViewIconPath = "pack://application:,,,/NationalInstruments.DAQmx.SystemDesign.Plugin;component/Resources/NineGridImages/Palette_DigitalIO_40x40.xml")]
    [WithContextHelpMetadata("9401", "Model")]
    public class NI9401DisplayInfo : ICatalogMetadataAddendum<NI9401_7165CatalogItem>
    {

    }
    #endregion

    #region NI9472Spring_793BDisplayInfo

    /// <summary>
    /// Provides display information for the NI9472
    /// </summary>
    [PartMetadata("LicenseIdentifier", "{A89105BF-D5B5-4736-A431-3E43E7BB767D}")]
    [AddMetadataToCatalog(typeof(NI9472Spring_793BDisplayInfo))]
    [WithPaletteDisplayInfoMetadata(typeof(NI9472Spring_793BDisplayInfo), "NI9472Spring_793B", SmallIconPath = "pack://application:,,,/NationalInstruments.DAQmx.SystemDesign.Plugin;component/Resources/NineGridImages/TableView_DigitalOutput_16x16.xml", PaletteIconPath = "pack://application:,,,/NationalInstruments.DAQmx.SystemDesign.Plugin;component/Resources/NineGridImages/Palette_DigitalOutput_40x40.xml", ParentCategory = typeof(CSeriesDigitalIOPaletteCategory), Weight = 0.013)]
    [WithDiagramIconsMetadata(SearchIconPath = "pack://application:,,,/NationalInstruments.DAQmx.SystemDesign.Plugin;component/Resources/NineGridImages/Palette_DigitalOutput_40x40.xml",
        PartsViewIconPath = "pack://application:,,,/NationalInstruments.DAQmx.SystemDesign.Plugin;component/Resources/NineGridImages/PartsView_DigitalOutput_24x24.xml",
        IconViewIconPath = "pack://application:,,,/NationalInstruments.DAQmx.SystemDesign.Plugin;component/Resources/NineGridImages/Palette_DigitalOutput_40x40.xml")]
    [WithContextHelpMetadata("9472", "Model", "", "SpringTerm")]
    public class NI9472Spring_793BDisplayInfo : ICatalogMetadataAddendum<NI9472Spring_793BCatalogItem>
    {
    }
    #endregion

    #region NI9473DisplayInfo

    /// <summary>
    /// Provides display information for the NI9473
    /// </summary>
    [PartMetadata("LicenseIdentifier", "{0791FFE1-4FF8-4123-A56C-0C00F4675489}")]
    [AddMetadataToCatalog(typeof(NI9473DisplayInfo))]
    [WithPaletteDisplayInfoMetadata(typeof(NI9473DisplayInfo), "NI9473", SmallIconPath = "pack://application:,,,/NationalInstruments.DAQmx.SystemDesign.Plugin;component/Resources/NineGridImages/TableView_DigitalOutput_16x16.xml", PaletteIconPath = "pack://application:,,,/NationalInstruments.DAQmx.SystemDesign.Plugin;component/Resources/NineGridImages/Palette_DigitalOutput_40x40.xml", ParentCategory = typeof(CSeriesDigitalIOPaletteCategory), Weight = 0.014)]
    [WithDiagramIconsMetadata(SearchIconPath = "pack://application:,,,/NationalInstruments.DAQmx.SystemDesign.Plugin;component/Resources/NineGridImages/Palette_DigitalOutput_40x40.xml",
        PartsViewIconPath = "pack://application:,,,/NationalInstruments.DAQmx.SystemDesign.Plugin;component/Resources/NineGridImages/PartsView_DigitalOutput_24x24.xml",
        IconViewIconPath = "pack://application:,,,/NationalInstruments.DAQmx.SystemDesign.Plugin;component/Resources/NineGridImages/Palette_DigitalOutput_40x40.xml")]
    [WithContextHelpMetadata("9473", "Model")]
    public class NI9473DisplayInfo : ICatalogMetadataAddendum<NI9473CatalogItem>
    {
    }
    #endregion

    #region NI9474_72BDDisplayInfo

    /// <summary>
    /// Provides display information 
    /// </summary>
    [PartMetadata("LicenseIdentifier", "{D040593E-F184-4AE5-9FEF-C98560B096D8}")]
    [AddMetadataToCatalog(typeof(NI9474_72BDDisplayInfo))]
    [WithPaletteDisplayInfoMetadata(typeof(NI9474_72BDDisplayInfo), "NI9474_72BD", SmallIconPath = "pack://application:,,,/NationalInstruments.DAQmx.SystemDesign.Plugin;component/Resources/NineGridImages/TableView_DigitalOutput_16x16.xml", PaletteIconPath = "pack://application:,,,/NationalInstruments.DAQmx.SystemDesign.Plugin;component/Resources/NineGridImages/Palette_DigitalOutput_40x40.xml", ParentCategory = typeof(CSeriesDigitalIOPaletteCategory), Weight = 0.019)]
    [WithDiagramIconsMetadata(SearchIconPath = "pack://application:,,,/NationalInstruments.DAQmx.SystemDesign.Plugin;component/Resources/NineGridImages/Palette_DigitalOutput_40x40.xml",
        PartsViewIconPath = "pack://application:,,,/NationalInstruments.DAQmx.SystemDesign.Plugin;component/Resources/NineGridImages/PartsView_DigitalOutput_24x24.xml",
        IconViewIconPath = "pack://application:,,,/NationalInstruments.DAQmx.SystemDesign.Plugin;component/Resources/NineGridImages/Palette_DigitalOutput_40x40.xml")]
    [WithContextHelpMetadata("9474", "Model")]
    public class NI9474_72BDDisplayInfo : ICatalogMetadataAddendum<NI9474_72BDCatalogItem>
    {
    }
    #endregion

    #region NI9475_73E4DisplayInfo

    /// <summary>
    /// Provides display information 
    /// </summary>
    [PartMetadata("LicenseIdentifier", "{D040593E-F184-4AE5-9FEF-C98560B096D8}")]
    [AddMetadataToCatalog(typeof(NI9475_73E4DisplayInfo))]
    [WithPaletteDisplayInfoMetadata(typeof(NI9475_73E4DisplayInfo), "NI9475_73E4", SmallIconPath = "pack://application:,,,/NationalInstruments.DAQmx.SystemDesign.Plugin;component/Resources/NineGridImages/TableView_DigitalOutput_16x16.xml", PaletteIconPath = "pack://application:,,,/NationalInstruments.DAQmx.SystemDesign.Plugin;component/Resources/NineGridImages/Palette_DigitalOutput_40x40.xml", ParentCategory = typeof(CSeriesDigitalIOPaletteCategory), Weight = 0.02)]
    [WithDiagramIconsMetadata(SearchIconPath = "pack://application:,,,/NationalInstruments.DAQmx.SystemDesign.Plugin;component/Resources/NineGridImages/Palette_DigitalOutput_40x40.xml",
        PartsViewIconPath = "pack://application:,,,/NationalInstruments.DAQmx.SystemDesign.Plugin;component/Resources/NineGridImages/PartsView_DigitalOutput_24x24.xml",
        IconViewIconPath = "pack://application:,,,/NationalInstruments.DAQmx.SystemDesign.Plugin;component/Resources/NineGridImages/Palette_DigitalOutput_40x40.xml")]
    [WithContextHelpMetadata("9475", "Model")]
    public class NI9475_73E4DisplayInfo : ICatalogMetadataAddendum<NI9475_73E4CatalogItem>
    {
    }
    #endregion

    #region NI9476_72C1DisplayInfo

    /// <summary>
    /// Provides display information 
    /// </summary>
    [PartMetadata("LicenseIdentifier", "{D040593E-F184-4AE5-9FEF-C98560B096D8}")]
    [AddMetadataToCatalog(typeof(NI9476_72C1DisplayInfo))]
    [WithPaletteDisplayInfoMetadata(typeof(NI9476_72C1DisplayInfo), "NI9476_72C1", SmallIconPath = "pack://application:,,,/NationalInstruments.DAQmx.SystemDesign.Plugin;component/Resources/NineGridImages/TableView_DigitalOutput_16x16.xml", PaletteIconPath = "pack://application:,,,/NationalInstruments.DAQmx.SystemDesign.Plugin;component/Resources/NineGridImages/Palette_DigitalOutput_40x40.xml", ParentCategory = typeof(CSeriesDigitalIOPaletteCategory), Weight = 0.021)]
    [WithDiagramIconsMetadata(SearchIconPath = "pack://application:,,,/NationalInstruments.DAQmx.SystemDesign.Plugin;component/Resources/NineGridImages/Palette_DigitalOutput_40x40.xml",
        PartsViewIconPath = "pack://application:,,,/NationalInstruments.DAQmx.SystemDesign.Plugin;component/Resources/NineGridImages/PartsView_DigitalOutput_24x24.xml",
        IconViewIconPath = "pack://application:,,,/NationalInstruments.DAQmx.SystemDesign.Plugin;component/Resources/NineGridImages/Palette_DigitalOutput_40x40.xml")]
    [WithContextHelpMetadata("9476", "Model", "", "DSUB")]
    public class NI9476_72C1DisplayInfo : ICatalogMetadataAddendum<NI9476_72C1CatalogItem>
    {
    }
    #endregion

    #region NI9476Spring_7924DisplayInfo

    /// <summary>
    /// Provides display information 
    /// </summary>
    [PartMetadata("LicenseIdentifier", "{D040593E-F184-4AE5-9FEF-C98560B096D8}")]
    [AddMetadataToCatalog(typeof(NI9476Spring_7924DisplayInfo))]
    [WithPaletteDisplayInfoMetadata(typeof(NI9476Spring_7924DisplayInfo), "NI9476Spring_7924", SmallIconPath = "pack://application:,,,/NationalInstruments.DAQmx.SystemDesign.Plugin;component/Resources/NineGridImages/TableView_DigitalOutput_16x16.xml", PaletteIconPath = "pack://application:,,,/NationalInstruments.DAQmx.SystemDesign.Plugin;component/Resources/NineGridImages/Palette_DigitalOutput_40x40.xml", ParentCategory = typeof(CSeriesDigitalIOPaletteCategory), Weight = 0.022)]
    [WithDiagramIconsMetadata(SearchIconPath = "pack://application:,,,/NationalInstruments.DAQmx.SystemDesign.Plugin;component/Resources/NineGridImages/Palette_DigitalOutput_40x40.xml",
        PartsViewIconPath = "pack://application:,,,/NationalInstruments.DAQmx.SystemDesign.Plugin;component/Resources/NineGridImages/PartsView_DigitalOutput_24x24.xml",
        IconViewIconPath = "pack://application:,,,/NationalInstruments.DAQmx.SystemDesign.Plugin;component/Resources/NineGridImages/Palette_DigitalOutput_40x40.xml")]
    [WithContextHelpMetadata("9476", "Model", "", "SpringTerm")]
    public class NI9476Spring_7924DisplayInfo : ICatalogMetadataAddendum<NI9476Spring_7924CatalogItem>
    {
    }
    #endregion

    #region NI9477_72C2DisplayInfo

    /// <summary>
    /// Provides display information 
    /// </summary>
    [PartMetadata("LicenseIdentifier", "{D040593E-F184-4AE5-9FEF-C98560B096D8}")]
    [AddMetadataToCatalog(typeof(NI9477_72C2DisplayInfo))]
    [WithPaletteDisplayInfoMetadata(typeof(NI9477_72C2DisplayInfo), "NI9477_72C2", SmallIconPath = "pack://application:,,,/NationalInstruments.DAQmx.SystemDesign.Plugin;component/Resources/NineGridImages/TableView_DigitalOutput_16x16.xml", PaletteIconPath = "pack://application:,,,/NationalInstruments.DAQmx.SystemDesign.Plugin;component/Resources/NineGridImages/Palette_DigitalOutput_40x40.xml", ParentCategory = typeof(CSeriesDigitalIOPaletteCategory), Weight = 0.023)]
    [WithDiagramIconsMetadata(SearchIconPath = "pack://application:,,,/NationalInstruments.DAQmx.SystemDesign.Plugin;component/Resources/NineGridImages/Palette_DigitalOutput_40x40.xml",
        PartsViewIconPath = "pack://application:,,,/NationalInstruments.DAQmx.SystemDesign.Plugin;component/Resources/NineGridImages/PartsView_DigitalOutput_24x24.xml",
        IconViewIconPath = "pack://application:,,,/NationalInstruments.DAQmx.SystemDesign.Plugin;component/Resources/NineGridImages/Palette_DigitalOutput_40x40.xml")]
    [WithContextHelpMetadata("9477", "Model")]
    public class NI9477_72C2DisplayInfo : ICatalogMetadataAddendum<NI9477_72C2CatalogItem>
    {
    }
    #endregion

    #region NI9478_73E5DisplayInfo

    /// <summary>
    /// Provides display information 
    /// </summary>
    [PartMetadata("LicenseIdentifier", "{D040593E-F184-4AE5-9FEF-C98560B096D8}")]
    [AddMetadataToCatalog(typeof(NI9478_73E5DisplayInfo))]
    [WithPaletteDisplayInfoMetadata(typeof(NI9478_73E5DisplayInfo), "NI9478_73E5", SmallIconPath = "pack://application:,,,/NationalInstruments.DAQmx.SystemDesign.Plugin;component/Resources/NineGridImages/TableView_DigitalOutput_16x16.xml", PaletteIconPath = "pack://application:,,,/NationalInstruments.DAQmx.SystemDesign.Plugin;component/Resources/NineGridImages/Palette_DigitalOutput_40x40.xml", ParentCategory = typeof(CSeriesDigitalIOPaletteCategory), Weight = 0.024)]
    [WithDiagramIconsMetadata(SearchIconPath = "pack://application:,,,/NationalInstruments.DAQmx.SystemDesign.Plugin;component/Resources/NineGridImages/Palette_DigitalOutput_40x40.xml",
        PartsViewIconPath = "pack://application:,,,/NationalInstruments.DAQmx.SystemDesign.Plugin;component/Resources/NineGridImages/PartsView_DigitalOutput_24x24.xml",
        IconViewIconPath = "pack://application:,,,/NationalInstruments.DAQmx.SystemDesign.Plugin;component/Resources/NineGridImages/Palette_DigitalOutput_40x40.xml")]
    [WithContextHelpMetadata("9478", "Model")]
    public class NI9478_73E5DisplayInfo : ICatalogMetadataAddendum<NI9478_73E5CatalogItem>
    {
    }
    #endregion

    #region NI9481_7164DisplayInfo

    /// <summary>
    /// Provides display information 
    /// </summary>
    [PartMetadata("LicenseIdentifier", "{D040593E-F184-4AE5-9FEF-C98560B096D8}")]
    [AddMetadataToCatalog(typeof(NI9481_7164DisplayInfo))]
    [WithPaletteDisplayInfoMetadata(typeof(NI9481_7164DisplayInfo), "NI9481_7164", SmallIconPath = "pack://application:,,,/NationalInstruments.DAQmx.SystemDesign.Plugin;component/Resources/NineGridImages/TableView_DigitalOutput_16x16.xml", PaletteIconPath = "pack://application:,,,/NationalInstruments.DAQmx.SystemDesign.Plugin;component/Resources/NineGridImages/Palette_DigitalOutput_40x40.xml", ParentCategory = typeof(CSeriesDigitalIOPaletteCategory), Weight = 0.025)]
    [WithDiagramIconsMetadata(SearchIconPath = "pack://application:,,,/NationalInstruments.DAQmx.SystemDesign.Plugin;component/Resources/NineGridImages/Palette_DigitalOutput_40x40.xml",
        PartsViewIconPath = "pack://application:,,,/NationalInstruments.DAQmx.SystemDesign.Plugin;component/Resources/NineGridImages/PartsView_DigitalOutput_24x24.xml",
        IconViewIconPath = "pack://application:,,,/NationalInstruments.DAQmx.SystemDesign.Plugin;component/Resources/NineGridImages/Palette_DigitalOutput_40x40.xml")]
    [WithContextHelpMetadata("9481", "Model")]
    public class NI9481_7164DisplayInfo : ICatalogMetadataAddendum<NI9481_7164CatalogItem>
    {
    }
    #endregion

    #region NI9482_76F5DisplayInfo

    /// <summary>
    /// Provides display information 
    /// </summary>
    [PartMetadata("LicenseIdentifier", "{D040593E-F184-4AE5-9FEF-C98560B096D8}")]
    [AddMetadataToCatalog(typeof(NI9482_76F5DisplayInfo))]
    [WithPaletteDisplayInfoMetadata(typeof(NI9482_76F5DisplayInfo), "NI9482_76F5", SmallIconPath = "pack://application:,,,/NationalInstruments.DAQmx.SystemDesign.Plugin;component/Resources/NineGridImages/TableView_DigitalOutput_16x16.xml", PaletteIconPath = "pack://application:,,,/NationalInstruments.DAQmx.SystemDesign.Plugin;component/Resources/NineGridImages/Palette_DigitalOutput_40x40.xml", ParentCategory = typeof(CSeriesDigitalIOPaletteCategory), Weight = 0.026)]
    [WithDiagramIconsMetadata(SearchIconPath = "pack://application:,,,/NationalInstruments.DAQmx.SystemDesign.Plugin;component/Resources/NineGridImages/Palette_DigitalOutput_40x40.xml",
        PartsViewIconPath = "pack://application:,,,/NationalInstruments.DAQmx.SystemDesign.Plugin;component/Resources/NineGridImages/PartsView_DigitalOutput_24x24.xml",
        IconViewIconPath = "pack://application:,,,/NationalInstruments.DAQmx.SystemDesign.Plugin;component/Resources/NineGridImages/Palette_DigitalOutput_40x40.xml")]
    [WithContextHelpMetadata("9482", "Model")]
    public class NI9482_76F5DisplayInfo : ICatalogMetadataAddendum<NI9482_76F5CatalogItem>
    {
    }
    #endregion

    #region NI9485_72BEDisplayInfo

    /// <summary>
    /// Provides display information 
    /// </summary>
    [PartMetadata("LicenseIdentifier", "{D040593E-F184-4AE5-9FEF-C98560B096D8}")]
    [AddMetadataToCatalog(typeof(NI9485_72BEDisplayInfo))]
    [WithPaletteDisplayInfoMetadata(typeof(NI9485_72BEDisplayInfo), "NI9485_72BE", SmallIconPath = "pack://application:,,,/NationalInstruments.DAQmx.SystemDesign.Plugin;component/Resources/NineGridImages/TableView_DigitalOutput_16x16.xml", PaletteIconPath = "pack://application:,,,/NationalInstruments.DAQmx.SystemDesign.Plugin;component/Resources/NineGridImages/Palette_DigitalOutput_40x40.xml", ParentCategory = typeof(CSeriesDigitalIOPaletteCategory), Weight = 0.027)]
    [WithDiagramIconsMetadata(SearchIconPath = "pack://application:,,,/NationalInstruments.DAQmx.SystemDesign.Plugin;component/Resources/NineGridImages/Palette_DigitalOutput_40x40.xml",
        PartsViewIconPath = "pack://application:,,,/NationalInstruments.DAQmx.SystemDesign.Plugin;component/Resources/NineGridImages/PartsView_DigitalOutput_24x24.xml",
        IconViewIconPath = "pack://application:,,,/NationalInstruments.DAQmx.SystemDesign.Plugin;component/Resources/NineGridImages/Palette_DigitalOutput_40x40.xml")]
    [WithContextHelpMetadata("9485", "Model")]
    public class NI9485_72BEDisplayInfo : ICatalogMetadataAddendum<NI9485_72BECatalogItem>
    {
    }
    #endregion

    #region NI9361_777FDisplayInfo

    /// <summary>
    /// Provides display information for the NI9361
    /// </summary>
    [PartMetadata("LicenseIdentifier", "{D040593E-F184-4AE5-9FEF-C98560B096D8}")]
    [AddMetadataToCatalog(typeof(NI9361_777FDisplayInfo))]
    [WithPaletteDisplayInfoMetadata(typeof(NI9361_777FDisplayInfo), "NI9361_777F", SmallIconPath = "pack://application:,,,/NationalInstruments.DAQmx.SystemDesign.Plugin;component/Resources/NineGridImages/TableView_CounterAndTimer_16x16.xml", PaletteIconPath = "pack://application:,,,/NationalInstruments.DAQmx.SystemDesign.Plugin;component/Resources/NineGridImages/Palette_CounterAndTimer_40x40.xml", ParentCategory = typeof(CSeriesCounterIOPaletteCategory), Weight = 0)]
    [WithDiagramIconsMetadata(SearchIconPath = "pack://application:,,,/NationalInstruments.DAQmx.SystemDesign.Plugin;component/Resources/NineGridImages/Palette_CounterAndTimer_40x40.xml",
        PartsViewIconPath = "pack://application:,,,/NationalInstruments.DAQmx.SystemDesign.Plugin;component/Resources/NineGridImages/PartsView_CounterAndTimer_24x24.xml",
        IconViewIconPath = "pack://application:,,,/NationalInstruments.DAQmx.SystemDesign.Plugin;component/Resources/NineGridImages/Palette_CounterAndTimer_40x40.xml")]
    [WithContextHelpMetadata("9361", "Model")]
    public class NI9361_777FDisplayInfo : ICatalogMetadataAddendum<NI9361_777FCatalogItem>
    {
    }
    #endregion

    #region NI9469_75EBDisplayInfo

    /// <summary>
    /// Provides display information for the NI9469
    /// </summary>
    [PartMetadata("LicenseIdentifier", "{D040593E-F184-4AE5-9FEF-C98560B096D8}")]
    [AddMetadataToCatalog(typeof(NI9469_75EBDisplayInfo))]
    [WithPaletteDisplayInfoMetadata(typeof(NI9469_75EBDisplayInfo), "NI9469_75EB", SmallIconPath = "pack://application:,,,/NationalInstruments.DAQmx.SystemDesign.Plugin;component/Resources/NineGridImages/TableView_Synchronization_16x16.xml", PaletteIconPath = "pack://application:,,,/NationalInstruments.DAQmx.SystemDesign.Plugin;component/Resources/NineGridImages/Palette_Synchronization_40x40.xml", ParentCategory = typeof(CSeriesSynchronizationPaletteCategory), Weight = 0)]
    [WithDiagramIconsMetadata(SearchIconPath = "pack://application:,,,/NationalInstruments.DAQmx.SystemDesign.Plugin;component/Resources/NineGridImages/Palette_Synchronization_40x40.xml",
        PartsViewIconPath = "pack://application:,,,/NationalInstruments.DAQmx.SystemDesign.Plugin;component/Resources/NineGridImages/PartsView_Synchronization_24x24.xml",
        IconViewIconPath = "pack://application:,,,/NationalInstruments.DAQmx.SystemDesign.Plugin;component/Resources/NineGridImages/Palette_Synchronization_40x40.xml")]
    [WithContextHelpMetadata("9469", "Model")]
    public class NI9469_75EBDisplayInfo : ICatalogMetadataAddendum<NI9469_75EBCatalogItem>
    {
    }
    #endregion

    #region NI9326_7A5FDisplayInfo

    /// <summary>
    /// Provides display information for the NI9326
    /// </summary>
    [PartMetadata("LicenseIdentifier", "{D040593E-F184-4AE5-9FEF-C98560B096D8}")]
    [AddMetadataToCatalog(typeof(NI9326_7A5FDisplayInfo))]
    [WithPaletteDisplayInfoMetadata(typeof(NI9326_7A5FDisplayInfo), "NI9326_7A5F", 
        SmallIconPath = "pack://application:,,,/NationalInstruments.DAQmx.SystemDesign.Plugin;component/Resources/NineGridImages/TableView_GenericImage_16x16.xml", 
        PaletteIconPath = "pack://application:,,,/NationalInstruments.DAQmx.SystemDesign.Plugin;component/Resources/NineGridImages/Palette_GenericImage_40x40.xml", 
        ParentCategory = typeof(CSeriesFrequencyPaletteCategory), 
        Weight = 0.028)]
    [WithDiagramIconsMetadata(SearchIconPath = "pack://application:,,,/NationalInstruments.DAQmx.SystemDesign.Plugin;component/Resources/NineGridImages/Palette_GenericImage_40x40.xml",
        PartsViewIconPath = "pack://application:,,,/NationalInstruments.DAQmx.SystemDesign.Plugin;component/Resources/NineGridImages/PartsView_GenericImage_24x24.xml",
        IconViewIconPath = "pack://application:,,,/NationalInstruments.DAQmx.SystemDesign.Plugin;component/Resources/NineGridImages/IconView_GenericImage_160x160.xml")]
    [WithContextHelpMetadata("9326", "Model")]
    public class NI9326_7A5FDisplayInfo : ICatalogMetadataAddendum<NI9326_7A5FCatalogItem>
    {
    }
    #endregion

    #region NImyDAQ_755BDisplayInfo

    /// <summary>
    /// Provides display information for the NImyDAQ
    /// </summary>
    [AddMetadataToCatalog(typeof(NImyDAQ_755BDisplayInfo))]
    [WithPaletteDisplayInfoMetadata(typeof(NImyDAQ_755BDisplayInfo), "NImyDAQ_755B", SmallIconPath = "pack://application:,,,/NationalInstruments.DAQmx.SystemDesign.Plugin;component/Resources/NineGridImages/TableView_USBDevices_16x16.xml", PaletteIconPath = "pack://application:,,,/NationalInstruments.DAQmx.SystemDesign.Plugin;component/Resources/NineGridImages/Palette_USBDevices_40x40.xml", ParentCategory = typeof(DesktopMultifunctionIOPaletteCategory), Weight = 0)]
    [WithDiagramIconsMetadata(SearchIconPath = "pack://application:,,,/NationalInstruments.DAQmx.SystemDesign.Plugin;component/Resources/NineGridImages/Palette_USBDevices_40x40.xml",
        PartsViewIconPath = "pack://application:,,,/NationalInstruments.DAQmx.SystemDesign.Plugin;component/Resources/NineGridImages/PartsView_USBDevices_40x40.xml",
        IconViewIconPath = "pack://application:,,,/NationalInstruments.DAQmx.SystemDesign.Plugin;component/Resources/NineGridImages/IconView_USBDevices1SidedWhite_160x160.xml")]
    [WithContextHelpMetadata("myDAQ", "Model")]
    public class NImyDAQ_755BDisplayInfo : ICatalogMetadataAddendum<NImyDAQ_755BCatalogItem>
    {
    }
    #endregion

    #region NIPCI6110_14E0DisplayInfo

    /// <summary>
    /// Provides display information for the NIPCI6110
    /// </summary>
    [AddMetadataToCatalog(typeof(NIPCI6110_14E0DisplayInfo))]
    [WithPaletteDisplayInfoMetadata(typeof(NIPCI6110_14E0DisplayInfo), "NIPCI6110_14E0", SmallIconPath = "pack://application:,,,/NationalInstruments.DAQmx.SystemDesign.Plugin;component/Resources/NineGridImages/TableView_MultifunctionIO_16x16.xml", PaletteIconPath = "pack://application:,,,/NationalInstruments.DAQmx.SystemDesign.Plugin;component/Resources/NineGridImages/Palette_MultifunctionIO_40x40.xml",
        ParentCategory = typeof(DesktopMultifunctionIOPaletteCategory), Weight = 0.001)]
    [WithDiagramIconsMetadata(SearchIconPath = "pack://application:,,,/NationalInstruments.DAQmx.SystemDesign.Plugin;component/Resources/NineGridImages/Palette_MultifunctionIO_40x40.xml",
        PartsViewIconPath = "pack://application:,,,/NationalInstruments.DAQmx.SystemDesign.Plugin;component/Resources/NineGridImages/PartsView_MultifunctionIO_24x24.xml",
        IconViewIconPath = "pack://application:,,,/NationalInstruments.DAQmx.SystemDesign.Plugin;component/Resources/NineGridImages/Palette_MultifunctionIO_40x40.xml")]
    [WithContextHelpMetadata("PCI-6110", "Model")]
    public class NIPCI6110_14E0DisplayInfo : ICatalogMetadataAddendum<NIPCI6110_14E0CatalogItem>
    {
    }
    #endregion

    #region NIPCI6111_14F0DisplayInfo

    /// <summary>
    /// Provides display information for the NIPCI6111
    /// </summary>
    [AddMetadataToCatalog(typeof(NIPCI6111_14F0DisplayInfo))]
    [WithPaletteDisplayInfoMetadata(typeof(NIPCI6111_14F0DisplayInfo), "NIPCI6111_14F0", SmallIconPath = "pack://application:,,,/NationalInstruments.DAQmx.SystemDesign.Plugin;component/Resources/NineGridImages/TableView_MultifunctionIO_16x16.xml", PaletteIconPath = "pack://application:,,,/NationalInstruments.DAQmx.SystemDesign.Plugin;component/Resources/NineGridImages/Palette_MultifunctionIO_40x40.xml", ParentCategory = typeof(DesktopMultifunctionIOPaletteCategory), Weight = 0.002)]
    [WithDiagramIconsMetadata(SearchIconPath = "pack://application:,,,/NationalInstruments.DAQmx.SystemDesign.Plugin;component/Resources/NineGridImages/Palette_MultifunctionIO_40x40.xml",
        PartsViewIconPath = "pack://application:,,,/NationalInstruments.DAQmx.SystemDesign.Plugin;component/Resources/NineGridImages/PartsView_MultifunctionIO_24x24.xml",
        IconViewIconPath = "pack://application:,,,/NationalInstruments.DAQmx.SystemDesign.Plugin;component/Resources/NineGridImages/Palette_MultifunctionIO_40x40.xml")]
    [WithContextHelpMetadata("PCI-6111", "Model")]
    public class NIPCI6111_14F0DisplayInfo : ICatalogMetadataAddendum<NIPCI6111_14F0CatalogItem>
    {
    }
    #endregion
}
