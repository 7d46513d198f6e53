/*
 * Describes one multifunction I/O device model for the system catalog: the attributes export the
 * class with hardware identifier metadata, and Build fills in the device whenever the catalog
 * calls it. Build gets the module helper from the builder, creates a root node, and stores each
 * channel, line, port and panel list on it through builder.SetValue. It ends by adding
 * diagnostics, digital power-up states, one accessory slot and a module connector. All of these
 * steps work on the root returned by CreateRoot, which therefore has to come first.
 */
namespace NationalInstruments.DAQmx.SystemDesign.SystemModel
{
    /// <summary>
    /// The export attribute names this type itself, and the detection metadata marks the device as
    /// one that is only inserted by hand.
    /// </summary>
    [NationalInstruments.SourceModel.ExportItemToCatalog(typeof(NIPCI6239_727BCatalogItem))]
    [NationalInstruments.SystemModel.WithHardwareIdentifierMetadata(1, 4243, 29307)]
    [NationalInstruments.SystemManagement.WithHardwareDetectionMetadata(NationalInstruments.SystemManagement.HardwareDetection.ManualInsertionOnly)]
    public class NIPCI6239_727BCatalogItem : NationalInstruments.SourceModel.ICatalogItemExport<MSeriesPCIModuleKind>
    {
        /// <summary>
        /// Used both in the XName below and in the CreateRoot call, so one edit here changes both.
        /// </summary>
        private const string LocalName = "NIPCI6239_727B";
        public static readonly System.Xml.Linq.XName Name = System.Xml.Linq.XName.Get(LocalName, "http://www.ni.com/DAQmx.SystemDesigner.Plugin/SystemModel");
        /// <inheritdoc/>
        public void Build(NationalInstruments.SourceModel.ICatalogItemBuilder builder)
        {
            var moduleHighLevelHelper = builder.GetHighLevelHelper<NationalInstruments.SystemModel.IModuleHighLevelHelper>();

            var rootProcess = moduleHighLevelHelper.CreateRoot(MSeriesPCIModuleKind.Name, NationalInstruments.DAQmx.SystemDesigner.Plugin.Resources.LocalizedStrings.MultifunctionIODevice, LocalName, null, 1);

            // Kept as a variable so that DOLines and SetDigitalPowerUpStates receive the same list
            // of names.
            var digitalOutputLineNames = CatalogItemUtilities.GetLineNames((1, 4));
            // Analog input names are generated from a count of 8.
            builder.SetValue(rootProcess, DAQmxSymbols.AIChannels, CatalogItemUtilities.GetAnalogInputNames(8));

            // Fifteen fixed internal channel names; the _ao0 and _ao1 entries line up with the two
            // output channels set next.
            builder.SetValue(rootProcess, DAQmxSymbols.AIInternalChannels, new string[] {
                
"_ai0_vs_calSrcHi",
"_ai8_vs_calSrcHi",
"_aignd_vs_aignd",
"_aignd_vs_aisense",
"_aignd_vs_aisense2",
"_aignd_vs_calSrcHi",
"_ao0_vs_aognd",
"_ao1_vs_aognd",
"_boardTempSensor_vs_aignd",
"_calSrcHi_vs_aignd",
"_calSrcHi_vs_calSrcHi",
"_calSrcLo_vs_aignd",
"_calSrcMid_vs_aignd",
"_calref_vs_aignd",
"_calref_vs_calSrcHi",

 });
            builder.SetValue(rootProcess, DAQmxSymbols.AOChannels, new string[] { "ao0", "ao1" });
            builder.SetValue(rootProcess, DAQmxSymbols.CIChannels, new string[] { "ctr0", "ctr1" });
            // The output counter list adds freqout on top of the two counters that also serve as
            // inputs.
            builder.SetValue(rootProcess, DAQmxSymbols.COChannels, new string[] { "ctr0", "ctr1", "freqout" });
            // Input lines use (0, 6) on port0, while output lines use (1, 4) on port1.
            builder.SetValue(rootProcess, DAQmxSymbols.DILines, CatalogItemUtilities.GetLineNames((0, 6)));
            builder.SetValue(rootProcess, DAQmxSymbols.DIPorts, new string[] { "port0" });
            builder.SetValue(rootProcess, DAQmxSymbols.DOLines, digitalOutputLineNames);
            builder.SetValue(rootProcess, DAQmxSymbols.DOPorts, new string[] { "port1" });
            // Six panel type names, one for each input and output kind of analog, counter and
            // digital channel stored above.
            var panelList = new [] {
            "NationalInstruments.InstrumentFramework.AnalogInput",
"NationalInstruments.InstrumentFramework.AnalogOutput",
"NationalInstruments.InstrumentFramework.CounterInput",
"NationalInstruments.InstrumentFramework.CounterOutput",
"NationalInstruments.InstrumentFramework.DigitalInput",
"NationalInstruments.InstrumentFramework.DigitalOutput",

            };
            builder.SetValue(rootProcess, NationalInstruments.SoftFrontPanel.SystemModel.SoftFrontPanelSymbols.SupportedSoftFrontPanels, panelList);
            CatalogItemUtilities.AddDiagnosticSupport(builder, rootProcess, true);
            // Four states, all Low, are passed with the DOLines names, so changing the output line
            // range means revisiting this array.
            CatalogItemUtilities.SetDigitalPowerUpStates(builder, rootProcess, digitalOutputLineNames,
                new [] {
                
DigitalPowerUpStatesEnum.Low,
DigitalPowerUpStatesEnum.Low,
DigitalPowerUpStatesEnum.Low,
DigitalPowerUpStatesEnum.Low

                });

            // Adds a single accessory slot, Connector0 at index 0, that accepts one accessory name
            // and has a localized label.
            moduleHighLevelHelper.AddAccessorySlot(rootProcess, "Connector0", 0, new[] { "37-Pin TB" }, NationalInstruments.DAQmx.SystemDesigner.Plugin.Resources.LocalizedStrings.Connector0);
            moduleHighLevelHelper.AddModuleConnector(rootProcess, new NationalInstruments.Desktop.SystemModel.DesktopSlotConnectorInfo());
        }
    }
}
