/*
 * Registers the PCI-4472 in the catalog with a Private access modifier and describes it as a sound
 * and vibration module of the DSA PCI kind. Build creates one root element first, because every
 * later call writes onto that root. It then adds the analog input channel names, the analog input
 * soft front panel, diagnostic support and a desktop slot connector.
 */
using System.Xml.Linq;
using NationalInstruments.DAQmx.SystemDesigner.Plugin.Resources;
using NationalInstruments.Desktop.SystemModel;
using NationalInstruments.SoftFrontPanel.SystemModel;
using NationalInstruments.SourceModel;
using NationalInstruments.SystemManagement;
using NationalInstruments.SystemModel;

namespace NationalInstruments.DAQmx.SystemDesign.SystemModel
{   
    #pragma warning disable CA1034 // Nested types should not be visible

    /// <summary>
    /// Catalog item for the PCI-4472.
    /// </summary>
    [ExportItemToCatalog(typeof(NIPCI4472_19C0CatalogItem), AccessModifier = CatalogAccessModifier.Private)]
    [WithHardwareIdentifierMetadata(HardwareIdentifierKind.ThreeNumberKind, 0x1093, 0x19C0)]
    [WithHardwareDetectionMetadata(HardwareDetection.ByLocation)]
    public class NIPCI4472_19C0CatalogItem : ICatalogItemExport<DSAPCIModuleKind>
    {
        /// <summary>
        /// Used both as the local part of Name and as the third argument to CreateRoot, so renaming
        /// it changes both.
        /// </summary>
        const string LocalName = "NIPCI4472_19C0";

        /// <summary>
        /// The name of this item.
        /// </summary>
        public static readonly XName Name = XName.Get(LocalName, "http://www.ni.com/DAQmx.SystemDesigner.Plugin/SystemModel");
        
        /// <summary>
        /// Builds the item.
        /// </summary>
        /// <param name="builder">The builder.</param>
        public void Build(ICatalogItemBuilder builder)
        {
            var moduleHelper = builder.GetHighLevelHelper<IModuleHighLevelHelper>();
            var moduleDSA = moduleHelper.CreateRoot(DSAPCIModuleKind.Name, LocalizedStrings.SoundAndVibrationDevice, LocalName);
            
            // Only analog input channels are set on this module, and GetAnalogInputNames supplies
            // them for a count of eight.
            builder.SetValue(moduleDSA, DAQmxSymbols.AIChannels, CatalogItemUtilities.GetAnalogInputNames(8));
        
            builder.SetValue(moduleDSA, SoftFrontPanelSymbols.SupportedSoftFrontPanels, new[] { "NationalInstruments.InstrumentFramework.AnalogInput" });
    
            // The third argument is true, the same value that most other items in this document
            // pass.
            CatalogItemUtilities.AddDiagnosticSupport(builder, moduleDSA, true);
                    
            moduleHelper.AddModuleConnector(moduleDSA, new DesktopSlotConnectorInfo());
        }
    }
    
    #pragma warning restore CA1034 // Nested types should not be visible
}
