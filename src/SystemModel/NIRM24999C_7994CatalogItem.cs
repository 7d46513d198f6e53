/*
 * Defines the catalog entry for the NIRM24999C_7994 DAQ accessory. Build creates its root process
 * through the accessory helper and then clears diagnostic support on it. Unlike the C Series
 * module entries it sets no channels, connector or FPGA internals, and it carries accessory
 * metadata instead of module metadata.
 */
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
    /// NIRM24999C_7994 catalog item
    /// </summary>
    [ExportItemToCatalog(typeof(NIRM24999C_7994CatalogItem))]
    [PartMetadata("LicenseIdentifier", "{D040593E-F184-4AE5-9FEF-C98560B096D8}")]
    [WithHardwareIdentifierMetadata(13, 4243, 31124)]
    [WithHardwareDetectionMetadata(HardwareDetection.None)]
    [WithAccessoryMetadata("PXIe SC 8-chan bridge")]
    public class NIRM24999C_7994CatalogItem : ICatalogItemExport<DAQAccessoryKind>
    {
        /// <summary>
        /// Serves both as the local part of Name and as the unique name given to CreateRoot.
        /// </summary>
        private const string LocalName = "NIRM24999C_7994";

        /// <summary>
        /// Name of the catalog item.
        /// </summary>
        public static readonly XName Name = XName.Get(LocalName, CatalogItemUtilities.DAQmxPluginNamespaceUrl);

        /// <summary>
        /// Builds the catalog item.
        /// </summary>
        /// <param name="builder">The builder.</param>
        public void Build(ICatalogItemBuilder builder)
        {
            // The accessory root takes no slot argument; the process it returns is the only one
            // this entry builds.
            IProcess accessoryProcess = builder.GetHighLevelHelper<IAccessoryHighLevelHelper>().CreateRoot(DAQAccessoryKind.Name, // Type of process
                                                         LocalizedStrings.DAQAccessory, // UI name
                                                         LocalName,            // Unique name
                                                         null);         // Hardware identifier

            // Runs after the root exists and clears diagnostic support, where the module entries
            // add it.
            CatalogItemUtilities.ClearDiagnosticSupport(builder, accessoryProcess);
        }
    }
}
