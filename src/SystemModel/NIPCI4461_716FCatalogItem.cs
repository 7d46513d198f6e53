/*
 * Registers one sound-and-vibration PCI module type for the catalog and describes it to the
 * builder passed to Build. Build gets the module helper from the builder and has it create the
 * root node. It then stores the channel lists, the supported soft front panel names and diagnostic
 * support on that root, and last attaches a desktop slot connector. Every later step takes the
 * root handle returned by CreateRoot, so that call has to stay first.
 */
using NationalInstruments.DAQmx.SystemDesigner.Plugin;
using NationalInstruments.DAQmx.SystemDesigner.Plugin.Resources;
using NationalInstruments.SoftFrontPanel.SystemModel;
using NationalInstruments.Core;
using NationalInstruments.Desktop.SystemModel;
using NationalInstruments.SourceModel;
using NationalInstruments.SourceModel.Envoys;
using NationalInstruments.SourceModel.Persistence;
using NationalInstruments.SystemApi.Core;
using NationalInstruments.SystemApi.SystemManagement;
using NationalInstruments.SystemDesigner.SystemModel;
using NationalInstruments.SystemManagement;
using NationalInstruments.SystemModel;
using NationalInstruments.SystemModel.Persistence;
using System.ComponentModel.Composition;
using System.Xml.Linq;

namespace NationalInstruments.DAQmx.SystemDesign.SystemModel
{	
    /// <summary>
    /// NI 4461 CatalogItem class
    /// </summary>
	[ExportItemToCatalog(typeof(NIPCI4461_716FCatalogItem))]	
	[WithHardwareIdentifierMetadata(1, 4243, 29039)]
	[WithHardwareDetectionMetadata(HardwareDetection.NonDetectable)]	
	public class NIPCI4461_716FCatalogItem : ICatalogItemExport<DSAPCIModuleKind>
    {
        /// <summary>
        /// Build the CatalogItem inside the builder
        /// </summary>
        /// <param name="builder">CatalogItemBuilder provided by the AssetManager</param>
        public void Build(ICatalogItemBuilder builder){
            var moduleView = builder.GetHighLevelHelper<IModuleHighLevelHelper>();
            // The root is tagged with the DSAPCIModuleKind name, the localized device category and
            // LocalName; each SetValue and helper call below targets the handle it returns.
            var moduleRoot = moduleView.CreateRoot(
                DSAPCIModuleKind.Name,
                LocalizedStrings.SoundAndVibrationDevice,
                LocalName
                );

            // set the properties of the module
            builder.SetValue(moduleRoot, DAQmxSymbols.AIChannels, new string[] {"ai0", "ai1"});
            // Both input and output channels are set, so the panel list below names both
            // AnalogInput and AnalogOutput.
            builder.SetValue(moduleRoot, DAQmxSymbols.AOChannels, new string[] {"ao0", "ao1"});

            // set the Soft Front Panels supported
            var supportedSoftFrontPanels = new string[]{
                "NationalInstruments.InstrumentFramework.AnalogInput",
                "NationalInstruments.InstrumentFramework.AnalogOutput"
                };
            builder.SetValue(moduleRoot, SoftFrontPanelSymbols.SupportedSoftFrontPanels, supportedSoftFrontPanels);

            // set the Diagnostic Provider Symbols
            CatalogItemUtilities.AddDiagnosticSupport(builder, moduleRoot, true);

            // Only a desktop slot connector is added; this module declares no accessory slot.
            moduleView.AddModuleConnector(moduleRoot, new DesktopSlotConnectorInfo());
        }

        private const string LocalName = "NIPCI4461_716F";

        /// <summary>
        /// Its local part repeats LocalName's text as a separate literal, so renaming one leaves
        /// the other unchanged.
        /// </summary>
        public static readonly XName Name = XName.Get("NIPCI4461_716F", "http://www.ni.com/DAQmx.SystemDesigner.Plugin/SystemModel");
    }
}
