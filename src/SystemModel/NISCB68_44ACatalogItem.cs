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
    /// ICatalogItemExport for a 68-Pin Screw Terminal Accessory. 
    /// </summary>
    [PartMetadata("LicenseIdentifier", "{D040593E-F184-4AE5-9FEF-C98560B096D8}")]
    [ExportItemToCatalog(typeof (NISCB68_44ACatalogItem))]
    [
        WithHardwareIdentifierMetadata(13, //Vendor ID
            4243, //Device Family
            (UInt32) AccessoryType.SCB68_44A) //Device ID
        ]
    [WithHardwareDetectionMetadata(HardwareDetection.SupportsAutoDetection)]
    [WithAccessoryMetadata("68-Pin TB", "68-Pin TIO")]
    public class NISCB68_44ACatalogItem : ICatalogItemExport<DAQAccessoryKind>
    {
        /// <summary>
        /// Holds the resource string name of the accessory
        /// </summary>
        private const string LocalName = "NISCB68_44A";

        /// <summary>
        /// The LabVIEW name of the accessory type
        /// </summary>
        public static readonly XName Name = XName.Get(LocalName, DAQmxSystemDesignerPluginSystemModelNamespaceSchema.ParsableNamespaceName);

        /// <summary>
        /// Builds the catalog for the accessory
        /// </summary>
        /// <param name="builder">the catalog item builder</param>
        public void Build(ICatalogItemBuilder builder)
        {
            // The root is created first because every later setting is keyed by its id. LocalName
            // ties this root to the Name declared above.
            var rootId = builder.GetHighLevelHelper<IAccessoryHighLevelHelper>()
                .CreateRoot(DAQAccessoryKind.Name,
                    LocalizedStrings.DAQAccessory, LocalName);

            // Diagnostic support is cleared on the new root before the accessory-specific values
            // are set.
            CatalogItemUtilities.ClearDiagnosticSupport(builder, rootId);
            // This accessory reports that it has a CJC sensor, but the sensor starts out disabled.
            builder.SetValue(rootId, DAQmxSymbols.AccessoryCJCSensorEnabled, false);
            // This value must stay true if the enabled flag above is to refer to a sensor the
            // accessory actually has.
            builder.SetValue(rootId, DAQmxSymbols.AccessoryHasCJCSensor, true);
        }
    }
}
