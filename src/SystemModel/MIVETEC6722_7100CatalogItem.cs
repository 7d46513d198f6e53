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
    [ExportItemToCatalog(typeof(MIVETEC6722_7100CatalogItem))]
    [WithHardwareIdentifierMetadata(1, 0x1093, 0x7100)]
    [PartMetadata("LicenseIdentifier", "{D040593E-F184-4AE5-9FEF-C98560B096D8}")]
    [WithHardwareDetectionMetadata(HardwareDetection.Discover)]
    [WithModuleMetadata(typeof(PxiHybridConnectorCatalogItem), 1)]
    public class MIVETEC6722_7100CatalogItem : ICatalogItemExport<AOSeriesPXIModuleKind>
    {
        /// <summary>
        /// This local name must stay unique among catalog items, because the other four items share
        /// the same XML namespace.
        /// </summary>
        private const String LocalName = "MIVETEC6722_7100";
        /// <summary>
        /// Name is built once when the type is first used, and it always matches the name passed to
        /// BuildPxi1Module.
        /// </summary>
        public readonly static XName Name = XName.Get(LocalName, "http://www.ni.com/DAQmx.SystemDesigner.Plugin/SystemModel");

        //*********************************************************************
        // This is an Export, so the Build function will be called when this item
        // is being loaded into the System Configuration catalog.
        //*********************************************************************
        public void Build(ICatalogItemBuilder builder)
        {
            // This card is the same kind of module as the 70FF item above but has a different
            // hardware ID, so processResult starts a separate catalog entry.
            var processResult = builder.BuildPxi1Module(AOSeriesPXIModuleKind.Name, LocalizedStrings.PXIAnalogOutputModule, LocalName);

            // This native module has been pre-designated to have 2 connectors - one on the front of the module, and a second
            // that is exposed through the PXI backplane.
            var combinedLineNames = CatalogItemUtilities.GetLineNames((0, 8));
            // A single port, port0, holds the eight lines built just above, and both digital
            // directions share it.
            var portNames = new[] { "port0" };

            // Declare capabilities for this module.
            builder.SetValue(processResult, DAQmxSymbols.AOChannels, CatalogItemUtilities.GetAnalogOutputNames(8));
            // Counter input has two channels, and counter output adds freqout to those two.
            builder.SetValue(processResult, DAQmxSymbols.CIChannels, new[] { "ctr0", "ctr1" });
            builder.SetValue(processResult, DAQmxSymbols.COChannels, new[] { "ctr0", "ctr1", "freqout" });
            builder.SetValue(processResult, DAQmxSymbols.DILines, combinedLineNames);
            builder.SetValue(processResult, DAQmxSymbols.DIPorts, portNames);
            builder.SetValue(processResult, DAQmxSymbols.DOLines, combinedLineNames);
            builder.SetValue(processResult, DAQmxSymbols.DOPorts, portNames);
            // The panel list matches the declared capabilities: analog output, counters and
            // digital I/O, with no analog input.
            String[] supportedSfps = { "NationalInstruments.InstrumentFramework.AnalogOutput", "NationalInstruments.InstrumentFramework.CounterInput", "NationalInstruments.InstrumentFramework.CounterOutput", "NationalInstruments.InstrumentFramework.DigitalInput", "NationalInstruments.InstrumentFramework.DigitalOutput" };
            builder.SetValue(processResult, SoftFrontPanelSymbols.SupportedSoftFrontPanels, supportedSfps);
            // Diagnostic support is turned on with true, the same as in the other four items.
            CatalogItemUtilities.AddDiagnosticSupport(builder, processResult, true);

            //*********************************************************************
            // Define the frontpanel accessory connected for this module.
            //*********************************************************************
            var helper = builder.GetHighLevelHelper<IModuleHighLevelHelper>();
            // Only Connector0 is declared for this card, at slot index 0, unlike the 70FF item,
            // which also adds Connector1.
            helper.AddAccessorySlot(processResult, "Connector0", 0, new[] { "68-Pin TB", "Base 68-Pin BNC" }, LocalizedStrings.Connector0);
        }
    }
}
