/*
 * Registers a catalog entry for a PXI multifunction I/O module of the M Series kind with sixteen
 * analog inputs, found by PCI device detection on a PXI hybrid connector. Build creates the root
 * node, then sets channel names, six soft front panels, diagnostic support, digital power-up
 * states and one accessory slot, all on that root. One digital output line list is shared by
 * DOLines and the power-up states so both describe the same lines.
 */
using System.Collections.Generic;

using NationalInstruments.Pxi.SystemModel;
using NationalInstruments.SoftFrontPanel.SystemModel;
using NationalInstruments.SourceModel;
using NationalInstruments.SystemApi.SystemManagement;
using NationalInstruments.SystemManagement;
using NationalInstruments.SystemModel;

namespace NationalInstruments.DAQmx.SystemDesign.SystemModel
{
	/// <summary>The PXI-6233/720A catalog item.</summary>
	[ExportItemToCatalog(typeof(MIVETEC6233_720ACatalogItem))]
	[WithModuleMetadata(typeof(PxiHybridConnectorCatalogItem), 1, 0)]
	[WithHardwareDetectionMetadata(HardwareDetection.PciDevice)]
	[WithHardwareIdentifierMetadata(Pxi.VendorId.NI, 0x1093, 29194)]
	public class MIVETEC6233_720ACatalogItem : ICatalogItemExport<MSeriesPXIModuleKind>
	{
		/// <summary>Local name of the MIVETEC6233_720A</summary>
		private const string LocalName = "MIVETEC6233_720A";
		/// <summary>Xml name of the MIVETEC6233_720A</summary>
		public static readonly System.Xml.Linq.XName Name = System.Xml.Linq.XName.Get(LocalName, "http://www.ni.com/DAQmx.SystemDesigner.Plugin/SystemModel");

		/// <inheritdoc/>
		public void Build(ICatalogItemBuilder builder)
		{
			var root = builder.BuildPxi1Module(
				MSeriesPXIModuleKind.Name,
				NationalInstruments.DAQmx.SystemDesigner.Plugin.Resources.LocalizedStrings.PXIMultifunctionIOModule, LocalName);

			// Built before the channel settings because it is used twice: for DOLines and again
			// for SetDigitalPowerUpStates.
			var digitalOutputLines = CatalogItemUtilities.GetLineNames((1, 4));

			// configure channels
			builder.SetValue<IReadOnlyList<string>>(root, DAQmxSymbols.AIChannels, CatalogItemUtilities.GetAnalogInputNames(16));
			// Internal channel names are a fixed list kept apart from the user-visible AIChannels
			// list above.
			builder.SetValue<IReadOnlyList<string>>(root, DAQmxSymbols.AIInternalChannels,
				new[] { "_ai0_vs_calSrcHi", "_ai8_vs_calSrcHi", "_aignd_vs_aignd", "_aignd_vs_aisense", "_aignd_vs_aisense2", "_aignd_vs_calSrcHi", "_ao0_vs_aognd", "_ao1_vs_aognd", "_boardTempSensor_vs_aignd", "_calSrcHi_vs_aignd", "_calSrcHi_vs_calSrcHi", "_calSrcLo_vs_aignd", "_calSrcMid_vs_aignd", "_calref_vs_aignd", "_calref_vs_calSrcHi" });
			builder.SetValue<IReadOnlyList<string>>(root, DAQmxSymbols.AOChannels, new[] { "ao0", "ao1" });
			builder.SetValue<IReadOnlyList<string>>(root, DAQmxSymbols.CIChannels, new[] { "ctr0", "ctr1" });
			// Counter output adds freqout to the two counters, so it has three entries where
			// counter input has two.
			builder.SetValue<IReadOnlyList<string>>(root, DAQmxSymbols.COChannels, new[] { "ctr0", "ctr1", "freqout" });
			builder.SetValue<IReadOnlyList<string>>(root, DAQmxSymbols.DILines, CatalogItemUtilities.GetLineNames((0, 6)));
			// DIPorts names only port0 and DOPorts only port1, so input and output use different
			// ports.
			builder.SetValue<IReadOnlyList<string>>(root, DAQmxSymbols.DIPorts, new[] { "port0" });
			builder.SetValue<IReadOnlyList<string>>(root, DAQmxSymbols.DOLines, digitalOutputLines);
			builder.SetValue<IReadOnlyList<string>>(root, DAQmxSymbols.DOPorts, new[] { "port1" });

			var sfp = new[]
			{
				"NationalInstruments.InstrumentFramework.AnalogInput",
				"NationalInstruments.InstrumentFramework.AnalogOutput",
				"NationalInstruments.InstrumentFramework.CounterInput",
				"NationalInstruments.InstrumentFramework.CounterOutput",
				"NationalInstruments.InstrumentFramework.DigitalInput",
				"NationalInstruments.InstrumentFramework.DigitalOutput",
			};
			builder.SetValue<IEnumerable<string>>(root, SoftFrontPanelSymbols.SupportedSoftFrontPanels, sfp);

			CatalogItemUtilities.AddDiagnosticSupport(builder, root, true);
			// Four power-up states, all Low, go with the shared output line list; a change to that
			// list means revisiting these states.
			CatalogItemUtilities.SetDigitalPowerUpStates(builder, root, digitalOutputLines, DigitalPowerUpStatesEnum.Low, DigitalPowerUpStatesEnum.Low, DigitalPowerUpStatesEnum.Low, DigitalPowerUpStatesEnum.Low);

			// Adds one accessory slot named Connector0 at index 0 that accepts the 37-Pin TB
			// accessory, with a localized display label.
			builder.GetHighLevelHelper<IModuleHighLevelHelper>().AddAccessorySlot(root, "Connector0", 0, new string[] { "37-Pin TB", }, NationalInstruments.DAQmx.SystemDesigner.Plugin.Resources.LocalizedStrings.Connector0);
		}
	}
}
