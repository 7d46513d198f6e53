/*
 * Describes the larger multifunction device of the same module kind as NIPCIe6251_717DCatalogItem.
 * It has 32 analog inputs, four analog outputs, counters, 48 digital lines across three ports
 * shared by input and output, and two accessory connector slots. Build first creates the root
 * process, then attaches channel lists, internal channels, soft front panels, diagnostics and
 * tristate power-up states to it. The two slots and the module connector come last. The steps
 * follow the same order as that item; only the counts differ and a second slot is added.
 */
using NationalInstruments.DAQmx.SystemDesigner.Plugin.Resources;
using NationalInstruments.SoftFrontPanel.SystemModel;
using NationalInstruments.SourceModel;
using NationalInstruments.SystemManagement;
using NationalInstruments.SystemModel;
using NationalInstruments.Desktop.SystemModel;
namespace NationalInstruments.DAQmx.SystemDesign.SystemModel
{
    [ExportItemToCatalog(typeof(NIPCIe6259_717FCatalogItem))]
    [WithHardwareIdentifierMetadata(1, 4243, 29055)]
	[WithHardwareDetectionMetadata(NationalInstruments.SystemManagement.HardwareDetection.DeviceInfo)]
    public class NIPCIe6259_717FCatalogItem : ICatalogItemExport<MSeriesPCIeModuleKind>
    {
        private const string LocalName = "NIPCIe6259_717F";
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
		
			// The second values in the pairs are 32 for port 0 and 8 each for ports 1 and 2. The
			// same line and port arrays then serve both input and output.
			var lineNames = CatalogItemUtilities.GetLineNames((0, 32), (1, 8), (2, 8));
			var portNames = new string[] { "port0", "port1", "port2" };
			
			builder.SetValue(rootProcess, DAQmxSymbols.AIChannels, CatalogItemUtilities.GetAnalogInputNames(32));          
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
				"_ao2_vs_aognd",
				"_ao3_vs_aognd",
				"_boardTempSensor_vs_aignd",
				"_calSrcHi_vs_aignd",
				"_calSrcHi_vs_calSrcHi",
				"_calSrcLo_vs_aignd",
				"_calSrcMid_vs_aignd",
				"_calref_vs_aignd",
				"_calref_vs_calSrcHi"
			});
            builder.SetValue(rootProcess, DAQmxSymbols.AOChannels, new string[] { "ao0", "ao1", "ao2", "ao3" });            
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
			
			// 48 is 32 + 8 + 8, the sum of the second values in the line pairs, so each line gets
			// one tristate entry. The length must follow any change to those pairs.
			CatalogItemUtilities.SetDigitalPowerUpStates(builder, rootProcess, lineNames, CatalogItemUtilities.CreateArray(DigitalPowerUpStatesEnum.Tristate, 48));
			
			IAccessoryConnectorHighLevelHelper accessoryConnectorHighLevelHelper = moduleHighLevelHelper;
			{
				var o_SupportedFamilies = new[]
				{
					"68-Pin TB",
					"68-Pin SC",
					"Base 68-Pin BNC",
					"Extended 68-Pin BNC"
				};
				accessoryConnectorHighLevelHelper.AddAccessorySlot(rootProcess, 
					"Connector0",
					index: 0, 
					compatibleAccessories: o_SupportedFamilies,
					label: LocalizedStrings.Connector0
				);
			}
			{
				// This is a separate array instance with the same four families as the first slot,
				// so editing one slot's list leaves the other unchanged.
				var o_SupportedFamilies = new[]
				{
					"68-Pin TB",
					"68-Pin SC",
					"Base 68-Pin BNC",
					"Extended 68-Pin BNC"
				};
				accessoryConnectorHighLevelHelper.AddAccessorySlot(rootProcess, 
					"Connector1",
					index: 1, 
					compatibleAccessories: o_SupportedFamilies,
					label: LocalizedStrings.Connector1
				);
			}
			moduleHighLevelHelper.AddModuleConnector(process: rootProcess, slotConnectorInfo: new DesktopSlotConnectorInfo());
        }
        #endregion
   }
}
