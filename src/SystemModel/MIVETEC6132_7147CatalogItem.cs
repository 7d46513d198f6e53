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
    [ExportItemToCatalog(typeof(MIVETEC6132_7147CatalogItem))]
    [WithHardwareIdentifierMetadata(1, 0x1093, 0x7147)]
    [WithHardwareDetectionMetadata(HardwareDetection.Discover)]
    [WithModuleMetadata(typeof(PxiHybridConnectorCatalogItem), 1)]
    public class MIVETEC6132_7147CatalogItem : ICatalogItemExport<SSeriesPXIModuleKind>
    {
        /// <summary>
        /// The local name ends in the hardware device ID, 0x7147, from the attribute above.
        /// </summary>
        private const String LocalName = "MIVETEC6132_7147";
        /// <summary>
        /// Name combines LocalName with the shared namespace, so the local name must stay unique
        /// across these items.
        /// </summary>
        public readonly static XName Name = XName.Get(LocalName, "http://www.ni.com/DAQmx.SystemDesigner.Plugin/SystemModel");
        
        //*********************************************************************
        // This is an Export, so the Build function will be called when this item
        // is being loaded into the System Configuration catalog.
        //*********************************************************************
        public void Build(ICatalogItemBuilder builder)
        {
            // This item is built as an S Series multifunction module, which matches its generic
            // kind argument.
            var processResult = builder.BuildPxi1Module(SSeriesPXIModuleKind.Name, LocalizedStrings.PXIMultifunctionIOModule, LocalName);

            // This native module has been pre-designated to have 2 connectors - one on the front of the module, and a second
            // that is exposed through the PXI backplane.
            var combinedLineNames = CatalogItemUtilities.GetLineNames((0, 8));
            // One port holds the eight lines, and both digital directions share the line and port
            // arrays.
            var portNames = new[] { "port0" };
            // Four analog input channels are written out by hand here, where the 710D item builds
            // its eight names with a helper.
            builder.SetValue(processResult, DAQmxSymbols.AIChannels, new[] { "ai0", "ai1", "ai2", "ai3" });
            builder.SetValue(processResult, DAQmxSymbols.CIChannels, new[] { "ctr0", "ctr1" });
            // Counter output adds freqout to the two counters that counter input has.
            builder.SetValue(processResult, DAQmxSymbols.COChannels, new[] { "ctr0", "ctr1", "freqout" });
            builder.SetValue(processResult, DAQmxSymbols.DILines, combinedLineNames);
            builder.SetValue(processResult, DAQmxSymbols.DIPorts, portNames);
            builder.SetValue(processResult, DAQmxSymbols.DOLines, combinedLineNames);
            builder.SetValue(processResult, DAQmxSymbols.DOPorts, portNames);
            // The soft front panels cover analog input, counters and digital I/O, in step with the
            // capabilities set above.
            String[] supportedSfps = { "NationalInstruments.InstrumentFramework.AnalogInput", "NationalInstruments.InstrumentFramework.CounterInput", "NationalInstruments.InstrumentFramework.CounterOutput", "NationalInstruments.InstrumentFramework.DigitalInput", "NationalInstruments.InstrumentFramework.DigitalOutput" };
            builder.SetValue(processResult, SoftFrontPanelSymbols.SupportedSoftFrontPanels, supportedSfps);
            // The diagnostics flag is true, as in every item shown.
            CatalogItemUtilities.AddDiagnosticSupport(builder, processResult, true);

            //*********************************************************************
            // Define the frontpanel accessory connected for this module.
            //*********************************************************************
            var helper = builder.GetHighLevelHelper<IModuleHighLevelHelper>();
            // The last two accessory names are HD68 terminal blocks; this list is identical to the
            // one in the 7149 item.
            helper.AddAccessorySlot(processResult, "Connector0", 0, new[] { "68-Pin TB", "68-Pin SC", "Base 68-Pin BNC", "Extended 68-Pin BNC", "TB Requires PXI HD68", "TB Requires SSeries PXI HD68 8AI" }, LocalizedStrings.Connector0);
        }

    }
}
