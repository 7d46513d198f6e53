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
    /// ICatalogItemExport for a 100-Pin Screw Terminal Accessory. 
    /// </summary>
    [ExportItemToCatalog(typeof (NISCB100_44CCatalogItem))]
    [
        WithHardwareIdentifierMetadata(13, //Vendor ID
            4243, //Device Family
            (UInt32) AccessoryType.SCB100_44C) //Device ID
        ]
    [WithHardwareDetectionMetadata(HardwareDetection.SupportsAutoDetection)]
    [WithAccessoryMetadata("100-Pin TIO", "100-Pin TB")]
    public class NISCB100_44CCatalogItem : ICatalogItemExport<DAQAccessoryKind>
    {
        /// <summary>
        /// Holds the resource string name of the 100-Pin Screw Terminal Accessory
        /// </summary>
        private const string LocalName = "NISCB100_44C";

        /// <summary>
        /// The LabVIEW name of the 100-Pin Screw Terminal Accessory
        /// </summary>
        public static readonly XName Name = XName.Get(LocalName, DAQmxSystemDesignerPluginSystemModelNamespaceSchema.ParsableNamespaceName);

        /// <summary>
        /// Builds the catalog for the accessory
        /// </summary>
        /// <param name="builder">the catalog item builder</param>
        public void Build(ICatalogItemBuilder builder)
        {
            // The root is created first because the calls below all address it by rootId.
            // LocalName must match the Name field.
            var rootId = builder.GetHighLevelHelper<IAccessoryHighLevelHelper>()
                .CreateRoot(DAQAccessoryKind.Name,
                    LocalizedStrings.DAQAccessory, LocalName);

            // Diagnostic support is cleared on the root before the CJC values are written.
            CatalogItemUtilities.ClearDiagnosticSupport(builder, rootId);

            // The CJC sensor starts out disabled, even though the accessory has one.
            builder.SetValue(rootId, DAQmxSymbols.AccessoryCJCSensorEnabled, false);
            // The accessory is marked as having a CJC sensor, so the enabled flag above can later
            // be switched on.
            builder.SetValue(rootId, DAQmxSymbols.AccessoryHasCJCSensor, true);
        }
    }
}
