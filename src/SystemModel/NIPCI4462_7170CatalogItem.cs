/*
 * Registers one sound-and-vibration PCI module type for the catalog and describes it to the
 * builder passed to Build. Build gets the module helper and has it create the root node. It then
 * stores four analog input channels, the supported soft front panel names and diagnostic support
 * on that root, and last attaches a desktop slot connector. Each later call takes the root handle
 * returned by CreateRoot, so that call has to come first.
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
    /// NI 4462 CatalogItem class
    /// </summary>
	[ExportItemToCatalog(typeof(NIPCI4462_7170CatalogItem))]	
	[WithHardwareIdentifierMetadata(1, 4243, 29040)]
	[WithHardwareDetectionMetadata(HardwareDetection.NonDetectable)]	
	public class NIPCI4462_7170CatalogItem : ICatalogItemExport<DSAPCIModuleKind>
    {
        /// <summary>
        /// Build the CatalogItem inside the builder
        /// </summary>
        /// <param name="builder">CatalogItemBuilder provided by the AssetManager</param>
        public void Build(ICatalogItemBuilder builder){
            var moduleView = builder.GetHighLevelHelper<IModuleHighLevelHelper>();
            // The root is tagged with the DSAPCIModuleKind name, the localized device category and
            // LocalName.
            var moduleRoot = moduleView.CreateRoot(
                DSAPCIModuleKind.Name,
                LocalizedStrings.SoundAndVibrationDevice,
                LocalName
                );

            // set the properties of the module
            builder.SetValue(moduleRoot, DAQmxSymbols.AIChannels, new string[] {"ai0", "ai1", "ai2", "ai3"});

            // set the Soft Front Panels supported
            var supportedSoftFrontPanels = new string[]{
                "NationalInstruments.InstrumentFramework.AnalogInput",
                };
            // Only input channels are set on this module, so the panel list has a single
            // AnalogInput entry; its trailing comma is legal and adds no element.
            builder.SetValue(moduleRoot, SoftFrontPanelSymbols.SupportedSoftFrontPanels, supportedSoftFrontPanels);

            // set the Diagnostic Provider Symbols
            CatalogItemUtilities.AddDiagnosticSupport(builder, moduleRoot, true);

            // Only a desktop slot connector is added; no accessory slot is declared.
            moduleView.AddModuleConnector(moduleRoot, new DesktopSlotConnectorInfo());
        }

        private const string LocalName = "NIPCI4462_7170";

        /// <summary>
        /// Its local part repeats LocalName's text as a separate literal, so the two must be kept
        /// equal by hand.
        /// </summary>
        public static readonly XName Name = XName.Get("NIPCI4462_7170", "http://www.ni.com/DAQmx.SystemDesigner.Plugin/SystemModel");
    }
}
