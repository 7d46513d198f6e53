/*
 * Registers one multifunction I/O PCI module type for the catalog and describes it to the builder
 * passed to Build. Build gets the module helper and creates the root node. It then prepares the
 * digital line and port names once and stores them, together with the analog and counter channel
 * lists, the soft front panel names and diagnostic support, on that root. It finishes with one
 * accessory slot and a desktop slot connector. Every step after CreateRoot depends on the root
 * handle it returns.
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
using System;
using System.ComponentModel.Composition;
using System.Xml.Linq;

namespace NationalInstruments.DAQmx.SystemDesign.SystemModel
{	
    /// <summary>
    /// NI 6122 CatalogItem class
    /// </summary>
	[ExportItemToCatalog(typeof(NIPCI6122_7148CatalogItem))]	
	[WithHardwareIdentifierMetadata(1, 4243, 29000)]
	[WithHardwareDetectionMetadata(HardwareDetection.NonDetectable)]	
	public class NIPCI6122_7148CatalogItem : ICatalogItemExport<SSeriesPCIModuleKind>
    {
        /// <summary>
        /// Build the CatalogItem inside the builder
        /// </summary>
        /// <param name="builder">CatalogItemBuilder provided by the AssetManager</param>
        public void Build(ICatalogItemBuilder builder){
            var moduleView = builder.GetHighLevelHelper<IModuleHighLevelHelper>();
            // The root is tagged with the SSeriesPCIModuleKind name, the localized multifunction
            // category and LocalName.
            var moduleRoot = moduleView.CreateRoot(
                SSeriesPCIModuleKind.Name,
                LocalizedStrings.MultifunctionIODevice,
                LocalName
                );
            // The helper builds the line names from one tuple, (0, 8), whose first value lines up
            // with the single port0 entry below; the resulting array is reused for both the input
            // and output digital lines.
            var lineNames = CatalogItemUtilities.GetLineNames(new ValueTuple<int,int>[] {(0, 8)});
            // The same one-element port array is stored as both DIPorts and DOPorts, so the input
            // and output sides list the same port.
            var portNames = new string[]{"port0"};

            // set the properties of the module
            builder.SetValue(moduleRoot, DAQmxSymbols.AIChannels, new string[] {"ai0", "ai1", "ai2", "ai3"});
            builder.SetValue(moduleRoot, DAQmxSymbols.CIChannels, new string[] {"ctr0", "ctr1"});
            // The output counter list has an extra freqout entry that the input counter list
            // lacks.
            builder.SetValue(moduleRoot, DAQmxSymbols.COChannels, new string[] {"ctr0", "ctr1", "freqout"});
            // The same lineNames array is passed here and again for DOLines.
            builder.SetValue(moduleRoot, DAQmxSymbols.DILines, lineNames);
            builder.SetValue(moduleRoot, DAQmxSymbols.DIPorts, portNames);
            builder.SetValue(moduleRoot, DAQmxSymbols.DOLines, lineNames);
            builder.SetValue(moduleRoot, DAQmxSymbols.DOPorts, portNames);

            // set the Soft Front Panels supported
            var supportedSoftFrontPanels = new string[]{
                "NationalInstruments.InstrumentFramework.AnalogInput",
                "NationalInstruments.InstrumentFramework.CounterInput",
                "NationalInstruments.InstrumentFramework.CounterOutput",
                "NationalInstruments.InstrumentFramework.DigitalInput",
                "NationalInstruments.InstrumentFramework.DigitalOutput"
                };
            // No AO channels are set above, and the list has no AnalogOutput entry; keep this list
            // in step with the channel symbols when either changes.
            builder.SetValue(moduleRoot, SoftFrontPanelSymbols.SupportedSoftFrontPanels, supportedSoftFrontPanels);

            // set the Diagnostic Provider Symbols
            CatalogItemUtilities.AddDiagnosticSupport(builder, moduleRoot, true);

            /* 
                Build the accessories and adapter modules. Since those children
                are not enough to automatically define parent as an accessory host,
                we need to add the accessory slots.
            */
            var accessorySupportedBlocks = new string[]{
                "68-Pin TB",
                "68-Pin SC",
                "Base 68-Pin BNC",
                "Extended 68-Pin BNC"
            };
            // The slot name Connector0 pairs with index 0; the array lists the accessory block
            // names this slot accepts, and the localized Connector0 string goes with it.
            moduleView.AddAccessorySlot(moduleRoot, "Connector0", 0, accessorySupportedBlocks, LocalizedStrings.Connector0);

            // The desktop slot connector is added after the accessory slot, last in Build.
            moduleView.AddModuleConnector(moduleRoot, new DesktopSlotConnectorInfo());
        }

        private const string LocalName = "NIPCI6122_7148";

        /// <summary>
        /// Its local part repeats LocalName's text as a separate literal; editing one does not
        /// update the other.
        /// </summary>
        public static readonly XName Name = XName.Get("NIPCI6122_7148", "http://www.ni.com/DAQmx.SystemDesigner.Plugin/SystemModel");
    }
}
