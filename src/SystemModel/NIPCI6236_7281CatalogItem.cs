/*
 * Describes one multifunction I/O device model for the system catalog: the attributes export the
 * class with hardware identifier metadata, and Build fills in the device when the catalog calls
 * it. Build gets the module helper, creates a root node, and then writes each channel, line, port
 * and panel list onto that root through builder.SetValue. It finishes with diagnostics, digital
 * power-up states, one accessory slot and a module connector. All of these steps depend on the
 * root that CreateRoot returns.
 */
namespace NationalInstruments.DAQmx.SystemDesign.SystemModel
{
    /// <summary>
    /// The export attribute points back at this type, and the detection metadata marks the device
    /// as one that is only inserted by hand.
    /// </summary>
    [NationalInstruments.SourceModel.ExportItemToCatalog(typeof(NIPCI6236_7281CatalogItem))]
    [NationalInstruments.SystemModel.WithHardwareIdentifierMetadata(1, 4243, 29313)]
    [NationalInstruments.SystemManagement.WithHardwareDetectionMetadata(NationalInstruments.SystemManagement.HardwareDetection.ManualInsertionOnly)]
    public class NIPCI6236_7281CatalogItem : NationalInstruments.SourceModel.ICatalogItemExport<MSeriesPCIModuleKind>
    {
        /// <summary>
        /// Shared by the XName below and the CreateRoot call, so this one constant sets both.
        /// </summary>
        private const string LocalName = "NIPCI6236_7281";
        public static readonly System.Xml.Linq.XName Name = System.Xml.Linq.XName.Get(LocalName, "http://www.ni.com/DAQmx.SystemDesigner.Plugin/SystemModel");
        /// <inheritdoc/>
        public void Build(NationalInstruments.SourceModel.ICatalogItemBuilder builder)
        {
            var moduleHighLevelHelper = builder.GetHighLevelHelper<NationalInstruments.SystemModel.IModuleHighLevelHelper>();

            var rootProcess = moduleHighLevelHelper.CreateRoot(MSeriesPCIModuleKind.Name, NationalInstruments.DAQmx.SystemDesigner.Plugin.Resources.LocalizedStrings.MultifunctionIODevice, LocalName, null, 1);

            // Stored once because both DOLines and SetDigitalPowerUpStates take this list, which
            // keeps the two on the same names.
            var digitalOutputLineNames = CatalogItemUtilities.GetLineNames((1, 4));
            // The four input channel names are written out here rather than produced by
            // GetAnalogInputNames.
            builder.SetValue(rootProcess, DAQmxSymbols.AIChannels, new string[] { "ai0", "ai1", "ai2", "ai3" });

            // Seventeen fixed internal channel names; the four _ao entries, ao0 through ao3, match
            // the four output channels set below.
            builder.SetValue(rootProcess, DAQmxSymbols.AIInternalChannels, new string[] {
                
"_ai0_vs_calSrcHi",
"_ai8_vs_calSrcHi",
"_aignd_vs_aignd",
"_aignd_vs_aisense",
"_aignd_vs_aisense2",
"_aignd_vs_calSrcHi",
"_ao0_vs_aognd",
"_ao1_vs_aognd",
"_ao2_vs_aognd",
"_ao3_vs_aognd",
"_boardTempSensor_vs_aignd",
"_calSrcHi_vs_aignd",
"_calSrcHi_vs_calSrcHi",
"_calSrcLo_vs_aignd",
"_calSrcMid_vs_aignd",
"_calref_vs_aignd",
"_calref_vs_calSrcHi",

 });
            builder.SetValue(rootProcess, DAQmxSymbols.AOChannels, new string[] { "ao0", "ao1", "ao2", "ao3" });
            builder.SetValue(rootProcess, DAQmxSymbols.CIChannels, new string[] { "ctr0", "ctr1" });
            // freqout appears only among the output counters, not among the input counters.
            builder.SetValue(rootProcess, DAQmxSymbols.COChannels, new string[] { "ctr0", "ctr1", "freqout" });
            // Input lines use the range (0, 6) on port0, while output lines use (1, 4) on port1.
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
            // Four states, all Tristate, go with the DOLines names, so changing the output line
            // range means revisiting this array.
            CatalogItemUtilities.SetDigitalPowerUpStates(builder, rootProcess, digitalOutputLineNames,
                new [] {
                
DigitalPowerUpStatesEnum.Tristate,
DigitalPowerUpStatesEnum.Tristate,
DigitalPowerUpStatesEnum.Tristate,
DigitalPowerUpStatesEnum.Tristate

                });

            // A single accessory slot, Connector0 at index 0, that accepts one accessory name and
            // carries a localized label.
            moduleHighLevelHelper.AddAccessorySlot(rootProcess, "Connector0", 0, new[] { "37-Pin TB" }, NationalInstruments.DAQmx.SystemDesigner.Plugin.Resources.LocalizedStrings.Connector0);
            moduleHighLevelHelper.AddModuleConnector(rootProcess, new NationalInstruments.Desktop.SystemModel.DesktopSlotConnectorInfo());
        }
    }
}
