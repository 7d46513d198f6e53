/*
 * Describes a multifunction PCI device for the catalog. The class attributes export it and tie it
 * to PCI device id 0x71BC. Build creates a root module of the M-series PCI kind. It then sets
 * analog, counter and digital name lists on that root through builder.SetValue, and adds soft
 * front panel names, diagnostics, digital power-up states, one accessory slot and a desktop slot
 * connector. Every step writes onto the module that CreateRoot returns, so that call must come
 * first. One line list feeds DI lines, DO lines and the power-up states, and one port list feeds
 * both DI and DO ports.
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
	/// Hardware Definition for: NI PCI-6221 37pin (71BC)
	/// </summary>
	[ExportItemToCatalog(typeof(NIPCI622137pin_71BCCatalogItem))]
	[WithHardwareIdentifierMetadata(HardwareDeviceClass.IsPci, PciVendorIds.NationalInstruments, 0x71BC)]
	[WithHardwareDetectionMetadata(HardwareDetection.None)]
	public class NIPCI622137pin_71BCCatalogItem : ICatalogItemExport<MSeriesPCIModuleKind>
	{
		/// <summary>Gets the value of the catalog item local name.</summary>
		private const string LocalName = "NIPCI622137pin_71BC";

		/// <summary>
		/// The catalog item unique xml name: NIPCI622137pin_71BC.
		/// </summary>
		public static readonly XName Name = XName.Get(LocalName, "http://www.vendor.example/DAQmx.SystemDesigner.Plugin/SystemModel");

		/// <inheritdoc />
		public void Build(ICatalogItemBuilder builder)
		{
			// The helper is fetched first because CreateRoot and the slot and connector calls at
			// the end all go through it.
			IModuleHighLevelHelper helper = builder.GetHighLevelHelper<IModuleHighLevelHelper>();
			// Every SetValue and helper call below targets this module, so nothing can be set
			// before it exists. LocalName gives the root the same local name that the exported
			// XName uses.
			IProcess module = helper.CreateRoot(MSeriesPCIModuleKind.Name, LocalizedStrings.MultifunctionIODevice, LocalName, organizerVersion: 1);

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

			// Two (port, count) pairs give 2 + 8 = 10 line names. That total is why the power-up
			// state array below is created with length 10, so changing these pairs means changing
			// that count too.
			IReadOnlyList<string> lines = CatalogItemUtilities.GetLineNames((0, 2),
																			(1, 8));

			// PortNames look like port0, port1
			string[] portNames = new string[] { "port0", "port1" };

			// Each name list is stored under its own DAQmx symbol on the module built above.
			builder.SetValue(module, DAQmxSymbols.AIChannels, analogInputs);
			builder.SetValue(module, DAQmxSymbols.AIInternalChannels, analogInputChannelInternal);
			builder.SetValue(module, DAQmxSymbols.AOChannels, analogOutputs);
			builder.SetValue(module, DAQmxSymbols.CIChannels, counters);
			builder.SetValue(module, DAQmxSymbols.COChannels, counterOutputs);
			// DI and DO get the same line list, and below the same two port names, so every line
			// is registered for both input and output.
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
			// Six panel names are registered, one for each kind of channel set on this module:
			// analog in and out, counter in and out, digital in and out.
			builder.SetValue(module, SoftFrontPanelSymbols.SupportedSoftFrontPanels, supportedSoftFrontPanels);

			// Diagnostics
			CatalogItemUtilities.AddDiagnosticSupport(builder, module, true);

			// Device Feature: Power Up States
			CatalogItemUtilities.SetDigitalPowerUpStates(builder, module, lines, CatalogItemUtilities.CreateArray(DigitalPowerUpStatesEnum.Tristate, 10));

			// A single accessory slot at index 0 that accepts one accessory kind.
			helper.AddAccessorySlot(module, "Connector0", 0, new[] { "37-Pin TB" }, LocalizedStrings.Connector0);

			// The module connector is added last, after all channel data and the accessory slot,
			// and places the board in a desktop slot.
			helper.AddModuleConnector(module, new DesktopSlotConnectorInfo());
		}
	}
}
