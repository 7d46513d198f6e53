/*
 * Registers a catalog item whose Build creates one module resource and attaches its analog input
 * names, its supported soft front panel list and diagnostic support to it. Each setter call takes
 * the resource returned by BuildPxi1Module, so that call must run first. The class attributes tie
 * the item to a hardware identifier and a module slot type.
 */
using NationalInstruments.Pxi.SystemModel;
using NationalInstruments.SourceModel;
using NationalInstruments.SourceModel.Persistence;
using NationalInstruments.SystemManagement;
using NationalInstruments.SystemModel;
using System.ComponentModel.Composition;
using System.Xml.Linq;
using Resources = NationalInstruments.DAQmx.SystemDesigner.Plugin.Resources;

namespace NationalInstruments.DAQmx.SystemDesign.SystemModel
{
    /// <summary>
    /// A catalog item for a NI-PXI-4462
    /// </summary>
    [ExportItemToCatalog(typeof(MIVETEC4462_707ECatalogItem))]
    [WithHardwareIdentifierMetadata(1, 4243, 28798)]
    [WithHardwareDetectionMetadata]
    [WithModuleMetadata(typeof(PxiHybridConnectorCatalogItem), 1, 0)]
    [PartMetadata("LicenseIdentifier", "{D040593E-F184-4AE5-9FEF-C98560B096D8}")]
    public class MIVETEC4462_707ECatalogItem : ICatalogItemExport<DSAPXIModuleKind>
    {
        /// <summary>
        /// Used both as the local part of Name and as the last argument to BuildPxi1Module, so the
        /// XML name and the module name come from the same string.
        /// </summary>
        private const string LocalName = "MIVETEC4462_707E";

        /// <summary>
        /// The Name of the catalog item
        /// </summary>
        public static readonly XName Name = XName.Get(LocalName, "http://www.ni.com/DAQmx.SystemDesigner.Plugin/SystemModel");

        /// <inheritdoc/>
        public void Build(ICatalogItemBuilder builder)
        {
            var moduleResource = builder.BuildPxi1Module(DSAPXIModuleKind.Name, Resources.LocalizedStrings.PXISoundAndVibrationModule, LocalName);
            // Four fixed analog input names are written as a literal array, ai0 through ai3.
            builder.SetValue(moduleResource, DAQmxSymbols.AIChannels, new string[] { "ai0", "ai1", "ai2", "ai3" });
            string[] registeredSFP = { "NationalInstruments.InstrumentFramework.AnalogInput" };
            builder.SetValue(moduleResource, SoftFrontPanel.SystemModel.SoftFrontPanelSymbols.SupportedSoftFrontPanels, registeredSFP);
            builder.AddDiagnosticSupport(moduleResource, true);
        }
    }
}
