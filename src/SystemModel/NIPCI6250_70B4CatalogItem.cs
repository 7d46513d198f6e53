/*
 * Builds the catalog definition of a PCI-6250 multifunction device through the builder passed to
 * Build. Build first creates the root module. It then stores on that module the analog input,
 * internal, counter, digital line and port names, the supported soft front panels, diagnostic
 * support and digital power-up states. Last, it adds one accessory slot and a desktop slot
 * connector. Every later call takes the module returned by CreateRoot, so the root must be created
 * first.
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
	/// Represents the gallery export that creates the definition of a PCI-6250 device.
	/// </summary>
	[ExportItemToCatalog(typeof(NIPCI6250_70B4CatalogItem))]
	[WithHardwareDetectionMetadata(HardwareDetection.None)]
	[WithHardwareIdentifierMetadata(vendorId : 1, deviceId : 4243, subsystemId : 28852)]
	public class NIPCI6250_70B4CatalogItem : ICatalogItemExport<MSeriesPCIModuleKind>
	{
		/// <summary>
		/// Feeds both the namespaced Name below and the localName of the root module in Build, so
		/// the two always carry the same string.
		/// </summary>
		private const string LocalName = "NIPCI6250_70B4";
		/// <summary>
		/// The canonical instrument model name.
		/// </summary>
		public static readonly XName Name = XName.Get(LocalName, "http://www.ni.com/DAQmx.SystemDesigner.Plugin/SystemModel");

		/// <summary>
		/// Returns nothing: the device definition exists only as the values this method sets on the
		/// module through the builder.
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

			// Built once and stored below as both DILines and DOLines, so input and output report
			// the same line names.
			var digitalLines70B4 = CatalogItemUtilities.GetLineNames((0,8),(1,8),(2,8));
			// Split(',') yields the three names port0, port1 and port2, and each Split call
			// creates a separate array for DIPorts and DOPorts.
			const string port70B4 = "port0,port1,port2";
            
			builder.SetValue(module, DAQmxSymbols.AIChannels, CatalogItemUtilities.GetAnalogInputNames(16));
			builder.SetValue(module, DAQmxSymbols.AIInternalChannels, new string[] { "_ai0_vs_calSrcHi", "_ai8_vs_calSrcHi", "_aignd_vs_aignd", "_aignd_vs_aisense", "_aignd_vs_aisense2", "_aignd_vs_calSrcHi", "_boardTempSensor_vs_aignd", "_calSrcHi_vs_aignd", "_calSrcHi_vs_calSrcHi", "_calSrcLo_vs_aignd", "_calSrcMid_vs_aignd", "_calref_vs_aignd", "_calref_vs_calSrcHi" });
			builder.SetValue(module, DAQmxSymbols.CIChannels, new string[] { "ctr0", "ctr1" });
			builder.SetValue(module, DAQmxSymbols.COChannels, new string[] { "ctr0", "ctr1", "freqout" });
			builder.SetValue(module, DAQmxSymbols.DILines, digitalLines70B4);
			builder.SetValue(module, DAQmxSymbols.DIPorts, port70B4.Split(','));
			builder.SetValue(module, DAQmxSymbols.DOLines, digitalLines70B4);
			builder.SetValue(module, DAQmxSymbols.DOPorts, port70B4.Split(','));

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
			// The count 8 + 8 + 8 = 24 equals the sum of the second values in the tuples passed to
			// GetLineNames, so editing a port's count there means editing this sum too.
			CatalogItemUtilities.SetDigitalPowerUpStates(builder, module, digitalLines70B4, CatalogItemUtilities.CreateArray(DigitalPowerUpStatesEnum.Tristate, 8 + 8 + 8));
			
			// An explicit cast, so it throws InvalidCastException if the module helper does not
			// also implement the accessory connector interface.
			var accessoryHelper = (IAccessoryConnectorHighLevelHelper)moduleHelper;
			accessoryHelper.AddAccessorySlot(module,
				name : "Connector0",
				index : 0,
				compatibleAccessories : new [] { "68-Pin TB", "68-Pin SC", "Base 68-Pin BNC", "Extended 68-Pin BNC" }, 
				label : LocalizedStrings.Connector0);
			moduleHelper.AddModuleConnector(module, new DesktopSlotConnectorInfo());
		}
	}
}
