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
    [ExportItemToCatalog(typeof(MIVETEC6143_710DCatalogItem))]
    [WithHardwareIdentifierMetadata(1, 0x1093, 0x710D)]
    [WithHardwareDetectionMetadata(HardwareDetection.Discover)]
    [WithModuleMetadata(typeof(PxiHybridConnectorCatalogItem), 1)]
    public class MIVETEC6143_710DCatalogItem : ICatalogItemExport<SSeriesPXIModuleKind>
    {
        /// <summary>
        /// The local name ends with the hardware device ID from the attribute, 0x710D, so a name
        /// and an ID can be checked against each other.
        /// </summary>
        private const String LocalName = "MIVETEC6143_710D";
        /// <summary>
        /// Name lives in the same namespace as the other catalog items, so two items must never
        /// share a local name.
        /// </summary>
        public readonly static XName Name = XName.Get(LocalName, "http://www.ni.com/DAQmx.SystemDesigner.Plugin/SystemModel");
        
        //*********************************************************************
        // This is an Export, so the Build function will be called when this item
        // is being loaded into the System Configuration catalog.
        //*********************************************************************
        public void Build(ICatalogItemBuilder builder)
        {
            // This card is built under SSeriesPXIModuleKind with the multifunction label, which
            // matches the kind given in the ICatalogItemExport type argument.
            var processResult = builder.BuildPxi1Module(SSeriesPXIModuleKind.Name, LocalizedStrings.PXIMultifunctionIOModule, LocalName);

            // This native module has been pre-designated to have 2 connectors - one on the front of the module, and a second
            // that is exposed through the PXI backplane.
            var combinedLineNames = CatalogItemUtilities.GetLineNames((0, 8));
            // One port holds all eight digital lines, and it is used for both input and output.
            var portNames = new[] { "port0" };
            // Unlike the analog output cards, this card sets AIChannels and no AOChannels; the
            // helper builds eight analog input names.
            builder.SetValue(processResult, DAQmxSymbols.AIChannels, CatalogItemUtilities.GetAnalogInputNames(8));
            builder.SetValue(processResult, DAQmxSymbols.CIChannels, new[] { "ctr0", "ctr1" });
            // Counter output lists freqout in addition to the two counters that counter input
            // lists.
            builder.SetValue(processResult, DAQmxSymbols.COChannels, new[] { "ctr0", "ctr1", "freqout" });
            builder.SetValue(processResult, DAQmxSymbols.DILines, combinedLineNames);
            builder.SetValue(processResult, DAQmxSymbols.DIPorts, portNames);
            builder.SetValue(processResult, DAQmxSymbols.DOLines, combinedLineNames);
            builder.SetValue(processResult, DAQmxSymbols.DOPorts, portNames);
            // The AnalogInput panel replaces AnalogOutput here, which keeps the panel list in step
            // with AIChannels above.
            String[] supportedSfps = { "NationalInstruments.InstrumentFramework.AnalogInput", "NationalInstruments.InstrumentFramework.CounterInput", "NationalInstruments.InstrumentFramework.CounterOutput", "NationalInstruments.InstrumentFramework.DigitalInput", "NationalInstruments.InstrumentFramework.DigitalOutput" };
            builder.SetValue(processResult, SoftFrontPanelSymbols.SupportedSoftFrontPanels, supportedSfps);
            // Diagnostic support is enabled with the same true flag as the other items.
            CatalogItemUtilities.AddDiagnosticSupport(builder, processResult, true);

            //*********************************************************************
            // Define the frontpanel accessory connected for this module.
            //*********************************************************************
            var helper = builder.GetHighLevelHelper<IModuleHighLevelHelper>();
            // The accessory list includes a VHDCI terminal block, while the 7147 and 7149 items
            // list HD68 options instead; these strings must match the names accessories are
            // declared under.
            helper.AddAccessorySlot(processResult, "Connector0", 0, new[] {"68-Pin TB", "68-Pin SC", "Base 68-Pin BNC", "Extended 68-Pin BNC", "TB Requires PXI VHDCI"}, LocalizedStrings.Connector0);
        }
    }
}
