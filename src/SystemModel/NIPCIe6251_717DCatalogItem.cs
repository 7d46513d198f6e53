/*
 * Describes a multifunction device with 16 analog inputs, a set of internal analog channels, two
 * analog outputs, counters, and three digital ports shared by input and output. Build creates the
 * root process and writes the channel and line lists onto it. It then enables soft front panels
 * and diagnostics, sets every digital line to tristate at power-up, and adds one connector slot
 * for 68-pin accessories. The module connector is added last. Every value lands on the single root
 * process, so CreateRoot has to run first.
 */
using NationalInstruments.DAQmx.SystemDesigner.Plugin.Resources;
using NationalInstruments.SoftFrontPanel.SystemModel;
using NationalInstruments.SourceModel;
using NationalInstruments.SystemManagement;
using NationalInstruments.SystemModel;
using NationalInstruments.Desktop.SystemModel;
namespace NationalInstruments.DAQmx.SystemDesign.SystemModel
{
    [ExportItemToCatalog(typeof(NIPCIe6251_717DCatalogItem))]
    [WithHardwareIdentifierMetadata(1, 4243, 29053)]
	[WithHardwareDetectionMetadata(NationalInstruments.SystemManagement.HardwareDetection.DeviceInfo)]
    public class NIPCIe6251_717DCatalogItem : ICatalogItemExport<MSeriesPCIeModuleKind>
    {
        private const string LocalName = "NIPCIe6251_717D";
        public static readonly System.Xml.Linq.XName Name = System.Xml.Linq.XName.Get(LocalName, "http://vendor.example/DAQmx.SystemDesigner.Plugin/SystemModel");

        
		#region ICatalogItemExport implementation
        /// <summary>
        /// Build the catalog item.
        /// </summary>
        /// <param name="builder">Object used to build catalog item definition.
        /// </param>
		public void Build(ICatalogItemBuilder builder)
        {
			
			IModuleHighLevelHelper moduleHighLevelHelper = builder.GetHighLevelHelper<IModuleHighLevelHelper>();
            IProcess rootProcess = moduleHighLevelHelper.CreateRoot(MSeriesPCIeModuleKind.Name, LocalizedStrings.MultifunctionIODevice, LocalName, null, 1);
		
			// One line array and one port array are built once and passed to both the input and
			// the output settings. Input and output therefore always list the same lines and
			// ports.
			var lineNames = CatalogItemUtilities.GetLineNames((0, 8), (1, 8), (2, 8));
			var portNames = new string[] { "port0", "port1", "port2" };
			
			builder.SetValue(rootProcess, DAQmxSymbols.AIChannels, CatalogItemUtilities.GetAnalogInputNames(16));          
            builder.SetValue(rootProcess, DAQmxSymbols.AIInternalChannels, new string[]
            {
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
				"_calref_vs_calSrcHi"
			});
            builder.SetValue(rootProcess, DAQmxSymbols.AOChannels, new string[] { "ao0", "ao1" });            
            builder.SetValue(rootProcess, DAQmxSymbols.CIChannels, new string[] { "ctr0", "ctr1" });
            builder.SetValue(rootProcess, DAQmxSymbols.COChannels, new string[] { "ctr0", "ctr1", "freqout" });           
            builder.SetValue(rootProcess, DAQmxSymbols.DILines, lineNames);
            builder.SetValue(rootProcess, DAQmxSymbols.DIPorts, portNames);
            builder.SetValue(rootProcess, DAQmxSymbols.DOLines, lineNames);
            builder.SetValue(rootProcess, DAQmxSymbols.DOPorts, portNames);
			
			var supportedSoftFrontPanels = new string[]
            {
				"NationalInstruments.InstrumentFramework.AnalogInput",
                "NationalInstruments.InstrumentFramework.AnalogOutput",
                "NationalInstruments.InstrumentFramework.CounterInput",
                "NationalInstruments.InstrumentFramework.CounterOutput",
                "NationalInstruments.InstrumentFramework.DigitalInput",
				"NationalInstruments.InstrumentFramework.DigitalOutput"
			};
			builder.SetValue(rootProcess, SoftFrontPanelSymbols.SupportedSoftFrontPanels, supportedSoftFrontPanels);
			
			CatalogItemUtilities.AddDiagnosticSupport(builder, rootProcess, true);
			
			// The length 24 is the sum of the second values in the three line pairs, 8 + 8 + 8,
			// giving one tristate entry per line. Any change to those pairs needs this length
			// changed to match.
			CatalogItemUtilities.SetDigitalPowerUpStates(builder, rootProcess, lineNames, CatalogItemUtilities.CreateArray(DigitalPowerUpStatesEnum.Tristate, 24));
			
			IAccessoryConnectorHighLevelHelper accessoryConnectorHighLevelHelper = moduleHighLevelHelper;
            // A single slot at index 0 accepts the four 68-pin accessory families listed, and its
            // label comes from the localized resources.
            accessoryConnectorHighLevelHelper.AddAccessorySlot(rootProcess, 
				"Connector0", 
				index: 0, 
				compatibleAccessories: new[]{
					"68-Pin TB",
					"68-Pin SC",
					"Base 68-Pin BNC",
					"Extended 68-Pin BNC"
				},
				label: LocalizedStrings.Connector0
			);
			moduleHighLevelHelper.AddModuleConnector(process: rootProcess, slotConnectorInfo: new DesktopSlotConnectorInfo());
        }
        #endregion
   }
}
