/*
 * Describes one field DAQ temperature input bank to the catalog builder. Build creates the root
 * model first, because every later call writes onto it. It then sets eight generated analog input
 * channel names, two internal _cjtemp channels and the analog input soft front panel. Diagnostic
 * support is added with false, the hardware alias is made read-only, and a C Series slot connector
 * is attached at the end.
 */
using System.ComponentModel.Composition;
using System.Xml.Linq;
using NationalInstruments.SourceModel;
using NationalInstruments.SourceModel.Persistence;
using NationalInstruments.SystemManagement;
using NationalInstruments.SystemModel;
using NationalInstruments.SoftFrontPanel.SystemModel;
using static NationalInstruments.SoftFrontPanel.SystemModel.SoftFrontPanelSymbols;
using static NationalInstruments.SystemManagement.DiscoverySymbols;
using static NationalInstruments.DAQmx.SystemDesigner.Plugin.Resources.LocalizedStrings;
namespace NationalInstruments.DAQmx.SystemDesign.SystemModel
{
   /// <summary>
   /// Catalog Item for the NI 940 - 79FE.
   /// </summary>
   [ExportItemToCatalog(typeof(NIFD11614_79FECatalogItem), AccessModifier = CatalogAccessModifier.Public)]
   [WithModuleMetadata(typeof(CompactDaqConnectorCatalogItem), 1, 0)]
   [PartMetadata("LicenseIdentifier", "{D040593E-F184-4AE5-9FEF-C98560B096D8}")]
   [WithHardwareIdentifierMetadata(0x00, 0x1093, 0x79FE)]
   [WithHardwareDetectionMetadata(HardwareDetection.ConnectionDetect)]
   [WithPlatformSupportMetadata(PlatformSupportType.WindowsCompactDaqXReconfigurable950)]
   public class NIFD11614_79FECatalogItem : ICatalogItemExport<FieldDAQBankKind>
   {
      /// <summary>
      /// Defines the product's alias for the catalog.
      /// </summary>
      public static readonly XName Name = XName.Get("NIFD11614_79FE", "http://www.vendor.example/DAQmx.SystemDesigner.Plugin/SystemModel");

      /// <summary>
      /// Local name passed to CreateRoot; it matches the local part of Name above.
      /// </summary>
      private const string LocalName = "NIFD11614_79FE";

      /// <inheritdoc />
      public void Build(ICatalogItemBuilder builder)
      {
         IModuleHighLevelHelper moduleHighLevel = builder.GetHighLevelHelper<IModuleHighLevelHelper>();
         // Root of kind FieldDAQBankKind, labelled with the localized temperature input bank
         // string.
         var moduleModel = moduleHighLevel.CreateRoot(FieldDAQBankKind.Name, FieldDAQTemperatureInputBank, LocalName);
         // Eight user-visible channel names come from GetAnalogInputNames(8); the count here sets
         // how many channels the bank exposes.
         builder.SetValue(moduleModel, DAQmxSymbols.AIChannels, CatalogItemUtilities.GetAnalogInputNames(8));
         // The two _cjtemp names go into the internal channel list, separate from the eight names
         // in AIChannels.
         builder.SetValue(moduleModel, DAQmxSymbols.AIInternalChannels, new[] { "_cjtemp0", "_cjtemp1" });

         var supportedSFP = new string[] { "NationalInstruments.InstrumentFramework.AnalogInput" };
         // The analog input soft front panel is the single entry offered for this bank.
         builder.SetValue(moduleModel, SoftFrontPanelSymbols.SupportedSoftFrontPanels, supportedSFP);

         CatalogItemUtilities.AddDiagnosticSupport(builder, moduleModel, false);
         //Hardware alias becomes read only for devices that cannot be renamed
         builder.SetValue(moduleModel, DiscoverySymbols.IsHardwareAliasReadOnly, true);     
         moduleHighLevel.AddModuleConnector(moduleModel, new CSeriesSlotConnectorInfo());
      }

   }

}
