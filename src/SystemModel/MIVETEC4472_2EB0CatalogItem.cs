/*
 * Registers a catalog item whose Build creates one module resource, then sets analog input names,
 * supported soft front panels and diagnostic support on it. Its export attribute sets
 * AccessModifier to Protected, unlike the other items here, which pass only the type. Every setter
 * takes the resource returned by BuildPxi1Module, so that call has to come first.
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
    /// A base catalog item for a NI-PXI-4472
    /// </summary>
    [ExportItemToCatalog(typeof(MIVETEC4472_2EB0CatalogItem), AccessModifier = CatalogAccessModifier.Protected)]
    [WithHardwareIdentifierMetadata(1, 4243, 11952)]
    [WithHardwareDetectionMetadata]
    [WithModuleMetadata(typeof(PxiHybridConnectorCatalogItem), 1, 0)]
    [PartMetadata("LicenseIdentifier", "{D040593E-F184-4AE5-9FEF-C98560B096D8}")]
    public class MIVETEC4472_2EB0CatalogItem : ICatalogItemExport<DSAPXIModuleKind>
    {
        /// <summary>
        /// Shared by Name and by BuildPxi1Module, so the item's XML name and module name stay the
        /// same string.
        /// </summary>
        private const string LocalName = "MIVETEC4472_2EB0";

        /// <summary>
        /// The Name of the catalog item
        /// </summary>
        public static readonly XName Name = XName.Get(LocalName, "http://www.ni.com/DAQmx.SystemDesigner.Plugin/SystemModel");

        /// <inheritdoc/>
        public void Build(ICatalogItemBuilder builder)
        {
            var moduleResource = builder.BuildPxi1Module(DSAPXIModuleKind.Name, Resources.LocalizedStrings.PXISoundAndVibrationModule, LocalName);
            // Analog input names come from GetAnalogInputNames(count: 8); no digital,
            // counter or accessory entries are added.
            builder.SetValue(moduleResource, DAQmxSymbols.AIChannels, CatalogItemUtilities.GetAnalogInputNames(count: 8));
            string[] registeredSFP = { "NationalInstruments.InstrumentFramework.AnalogInput" };
            builder.SetValue(moduleResource, SoftFrontPanel.SystemModel.SoftFrontPanelSymbols.SupportedSoftFrontPanels, registeredSFP);
            // The true argument matches the other items here except the counter/timer item, which
            // passes false.
            builder.AddDiagnosticSupport(moduleResource, true);
        }
    }
}
