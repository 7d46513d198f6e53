/*
 * Defines two catalog items, each exported through its attributes, whose Build method describes
 * one field DAQ bank to the catalog builder. Both follow the same path: get the module helper,
 * create the root model, then attach channel names, the analog input soft front panel, diagnostic
 * support, a read-only hardware alias and a C Series slot connector to that model. The first item
 * is a four-channel voltage input bank that also gets per-channel sensor power defaults. The
 * second is a temperature input bank with eight analog input channels plus two internal channels,
 * and it sets no sensor power values.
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
   /// Catalog Item for the NI 940 - 7A06.
   /// </summary>
   [ExportItemToCatalog(typeof(NIFD11601_7A06CatalogItem), AccessModifier = CatalogAccessModifier.Public)]
   [WithModuleMetadata(typeof(CompactDaqConnectorCatalogItem), 1, 0)]
   [PartMetadata("LicenseIdentifier", "{D040593E-F184-4AE5-9FEF-C98560B096D8}")]
   [WithHardwareIdentifierMetadata(0x00, 0x1093, 0x7A06)]
   [WithHardwareDetectionMetadata(HardwareDetection.ConnectionDetect)]
   [WithPlatformSupportMetadata(PlatformSupportType.WindowsCompactDaqXReconfigurable950)]
   public class NIFD11601_7A06CatalogItem : ICatalogItemExport<FieldDAQBankKind>
   {
      /// <summary>
      /// Defines the product's alias for the catalog.
      /// </summary>
      public static readonly XName Name = XName.Get("NIFD11601_7A06", "http://www.vendor.example/DAQmx.SystemDesigner.Plugin/SystemModel");

      /// <summary>
      /// Local name passed to CreateRoot; it is the same text as the local part of Name above.
      /// </summary>
      private const string LocalName = "NIFD11601_7A06";
      /// <inheritdoc />
      public void Build(ICatalogItemBuilder builder)
      {
         IModuleHighLevelHelper moduleHighLevel = builder.GetHighLevelHelper<IModuleHighLevelHelper>();
         // Creates the root model of kind FieldDAQBankKind, labelled with the localized voltage
         // input bank string; moduleModel is the target of every later call here, so this must run
         // before any SetValue or connector call.
         var moduleModel = moduleHighLevel.CreateRoot(FieldDAQBankKind.Name, FieldDAQVoltageInputBank, LocalName);

         // The four names are written out literally; the sensor power arrays below list the same
         // names in the same order.
         builder.SetValue(moduleModel, DAQmxSymbols.AIChannels, new[] { "ai0", "ai1", "ai2", "ai3" });

         var supportedSFP = new string[] { "NationalInstruments.InstrumentFramework.AnalogInput" };
         builder.SetValue(moduleModel, SoftFrontPanelSymbols.SupportedSoftFrontPanels, supportedSFP);

         CatalogItemUtilities.AddDiagnosticSupport(builder, moduleModel, false);
         //Hardware alias becomes read only for devices that cannot be renamed
         builder.SetValue(moduleModel, DiscoverySymbols.IsHardwareAliasReadOnly, true);

         // Parallel arrays with one entry per name in nameData, in the same order: each channel
         // starts disabled, at 5 with a power limit of 24, DC type and precision 2. Adding a
         // channel means adding an entry to every one of these arrays.
         string[] nameData = { "ai0", "ai1", "ai2", "ai3" };
         bool[] isEnabledData = { false, false, false, false};
         double[] voltageData = { 5, 5, 5, 5};
         double[] powerLimitData = { 24, 24, 24, 24 };
         SensorPowerTypesEnum[] typeData = { SensorPowerTypesEnum.DC, SensorPowerTypesEnum.DC, SensorPowerTypesEnum.DC, SensorPowerTypesEnum.DC};
         int[] precisionData = { 2, 2, 2, 2 };

         // voltageData is passed for both voltage arguments, so each of the four channels gets 5
         // in both.
         CatalogItemUtilities.SetSensorPowerValues(builder, moduleModel, nameData, isEnabledData, voltageData, voltageData, powerLimitData, typeData, precisionData);

         moduleHighLevel.AddModuleConnector(moduleModel, new CSeriesSlotConnectorInfo());
      }

   }

   /// <summary>
   /// Catalog Item for the NI 940 - 7A09.
   /// </summary>
   [ExportItemToCatalog(typeof(NIFD11614_7A09CatalogItem), AccessModifier = CatalogAccessModifier.Public)]
   [WithModuleMetadata(typeof(CompactDaqConnectorCatalogItem), 1, 0)]
   [PartMetadata("LicenseIdentifier", "{D040593E-F184-4AE5-9FEF-C98560B096D8}")]
   [WithHardwareIdentifierMetadata(0x00, 0x1093, 0x7A09)]
   [WithHardwareDetectionMetadata(HardwareDetection.ConnectionDetect)]
   [WithPlatformSupportMetadata(PlatformSupportType.WindowsCompactDaqXReconfigurable950)]
   public class NIFD11614_7A09CatalogItem : ICatalogItemExport<FieldDAQBankKind>
   {
      /// <summary>
      /// Defines the product's alias for the catalog.
      /// </summary>
      public static readonly XName Name = XName.Get("NIFD11614_7A09", "http://www.vendor.example/DAQmx.SystemDesigner.Plugin/SystemModel");

      private const string LocalName = "NIFD11614_7A09";

      /// <inheritdoc />
      public void Build(ICatalogItemBuilder builder)
      {
         IModuleHighLevelHelper moduleHighLevel = builder.GetHighLevelHelper<IModuleHighLevelHelper>();
         // Same bank kind as the item above, but labelled with the localized temperature input
         // bank string.
         var moduleModel = moduleHighLevel.CreateRoot(FieldDAQBankKind.Name, FieldDAQTemperatureInputBank, LocalName);
         // The eight channel names come from GetAnalogInputNames, while the two _cjtemp names on
         // the next line go into the separate internal channel list, not into AIChannels.
         builder.SetValue(moduleModel, DAQmxSymbols.AIChannels, CatalogItemUtilities.GetAnalogInputNames(8));
         builder.SetValue(moduleModel, DAQmxSymbols.AIInternalChannels, new[] { "_cjtemp0", "_cjtemp1" });

         var supportedSFP = new string[] { "NationalInstruments.InstrumentFramework.AnalogInput" };
         builder.SetValue(moduleModel, SoftFrontPanelSymbols.SupportedSoftFrontPanels, supportedSFP);

         CatalogItemUtilities.AddDiagnosticSupport(builder, moduleModel, false);
         //Hardware alias becomes read only for devices that cannot be renamed
         builder.SetValue(moduleModel, DiscoverySymbols.IsHardwareAliasReadOnly, true);

         moduleHighLevel.AddModuleConnector(moduleModel, new CSeriesSlotConnectorInfo());
      }

   }
}
