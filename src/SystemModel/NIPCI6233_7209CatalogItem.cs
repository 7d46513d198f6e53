/*
 * Describes a PCI M-series device whose digital lines are split by direction. Build creates the
 * root module and sets analog, counter and digital name lists on it. Port 0's six lines are
 * registered only as inputs, and port 1's four lines only as outputs. The output list is also the
 * one given power-up states, so its four Low entries line up with its four lines. Soft front panel
 * names, diagnostics, one accessory slot and a desktop slot connector come after the channel data.
 * All of them are set on the module made by CreateRoot.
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
	/// Hardware Definition for: NI PCI-6233 (7209)
	/// </summary>
	[ExportItemToCatalog(typeof(NIPCI6233_7209CatalogItem))]
	[WithHardwareIdentifierMetadata(HardwareDeviceClass.IsPci, PciVendorIds.NationalInstruments, 0x7209)]
	[WithHardwareDetectionMetadata(HardwareDetection.None)]
	public class NIPCI6233_7209CatalogItem : ICatalogItemExport<MSeriesPCIModuleKind>
	{
		/// <summary>Gets the value of the catalog item local name.</summary>
		private const string LocalName = "NIPCI6233_7209";

		/// <summary>
		/// The catalog item unique xml name: NIPCI6233_7209.
		/// </summary>
		public static readonly XName Name = XName.Get(LocalName, "http://www.vendor.example/DAQmx.SystemDesigner.Plugin/SystemModel");

		/// <inheritdoc />
		public void Build(ICatalogItemBuilder builder)
		{
			// The helper is needed both to create the root and, at the end, to add the accessory
			// slot and the module connector.
			IModuleHighLevelHelper helper = builder.GetHighLevelHelper<IModuleHighLevelHelper>();
			// Every value set below lands on this module, so this call must come before any
			// SetValue.
			IProcess module = helper.CreateRoot(MSeriesPCIModuleKind.Name, LocalizedStrings.MultifunctionIODevice, LocalName, organizerVersion: 1);

			// Port 1 with 4 lines. This list serves as the DO lines and receives the power-up
			// states, which is why exactly four states are passed below.
			IReadOnlyList<string> lines = CatalogItemUtilities.GetLineNames((1, 4 /* port 1 */));
			// This holds the 6 input line names of port 0, not port names.
			IReadOnlyList<string> inputLines = CatalogItemUtilities.GetLineNames((0, 6 /* port 0 */));

			// Only port0 is listed for input, matching inputLines, which are drawn from port 0.
			string[] inputPortNames = new string[]
			{
				"port0",
			};

			// Only port1 is listed for output, matching the port that lines are drawn from.
			string[] outputPortNames = new string[]
			{
				"port1",
			};

			// Analog input channel names
			IReadOnlyList<string> analogInputs = CatalogItemUtilities.GetAnalogInputNames(16);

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

			// The analog and counter lists are the same as on the 37-pin item, so only the digital
			// registrations differ.
			builder.SetValue(module, DAQmxSymbols.AIChannels, analogInputs);
			builder.SetValue(module, DAQmxSymbols.AIInternalChannels, analogInputChannelInternal);
			builder.SetValue(module, DAQmxSymbols.AOChannels, analogOutputs);
			builder.SetValue(module, DAQmxSymbols.CIChannels, counters);
			builder.SetValue(module, DAQmxSymbols.COChannels, counterOutputs);
			// Inputs and outputs get different lists here, unlike items where one list serves
			// both. Swapping inputLines and lines would register port 0 as output and port 1 as
			// input.
			builder.SetValue(module, DAQmxSymbols.DILines, inputLines);
			builder.SetValue(module, DAQmxSymbols.DIPorts, inputPortNames);
			builder.SetValue(module, DAQmxSymbols.DOLines, lines);
			// outputPortNames pairs with lines just as inputPortNames pairs with inputLines. Each
			// port array must name the port its line list comes from.
			builder.SetValue(module, DAQmxSymbols.DOPorts, outputPortNames);

			// SoftFrontPanels supported
			string[] supportedSoftFrontPanels = new[] { "NationalInstruments.InstrumentFramework.AnalogInput",
														"NationalInstruments.InstrumentFramework.AnalogOutput",
														"NationalInstruments.InstrumentFramework.CounterInput",
														"NationalInstruments.InstrumentFramework.CounterOutput",
														"NationalInstruments.InstrumentFramework.DigitalInput",
														"NationalInstruments.InstrumentFramework.DigitalOutput" };
			// All six panels are listed even though each digital direction covers only one port.
			builder.SetValue(module, SoftFrontPanelSymbols.SupportedSoftFrontPanels, supportedSoftFrontPanels);

			// Diagnostics
			CatalogItemUtilities.AddDiagnosticSupport(builder, module, true);

			// Device Feature: Power Up States
			CatalogItemUtilities.SetDigitalPowerUpStates(builder, module, lines, new DigitalPowerUpStatesEnum[] {
				DigitalPowerUpStatesEnum.Low,
				DigitalPowerUpStatesEnum.Low,
				DigitalPowerUpStatesEnum.Low,
				DigitalPowerUpStatesEnum.Low
			});

			// A single accessory slot at index 0 that accepts one accessory kind.
			helper.AddAccessorySlot(module, "Connector0", 0, new[] { "37-Pin TB" }, LocalizedStrings.Connector0);

			// The desktop slot connector is added last, once the module holds all its values.
			helper.AddModuleConnector(module, new DesktopSlotConnectorInfo());
		}
	}
}
