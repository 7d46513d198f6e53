using System;
using System.ComponentModel.Composition;
using System.Xml.Linq;
using NationalInstruments.DAQmx.SystemDesigner.Plugin.Resources;
using NationalInstruments.Pxi.SystemModel;
using NationalInstruments.SoftFrontPanel.SystemModel;
using NationalInstruments.SourceModel;
using NationalInstruments.SystemManagement;
using NationalInstruments.SystemModel;

namespace NationalInstruments.DAQmx.SystemDesign.SystemModel
{
    //*********************************************************************
    // The ExportItemToCatalog attribute causes the specified item to be loaded
    // into the client System Configuration catalog when the plugin is loaded.
    //
    // WithHardwareIdentifierMetadata attribute adds a unique identifier to the catalog item so that
    // System Configuration can identify matches with detected PXI devices.
    //
    // ICatalogItemExport<TModuleKind> causes the item to be seen by the plugin management system and inherit its behaviors.
    // The WithModuleMetadata attribute annotates the module item with the slots in which it can be placed.
    //*********************************************************************
    [ExportItemToCatalog(typeof(MIVETEC6723_70FFCatalogItem))]
    [WithHardwareIdentifierMetadata(1, 0x1093, 0x70FF)]
    [PartMetadata("LicenseIdentifier", "{D040593E-F184-4AE5-9FEF-C98560B096D8}")]
    [WithHardwareDetectionMetadata(HardwareDetection.Discover)]
    [WithModuleMetadata(typeof(PxiHybridConnectorCatalogItem), 1)]
    public class MIVETEC6723_70FFCatalogItem : ICatalogItemExport<AOSeriesPXIModuleKind>
    {    
        /// <summary>
        /// LocalName names this catalog item and is also passed to BuildPxi1Module, so it and the
        /// XName below always carry the same local name.
        /// </summary>
        private const String LocalName = "MIVETEC6723_70FF";
        /// <summary>
        /// Name pairs LocalName with the plugin's system model namespace; the other catalog items
        /// in these files use the same namespace and differ only by local name.
        /// </summary>
        public readonly static XName Name = XName.Get(LocalName, "http://www.ni.com/DAQmx.SystemDesigner.Plugin/SystemModel");
        
        //*********************************************************************
        // This is an Export, so the Build function will be called when this item
        // is being loaded into the System Configuration catalog.
        //*********************************************************************      
        public void Build(ICatalogItemBuilder builder)
        {
            // Every SetValue and AddAccessorySlot call below writes onto processResult, so this
            // call has to come first.
            var processResult = builder.BuildPxi1Module(AOSeriesPXIModuleKind.Name, LocalizedStrings.PXIAnalogOutputModule, LocalName);

            // This native module has been pre-designated to have 2 connectors - one on the front of the module, and a second
            // that is exposed through the PXI backplane.
            var combinedLineNames = CatalogItemUtilities.GetLineNames((0, 8));
            // One port name serves both digital input and digital output, and the same line names
            // are set for both directions.
            var portNames = new[] { "port0" };

            // Declare capabilities for this module.
            builder.SetValue(processResult, DAQmxSymbols.AOChannels, CatalogItemUtilities.GetAnalogOutputNames(32));
            // Counter input lists ctr0 and ctr1, while counter output adds freqout, so the two
            // lists differ by design.
            builder.SetValue(processResult, DAQmxSymbols.CIChannels, new[] {"ctr0", "ctr1"});
            builder.SetValue(processResult, DAQmxSymbols.COChannels, new[] { "ctr0", "ctr1", "freqout" });
            builder.SetValue(processResult, DAQmxSymbols.DILines, combinedLineNames);
            builder.SetValue(processResult, DAQmxSymbols.DIPorts, portNames);
            builder.SetValue(processResult, DAQmxSymbols.DOLines, combinedLineNames);
            builder.SetValue(processResult, DAQmxSymbols.DOPorts, portNames);
            // Each soft front panel listed here should match a capability set above; this card
            // sets no analog input channels, so AnalogInput is not listed.
            String[] supportedSfps = { "NationalInstruments.InstrumentFramework.AnalogOutput", "NationalInstruments.InstrumentFramework.CounterInput", "NationalInstruments.InstrumentFramework.CounterOutput", "NationalInstruments.InstrumentFramework.DigitalInput", "NationalInstruments.InstrumentFramework.DigitalOutput" };
            builder.SetValue(processResult, SoftFrontPanelSymbols.SupportedSoftFrontPanels, supportedSfps);
            // The flag passed as true is the same in all five catalog items shown.
            CatalogItemUtilities.AddDiagnosticSupport(builder, processResult, true);

            //*********************************************************************
            // Define the frontpanel accessory connected for this module.
            //*********************************************************************
            var helper = builder.GetHighLevelHelper<IModuleHighLevelHelper>();
            // Connector0 is accessory slot index 0; each slot takes a distinct name and index.
            helper.AddAccessorySlot(processResult, "Connector0", 0, new[] { "68-Pin TB", "Base 68-Pin BNC" }, LocalizedStrings.Connector0);
            // Connector1 is slot index 1 and allows a different accessory list than Connector0.
            // Only this card of the five declares a second accessory slot.
            helper.AddAccessorySlot(processResult, "Connector1", 1, new[] { "68-Pin TB", "68-Pin Extended AI" }, LocalizedStrings.Connector1);
        }
    }
}
