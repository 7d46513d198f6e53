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
    [ExportItemToCatalog(typeof(MIVETEC6122_7149CatalogItem))]
    [WithHardwareIdentifierMetadata(1, 0x1093, 0x7149)]
    [WithHardwareDetectionMetadata(HardwareDetection.Discover)]
    [WithModuleMetadata(typeof(PxiHybridConnectorCatalogItem), 1)]
    public class MIVETEC6122_7149CatalogItem : ICatalogItemExport<SSeriesPXIModuleKind>
    {
        /// <summary>
        /// The local name ends in the hardware device ID, 0x7149, from the attribute above.
        /// </summary>
        private const String LocalName = "MIVETEC6122_7149";
        /// <summary>
        /// Name puts LocalName in the namespace shared by every item shown, so a duplicate local
        /// name would collide.
        /// </summary>
        public readonly static XName Name = XName.Get(LocalName, "http://www.ni.com/DAQmx.SystemDesigner.Plugin/SystemModel");
        
        //*********************************************************************
        // This is an Export, so the Build function will be called when this item
        // is being loaded into the System Configuration catalog.
        //*********************************************************************
        public void Build(ICatalogItemBuilder builder)
        {
            // The S Series kind here must match the ICatalogItemExport type argument of this
            // class.
            var processResult = builder.BuildPxi1Module(SSeriesPXIModuleKind.Name, LocalizedStrings.PXIMultifunctionIOModule, LocalName);

            // This native module has been pre-designated to have 2 connectors - one on the front of the module, and a second
            // that is exposed through the PXI backplane.
            var combinedLineNames = CatalogItemUtilities.GetLineNames((0, 8));
            // port0 is the only port and carries the eight lines used for both input and output.
            var portNames = new[] { "port0" };
            // Four analog input channels, ai0 to ai3, are listed here, the same list as in the
            // 7147 item.
            builder.SetValue(processResult, DAQmxSymbols.AIChannels, new[] { "ai0", "ai1", "ai2", "ai3" });
            builder.SetValue(processResult, DAQmxSymbols.CIChannels, new[] { "ctr0", "ctr1" });
            // Counter output adds freqout to the two counters used for input.
            builder.SetValue(processResult, DAQmxSymbols.COChannels, new[] { "ctr0", "ctr1", "freqout" });
            builder.SetValue(processResult, DAQmxSymbols.DILines, combinedLineNames);
            builder.SetValue(processResult, DAQmxSymbols.DIPorts, portNames);
            builder.SetValue(processResult, DAQmxSymbols.DOLines, combinedLineNames);
            builder.SetValue(processResult, DAQmxSymbols.DOPorts, portNames);
            // The panel list follows the capabilities set above: analog input, counters and
            // digital I/O.
            String[] supportedSfps = { "NationalInstruments.InstrumentFramework.AnalogInput", "NationalInstruments.InstrumentFramework.CounterInput", "NationalInstruments.InstrumentFramework.CounterOutput", "NationalInstruments.InstrumentFramework.DigitalInput", "NationalInstruments.InstrumentFramework.DigitalOutput" };
            builder.SetValue(processResult, SoftFrontPanelSymbols.SupportedSoftFrontPanels, supportedSfps);
            // Diagnostics are added with the flag set to true, matching the other items.
            CatalogItemUtilities.AddDiagnosticSupport(builder, processResult, true);

            //*********************************************************************
            // Define the frontpanel accessory connected for this module.
            //*********************************************************************
            var helper = builder.GetHighLevelHelper<IModuleHighLevelHelper>();
            // Connector0 is the only accessory slot, at index 0, and allows the same six accessory
            // names as the 7147 item.
            helper.AddAccessorySlot(processResult, "Connector0", 0, new[] { "68-Pin TB", "68-Pin SC", "Base 68-Pin BNC", "Extended 68-Pin BNC", "TB Requires PXI HD68", "TB Requires SSeries PXI HD68 8AI" }, LocalizedStrings.Connector0);
        }
    }
}
