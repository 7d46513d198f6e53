/*
 * Describes an M-series PCI device with 80 analog input names and two connectors. Build creates
 * the root module and sets analog, counter and digital name lists on it. It then adds soft front
 * panel names, diagnostics, Tristate power-up states, two accessory slots and a desktop slot
 * connector. One list of 24 digital lines across ports 0 to 2 serves DI, DO and the power-up
 * states. One list of three port names serves both DI and DO ports.
 */
using System.Collections.Generic;
using System.ComponentModel.Composition;
using System.Xml.Linq;
using NationalInstruments.DAQmx.SystemDesigner.Plugin.Resources;
using NationalInstruments.SourceModel;
using NationalInstruments.Desktop.SystemModel;
using NationalInstruments.SoftFrontPanel.SystemModel;
using NationalInstruments.SystemManagement;
using NationalInstruments.SystemModel;

namespace NationalInstruments.DAQmx.SystemDesign.SystemModel
{
	/// <summary>
	/// Hardware Definition for: NI PCI-6255 (71E0)
	/// </summary>
	[ExportItemToCatalog(typeof(NIPCI6255_71E0CatalogItem))]
	[WithHardwareIdentifierMetadata(HardwareDeviceClass.IsPci, PciVendorIds.NationalInstruments, 0x71E0)]
	[WithHardwareDetectionMetadata(HardwareDetection.None)]
	public class NIPCI6255_71E0CatalogItem : ICatalogItemExport<MSeriesPCIModuleKind>
	{
		/// <summary>Gets the value of the catalog item local name.</summary>
		private const string LocalName = "NIPCI6255_71E0";

		/// <summary>
		/// The catalog item unique xml name: NIPCI6255_71E0.
		/// </summary>
		public static readonly XName Name = XName.Get(LocalName, "http://www.vendor.example/DAQmx.SystemDesigner.Plugin/SystemModel");

		/// <inheritdoc />
		public void Build(ICatalogItemBuilder builder)
		{
			// The helper creates the root here and adds both accessory slots and the connector at
			// the end.
			IModuleHighLevelHelper helper = builder.GetHighLevelHelper<IModuleHighLevelHelper>();
			// All later calls write to this module, so it must exist before any of them.
			IProcess module = helper.CreateRoot(MSeriesPCIModuleKind.Name, LocalizedStrings.MultifunctionIODevice, LocalName, organizerVersion: 1);

			// All of these lines can be read & written.
			IReadOnlyList<string> lines = CatalogItemUtilities.GetLineNames((0, 8 /* ports 0 - 2 */),
																			(1, 8),
																			(2, 8));
			// The three port names match the three ports passed to GetLineNames just above.
			string[] portNames = new string[] { "port0", "port1", "port2" };

			// Analog input channel names
			IReadOnlyList<string> analogInputs = CatalogItemUtilities.GetAnalogInputNames(80);

			// Analog input internal channel names
			string[] analogInputChannelInternal = new string[]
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
			};

			// Analog output channel names
			string[] analogOutputs = new string[]
			{
				"ao0",
				"ao1"
			};

			// Counter channel names
			string[] counters = new string[]
			{
				"ctr0",
				"ctr1"
			};

			// FREQOUT is on counter 0.
			string[] counterOutputs = new string[]
			{
				"ctr0",
				"ctr1",
				"freqout"
			};

			// The 80 analog input names set here compare with 16 on the other M-series items. The
			// internal, output and counter lists are the same as on those items.
			builder.SetValue(module, DAQmxSymbols.AIChannels, analogInputs);
			builder.SetValue(module, DAQmxSymbols.AIInternalChannels, analogInputChannelInternal);
			builder.SetValue(module, DAQmxSymbols.AOChannels, analogOutputs);
			builder.SetValue(module, DAQmxSymbols.CIChannels, counters);
			builder.SetValue(module, DAQmxSymbols.COChannels, counterOutputs);
			// The same 24 lines and three port names are set for DI and DO, so each line is
			// registered in both directions.
			builder.SetValue(module, DAQmxSymbols.DILines, lines);
			builder.SetValue(module, DAQmxSymbols.DIPorts, portNames);
			builder.SetValue(module, DAQmxSymbols.DOLines, lines);
			builder.SetValue(module, DAQmxSymbols.DOPorts, portNames);

			// SoftFrontPanels supported
			string[] supportedSoftFrontPanels = new[] { "NationalInstruments.InstrumentFramework.AnalogInput",
														"NationalInstruments.InstrumentFramework.AnalogOutput",
														"NationalInstruments.InstrumentFramework.CounterInput",
														"NationalInstruments.InstrumentFramework.CounterOutput",
														"NationalInstruments.InstrumentFramework.DigitalInput",
														"NationalInstruments.InstrumentFramework.DigitalOutput" };
			// Six panel names are registered, one per kind of channel set above.
			builder.SetValue(module, SoftFrontPanelSymbols.SupportedSoftFrontPanels, supportedSoftFrontPanels);

			// Diagnostics
			CatalogItemUtilities.AddDiagnosticSupport(builder, module, true);

			// The 24 states equal 8 + 8 + 8 lines from the three pairs above. If the line list
			// changes, this length has to follow.
			CatalogItemUtilities.SetDigitalPowerUpStates(builder, module, lines, CatalogItemUtilities.CreateArray(DigitalPowerUpStatesEnum.Tristate, 24));

			// Connector0 sits at index 0 and accepts four accessory kinds.
			helper.AddAccessorySlot(module, "Connector0", 0, new[] { "68-Pin TB", "68-Pin SC", "Base 68-Pin BNC", "Extended 68-Pin BNC" }, LocalizedStrings.Connector0);
			// A second slot at index 1 has its own two accepted kinds. The distinct indices 0 and
			// 1 keep the two connectors apart.
			helper.AddAccessorySlot(module, "Connector1", 1, new[] { "68-Pin TB", "68-Pin Extended AI" }, LocalizedStrings.Connector1);

			// The module connector is added after both accessory slots, as the final step.
			helper.AddModuleConnector(module, new DesktopSlotConnectorInfo());
		}
	}
}
