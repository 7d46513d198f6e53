/*
 * Builds the catalog definition of a PCI-6254 multifunction device through the builder passed to
 * Build. Build creates the root module and then stores on it 32 analog input names, internal and
 * counter channels, and the digital lines and ports. Port0 gets a larger count than port1 and
 * port2. It then sets the soft front panels, diagnostic support and digital power-up states. Last,
 * it adds two accessory slots that share one list of compatible accessories, followed by a desktop
 * slot connector.
 */
using System.Xml.Linq;
using NationalInstruments.DAQmx.SystemDesigner.Plugin.Resources;
using NationalInstruments.SourceModel;
using NationalInstruments.SystemModel;
using NationalInstruments.SystemManagement;
using NationalInstruments.SoftFrontPanel.SystemModel;
using NationalInstruments.Desktop.SystemModel;


namespace NationalInstruments.DAQmx.SystemDesign.SystemModel
{
	/// <summary>
	/// Represents the gallery export that creates the definition of a PCI-6254 device.
	/// </summary>
	[ExportItemToCatalog(typeof(NIPCI6254_70B7CatalogItem))]
	[WithHardwareDetectionMetadata(HardwareDetection.None)]
	[WithHardwareIdentifierMetadata(vendorId : 1, deviceId : 4243, subsystemId : 28855)]
	public class NIPCI6254_70B7CatalogItem : ICatalogItemExport<MSeriesPCIModuleKind>
	{
		/// <summary>
		/// Used for both Name and the root module's localName so the two cannot drift apart.
		/// </summary>
		private const string LocalName = "NIPCI6254_70B7";
		/// <summary>
		/// The canonical instrument model name.
		/// </summary>
		public static readonly XName Name = XName.Get(LocalName, "http://www.ni.com/DAQmx.SystemDesigner.Plugin/SystemModel");

		/// <summary>
		/// Produces no return value; its result is the set of values written onto the module.
		/// </summary>
		public void Build(ICatalogItemBuilder builder)
		{
			var moduleHelper = builder.GetHighLevelHelper<IModuleHighLevelHelper>();
			var module = moduleHelper.CreateRoot(
				kind : MSeriesPCIModuleKind.Name,
				description : LocalizedStrings.MultifunctionIODevice,
				localName : LocalName,
				null,
				1
			);

			// Port0 is given 32 and ports 1 and 2 are given 8 each, for 48 in total; the array
			// serves as both DILines and DOLines.
			var digitalLines70B7 = CatalogItemUtilities.GetLineNames((0,32),(1,8),(2,8));
			const string port70B7 = "port0,port1,port2";
            
			// Thirty-two analog input names, twice the count passed for sixteen-input devices.
			builder.SetValue(module, DAQmxSymbols.AIChannels, CatalogItemUtilities.GetAnalogInputNames(32));
			builder.SetValue(module, DAQmxSymbols.AIInternalChannels, new string[] { "_ai0_vs_calSrcHi", "_ai8_vs_calSrcHi", "_aignd_vs_aignd", "_aignd_vs_aisense", "_aignd_vs_aisense2", "_aignd_vs_calSrcHi", "_boardTempSensor_vs_aignd", "_calSrcHi_vs_aignd", "_calSrcHi_vs_calSrcHi", "_calSrcLo_vs_aignd", "_calSrcMid_vs_aignd", "_calref_vs_aignd", "_calref_vs_calSrcHi" });
			builder.SetValue(module, DAQmxSymbols.CIChannels, new string[] { "ctr0", "ctr1" });
			builder.SetValue(module, DAQmxSymbols.COChannels, new string[] { "ctr0", "ctr1", "freqout" });
			builder.SetValue(module, DAQmxSymbols.DILines, digitalLines70B7);
			builder.SetValue(module, DAQmxSymbols.DIPorts, port70B7.Split(','));
			builder.SetValue(module, DAQmxSymbols.DOLines, digitalLines70B7);
			builder.SetValue(module, DAQmxSymbols.DOPorts, port70B7.Split(','));

			var supportedAppStubSidepanels = new[]
			{
				"NationalInstruments.InstrumentFramework.AnalogInput",
				"NationalInstruments.InstrumentFramework.CounterInput",
				"NationalInstruments.InstrumentFramework.CounterOutput",
				"NationalInstruments.InstrumentFramework.DigitalInput",
				"NationalInstruments.InstrumentFramework.DigitalOutput",
			};
			builder.SetValue(module, SoftFrontPanelSymbols.SupportedSoftFrontPanels, supportedAppStubSidepanels);

			CatalogItemUtilities.AddDiagnosticSupport(builder, module, true);
			// The count 8 + 8 + 32 = 48 matches 32 + 8 + 8 from GetLineNames; the order differs
			// but only the sum sets the array length.
			CatalogItemUtilities.SetDigitalPowerUpStates(builder, module, digitalLines70B7, CatalogItemUtilities.CreateArray(DigitalPowerUpStatesEnum.Tristate, 8 + 8 + 32));
			// One array instance is passed to both accessory slots below, so both slots accept the
			// same four accessories.
			var connectorNames = new[] { "68-Pin TB", "68-Pin SC", "Base 68-Pin BNC", "Extended 68-Pin BNC" };
			
			// Throws InvalidCastException if the helper does not implement the accessory connector
			// interface.
			var accessoryHelper = (IAccessoryConnectorHighLevelHelper)moduleHelper;
			accessoryHelper.AddAccessorySlot(module,
				name : "Connector0",
				index : 0,
				compatibleAccessories : connectorNames, 
				label : LocalizedStrings.Connector0);
			// Second slot: index 1 with its own name and label, distinct from Connector0.
			accessoryHelper.AddAccessorySlot(module,
				name : "Connector1",
				index : 1,
				compatibleAccessories : connectorNames, 
				label : LocalizedStrings.Connector1);
			moduleHelper.AddModuleConnector(module, new DesktopSlotConnectorInfo());
		}
	}
}
