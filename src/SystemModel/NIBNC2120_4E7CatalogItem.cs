using System;
using System.ComponentModel.Composition;
using System.Xml.Linq;
using NationalInstruments.DAQmx.SystemDesigner.Plugin.Resources;
using NationalInstruments.SourceModel;
using NationalInstruments.SystemManagement;
using NationalInstruments.SystemModel;

namespace NationalInstruments.DAQmx.SystemDesign.SystemModel
{
    /// <summary>
    /// ICatalogItemExport for a 2120-4E7 BNC Accessory. 
    /// </summary>
    [PartMetadata("LicenseIdentifier", "{D040593E-F184-4AE5-9FEF-C98560B096D8}")]
    [ExportItemToCatalog(typeof(NIBNC2120_4E7CatalogItem))]
    [
        WithHardwareIdentifierMetadata(13, //Vendor ID
            4243, //Device Family
            (UInt32) AccessoryType.BNC2120_4E7) //Device ID
    ]
    [WithHardwareDetectionMetadata(HardwareDetection.SupportsAutoDetection)]
    [WithAccessoryMetadata("Base 68-Pin BNC")]
    public class NIBNC2120_4E7CatalogItem : ICatalogItemExport<DAQAccessoryKind>
    {
        /// <summary>
        /// Holds the resource string name of the 2120-4E7 BNC Accessory
        /// </summary>
        private const string LocalName = "NIBNC2120_4E7";

        /// <summary>
        /// The LabVIEW name of the 2120-4E7 BNC Accessory
        /// </summary>
        public static readonly XName Name = XName.Get(LocalName, DAQmxSystemDesignerPluginSystemModelNamespaceSchema.ParsableNamespaceName);

        /// <summary>
        /// Builds the catalog for the accessory
        /// </summary>
        /// <param name="builder">the catalog item builder</param>
        public void Build(ICatalogItemBuilder builder)
        {
            // Creates the catalog root first, because all the settings below are keyed by rootId.
            var rootId = builder.GetHighLevelHelper<IAccessoryHighLevelHelper>()
                .CreateRoot(DAQAccessoryKind.Name,
                    LocalizedStrings.DAQAccessory, LocalName);

            // Clears diagnostic support before the CJC values are written.
            CatalogItemUtilities.ClearDiagnosticSupport(builder, rootId);

            // This is the only BNC item shown that records a CJC sensor. The sensor starts out
            // disabled.
            builder.SetValue(rootId, DAQmxSymbols.AccessoryCJCSensorEnabled, false);
            // The accessory is marked as having the sensor, so the enabled flag above refers to
            // hardware the item has.
            builder.SetValue(rootId, DAQmxSymbols.AccessoryHasCJCSensor, true);
        }
    }
}
