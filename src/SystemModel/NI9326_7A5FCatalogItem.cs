using System.ComponentModel.Composition;
using System.Xml.Linq;
using NationalInstruments.SoftFrontPanel.SystemModel;
using NationalInstruments.SourceModel;
using NationalInstruments.SourceModel.Persistence;
using NationalInstruments.SystemManagement;
using NationalInstruments.SystemModel;
using static NationalInstruments.DAQmx.SystemDesigner.Plugin.Resources.LocalizedStrings;
using static NationalInstruments.SoftFrontPanel.SystemModel.SoftFrontPanelSymbols;
using static NationalInstruments.SystemManagement.DiscoverySymbols;
namespace NationalInstruments.DAQmx.SystemDesign.SystemModel
{
   /// <summary>
   /// Catalog Item for the NI 9326-7A5F.
   /// </summary>
   [ExportItemToCatalog(typeof(NI9326_7A5FCatalogItem))]
   [WithModuleMetadata(typeof(CompactDaqConnectorCatalogItem), 1, 0)]
   [PartMetadata("LicenseIdentifier", "{D040593E-F184-4AE5-9FEF-C98560B096D8}")]
   [WithHardwareIdentifierMetadata(0x09, 0x1093, 0x7a5f)]
   [WithHardwareDetectionMetadata(HardwareDetection.ConnectionDetect)]
   public class NI9326_7A5FCatalogItem : ICatalogItemExport<CompactDAQModuleKind>
   {
      /// <summary>
      /// Defines the product's alias for the catalog.
      /// </summary>
      public static readonly XName Name = XName.Get("NI9326_7A5F", "http://www.vendor.example/DAQmx.SystemDesigner.Plugin/SystemModel");

      /// <summary>
      /// LocalName is passed to CreateRoot as the root's local name and matches the local part of
      /// Name, so the two strings should be changed together.
      /// </summary>
      private const string LocalName = "NI9326_7A5F";
      /// <inheritdoc />
      public void Build(ICatalogItemBuilder builder)
      {
         IModuleHighLevelHelper moduleHighLevel = builder.GetHighLevelHelper<IModuleHighLevelHelper>();
         // CreateRoot must run first because every later SetValue and AddModuleConnector call
         // targets the moduleModel it returns.
         var moduleModel = moduleHighLevel.CreateRoot(CompactDAQModuleKind.Name, CSeriesFrequencyInputModule, LocalName);
         // The channel count given here sets how many counter names the module exposes, so it must
         // match the six counters the trailing comment names.
         builder.SetValue(moduleModel, DAQmxSymbols.CIChannels, CatalogItemUtilities.GetCounterNames(6)); //There are 6 counter channels.
         // Only the counter input soft front panel is listed, so no other panel type is offered
         // for this module.
         var supportedSFP = new string[] { "NationalInstruments.InstrumentFramework.CounterInput" };
         builder.SetValue(moduleModel, SoftFrontPanelSymbols.SupportedSoftFrontPanels, supportedSFP);

         // The false argument is passed through to AddDiagnosticSupport unchanged, and every
         // catalog item in these files passes the same value.
         CatalogItemUtilities.AddDiagnosticSupport(builder, moduleModel, false);
         // The module attaches through a C Series slot connector, the same connector type that
         // every bank in these files adds.
         moduleHighLevel.AddModuleConnector(moduleModel, new CSeriesSlotConnectorInfo());

         // This helper is built from the same builder so that the FPGA internals it adds land on
         // this catalog item.
         CSeriesFpgaSdHelper sdHelper = new CSeriesFpgaSdHelper(builder);

         // Device symbols for the FPGA FIFO settings 
         sdHelper.TryAddFpgaInternals(moduleModel, "NI_9326", CSeriesFrequencyInputModule);
      }

   }

   /// <summary>
   /// CompactDAQ Connector - Part of a module definition for the NI 9326 - 7A5F.
   /// </summary>
   [ExportItemToCatalog(typeof(CompactDaqConnectorCatalogItem), AccessModifier = CatalogAccessModifier.Internal)]
   [WithConnectorMetadata(typeof(CompactDAQConnectorPortKind))]
   public class CompactDaqConnectorCatalogItem : ICatalogItemExport<ConnectorKind>
   {
      /// <summary>
      /// Defines the product's alias for the catalog.
      /// </summary>
      public static readonly XName Name = XName.Get("CompactDAQDefinition", "http://www.vendor.example/DAQmx.SystemDesigner.Plugin/SystemModel");

      /// <summary>
      /// The plug-in's system model XML namespace, read by the C Series module items.
      /// </summary>
      public static readonly XNamespace ModelNamespace = DAQmxSystemDesignerPluginSystemModelNamespaceSchema.ParsableNamespaceName;

      /// <inheritdoc />
      public void Build(ICatalogItemBuilder builder)
      {
         // The connector root is created without any inbound connections, so nothing can be wired
         // into it from this item.
         IConnectorHighLevelHelper connectorHighLevel = builder.GetHighLevelHelper<IConnectorHighLevelHelper>();
         // The connector variable is assigned but never read, because CreateRoot registers the
         // root with the builder.
         var connector = connectorHighLevel.CreateRoot(CompactDAQConnectorPortKind.Name, "CompactDAQDefinition");
         //Inbound connections go here - none right now for CSeries.
      }
   }

   /// <summary>
   /// TestScaleConnectorCatalogItem Connector - Part of form factor connections for testScale/Hpv devices.
   /// </summary>
   [ExportItemToCatalog(typeof(TestScaleConnectorCatalogItem), AccessModifier = CatalogAccessModifier.Internal)]
   [WithConnectorMetadata(typeof(TestScaleConnectorPortKind))]
   public class TestScaleConnectorCatalogItem : ICatalogItemExport<ConnectorKind>
   {
      /// <summary>
      /// Defines the product's alias for the catalog.
      /// </summary>
      public static readonly XName Name = XName.Get("TestScaleDefinition", "http://www.vendor.example/DAQmx.SystemDesigner.Plugin/SystemModel");

      /// <inheritdoc />
      public void Build(ICatalogItemBuilder builder)
      {
         // This mirrors the CompactDAQ connector but uses the TestScale port kind and its own
         // definition name.
         IConnectorHighLevelHelper connectorHighLevel = builder.GetHighLevelHelper<IConnectorHighLevelHelper>();
         // As with the CompactDAQ connector, the returned root is not used any further in this
         // method.
         var connector = connectorHighLevel.CreateRoot(TestScaleConnectorPortKind.Name, "TestScaleDefinition");
         //Inbound connections go here - none right now for TestScale.
      }
   }

}
