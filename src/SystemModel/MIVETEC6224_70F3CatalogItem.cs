/*
 * Describes one PXI multifunction I/O module to the system-design catalog. The class attributes
 * register the item and tie it to a hardware identifier. Build fills one module process with
 * analog, counter and digital resources, front-panel classes, diagnostics, digital power-up states
 * and two accessory connectors. Build gets that process from BuildPxi1Module first, and every
 * later call writes to it, so that call has to stay first. The class keeps no state beyond its two
 * name members.
 */
using System.Xml.Linq;
using NationalInstruments.DAQmx.SystemDesigner.Plugin.Resources;
using NationalInstruments.Pxi.SystemModel;
using NationalInstruments.SoftFrontPanel.SystemModel;
using NationalInstruments.SourceModel;
using NationalInstruments.SystemManagement;
using NationalInstruments.SystemModel;

namespace NationalInstruments.DAQmx.SystemDesign.SystemModel
{

    /// <summary>
    /// The attributes carry the catalog export, the hardware identifier the item is matched by, its
    /// module metadata and its detection support; the last identifier value, 0x70F3, is the same as
    /// the suffix of LocalName.
    /// </summary>
    [ExportItemToCatalog(typeof(MIVETEC6224_70F3CatalogItem))]
    [WithHardwareIdentifierMetadata(
        1,
        0x1093,
        0x70F3
    )]
    [WithModuleMetadata(typeof(PxiHybridConnectorCatalogItem), 1, 0)]
    [WithHardwareDetectionMetadata(HardwareDetection.FullySupported)]
    public class MIVETEC6224_70F3CatalogItem : ICatalogItemExport<MSeriesPXIModuleKind>
    {
        //// This is the local (vendorless) name that is used to form a fully-qualified XName
        //// for this item.
        private const string LocalName = "MIVETEC6224_70F3"; // **DO NOT CHANGE**

        /// <summary>
        /// The qualified name of this element.
        /// </summary>
        public static readonly XName Name = XName.Get(LocalName, "http://www.vendor.example/DAQmx.SystemDesigner.Plugin/SystemModel");


        /// <summary>
        /// Build writes every property of the module through the given builder and returns nothing;
        /// it keeps no reference to the builder after it ends.
        /// </summary>
        public void Build(ICatalogItemBuilder builder)
        {
            // The returned process is the handle that each SetValue and helper call below writes
            // to; it joins the module kind name, the localized display string and LocalName.
            IProcess moduleProcess = builder.BuildPxi1Module(
                MSeriesPXIModuleKind.Name,
                LocalizedStrings.PXIMultifunctionIOModule,
                LocalName);

            // Board
            // ai/channels
            builder.SetValue(moduleProcess, DAQmxSymbols.AIChannels, CatalogItemUtilities.GetAnalogInputNames(32));
            // The internal channels are written as literal names and stored apart from the 32
            // generated user channels, so editing one list does not change the other.
            builder.SetValue(moduleProcess, DAQmxSymbols.AIInternalChannels, new[]
             {
                "_PXI_SCXIbackplane_vs_aignd",
                "_ai0_vs_calSrcHi",
                "_ai8_vs_calSrcHi",
                "_aignd_vs_aignd",
                "_aignd_vs_aisense",
                "_aignd_vs_aisense2",
                "_aignd_vs_calSrcHi",
                "_boardTempSensor_vs_aignd",
                "_calSrcHi_vs_aignd",
                "_calSrcHi_vs_calSrcHi",
                "_calSrcLo_vs_aignd",
                "_calSrcMid_vs_aignd",
                "_calref_vs_aignd",
                "_calref_vs_calSrcHi"
             });
            //**** AI END
            builder.SetValue(moduleProcess, DAQmxSymbols.CIChannels, new[] { "ctr0", "ctr1" });
            //**** CI END
            builder.SetValue(moduleProcess, DAQmxSymbols.COChannels, new[] { "ctr0", "ctr1","freqout" });
            // DILines
            builder.SetValue(moduleProcess, DAQmxSymbols.DILines, CatalogItemUtilities.GetLineNames((0, 32), (1, 8), (2, 8)));
            // DIPorts
            builder.SetValue(moduleProcess, DAQmxSymbols.DIPorts,new[]{ "port0", "port1", "port2"});
            // DOLines
            builder.SetValue(moduleProcess, DAQmxSymbols.DOLines, CatalogItemUtilities.GetLineNames((0, 32), (1, 8), (2, 8)));
            // DOPorts
            builder.SetValue(moduleProcess, DAQmxSymbols.DOPorts,new[]{"port0","port1","port2" });

            // SoftFrontPanelSupport 
            string[] fpClasses = new[]
            {
              "NationalInstruments.InstrumentFramework.AnalogInput",
              "NationalInstruments.InstrumentFramework.CounterInput",
              "NationalInstruments.InstrumentFramework.CounterOutput",
              "NationalInstruments.InstrumentFramework.DigitalInput",
              "NationalInstruments.InstrumentFramework.DigitalOutput"
            };
            // These are full type names held as plain strings, so the compiler does not check a
            // misspelling.
            builder.SetValue(moduleProcess, SoftFrontPanelSymbols.SupportedSoftFrontPanels, fpClasses);

            //diag
            builder.AddDiagnosticSupport(moduleProcess, true);


            // The line list is built again with the same spans as DILines and DOLines, 32 + 8 + 8
            // = 48 lines, and the 48 Tristate entries pair with those lines one for one; if a span
            // changes, this count must change too.
            builder.SetDigitalPowerUpStates(moduleProcess, CatalogItemUtilities.GetLineNames((0, 32), (1, 8), (2, 8)), CatalogItemUtilities.CreateArray(DigitalPowerUpStatesEnum.Tristate, 48));

            // The accessory slots are added through a module helper that the builder supplies, not
            // through the builder itself.
            var moduleHelper = builder.GetHighLevelHelper<IModuleHighLevelHelper>();
            // Connector0 sits at index 0 and accepts five accessory names, one more than
            // Connector1 below.
            moduleHelper.AddAccessorySlot(
                moduleProcess,
                "Connector0",
                0,
                new[] {"68-Pin TB","68-Pin SC","Base 68-Pin BNC","Extended 68-Pin BNC", "TB Requires PXI VHDCI" },
                LocalizedStrings.Connector0);

            // Connector1 at index 1 accepts the same first four accessory names as Connector0,
            // without the last one.
            moduleHelper.AddAccessorySlot(
                moduleProcess,
                "Connector1",
                1,
                new[] { "68-Pin TB", "68-Pin SC", "Base 68-Pin BNC", "Extended 68-Pin BNC"},
                LocalizedStrings.Connector1);
        }
    }

}
// End of Module
