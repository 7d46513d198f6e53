/*
 * Describes one four-channel field DAQ strain and bridge input bank to the catalog builder. Build
 * first creates the root model, which every later call targets. It then sets the channel names ai0
 * to ai3 and the analog input soft front panel, adds diagnostic support with false, and marks the
 * hardware alias read-only. A C Series slot connector is attached last.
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
   /// Catalog Item for the NI 940 - 7942.
   /// </summary>
   [ExportItemToCatalog(typeof(NIFD11637_7942CatalogItem), AccessModifier = CatalogAccessModifier.Public)]
   [WithModuleMetadata(typeof(CompactDaqConnectorCatalogItem), 1, 0)]
   [PartMetadata("LicenseIdentifier", "{D040593E-F184-4AE5-9FEF-C98560B096D8}")]
   [WithHardwareIdentifierMetadata(0x00, 0x1093, 0x7942)]
   [WithHardwareDetectionMetadata(HardwareDetection.ConnectionDetect)]
   [WithPlatformSupportMetadata(PlatformSupportType.WindowsCompactDaqXReconfigurable950)]
   public class NIFD11637_7942CatalogItem : ICatalogItemExport<FieldDAQBankKind>
   {
      /// <summary>
      /// Defines the product's alias for the catalog.
      /// </summary>
      public static readonly XName Name = XName.Get("NIFD11637_7942", "http://www.vendor.example/DAQmx.SystemDesigner.Plugin/SystemModel");

      /// <summary>
      /// Local name passed to CreateRoot; it matches the local part of Name above.
      /// </summary>
      private const string LocalName = "NIFD11637_7942";
      /// <inheritdoc />
      public void Build(ICatalogItemBuilder builder)
      {
         IModuleHighLevelHelper moduleHighLevel = builder.GetHighLevelHelper<IModuleHighLevelHelper>();
         // Root of kind FieldDAQBankKind, labelled with the localized strain bridge input bank
         // string.
         var moduleModel = moduleHighLevel.CreateRoot(FieldDAQBankKind.Name, FieldDAQStrainBridgeInputBank, LocalName);
         // Names are written out literally, so this bank has exactly these four channels and no
         // internal channels.
         builder.SetValue(moduleModel, DAQmxSymbols.AIChannels, new[] { "ai0", "ai1", "ai2", "ai3" });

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
