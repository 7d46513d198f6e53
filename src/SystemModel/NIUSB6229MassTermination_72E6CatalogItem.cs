/*
 * Registers a catalog entry for a Windows-only USB multifunction I/O device that has two accessory
 * connectors, under the M Series USB device kind. Build obtains a device helper and creates the
 * device process. It then records on that process the analog, counter and digital channels, soft
 * front panels, diagnostic support and tristate power-up states for all digital lines. Finally, it
 * adds two connector slots that accept the same set of adapters.
 */
using NationalInstruments;
using NationalInstruments.SoftFrontPanel.SystemModel;
using NationalInstruments.SourceModel;
using NationalInstruments.SystemManagement;
using NationalInstruments.SystemModel;
using System.ComponentModel.Composition;
using System.Xml.Linq;

namespace NationalInstruments.DAQmx.SystemDesign.SystemModel
{
	/// <summary>
	/// Catalog item for the National Instruments USB-6229 Mass Termination (M Series) device (USB product ID 0x72E6).
	/// </summary>
	[ExportItemToCatalog(typeof(NIUSB6229MassTermination_72E6CatalogItem), AccessModifier = CatalogAccessModifier.Public)]
	[WithHardwareIdentifierMetadata(2, 0x3923, 0x72E6)]
	[WithHardwareDetectionMetadata(HardwareDetection.Supported)]
	[WithPlatformSupportMetadata(PlatformSupportType.WindowsOnly)]
	public class NIUSB6229MassTermination_72E6CatalogItem : ICatalogItemExport<MSeriesUSBDeviceKind>
	{
		/// <summary>
		/// A name that identifies this class uniquely among plug-ins.
		/// </summary>
		public static readonly XName Name = XName.Get(LocalName, "http://www.ni.com/DAQmx.SystemDesigner.Plugin/SystemModel");

		/// <summary>
		/// Being a const, this is usable by Name's initializer above despite being declared after
		/// it.
		/// </summary>
		private const string LocalName = "NIUSB6229MassTermination_72E6";

		/// <inheritdoc/>
		public void Build(ICatalogItemBuilder builder)
		{
			// The helper is only needed at the end, to add the connector slots.
			IDeviceHighLevelHelper deviceHelper = builder.GetHighLevelHelper<IDeviceHighLevelHelper>();
			// All later SetValue and utility calls write onto this process, so it must exist
			// before any of them run.
			IProcess catalogItemProcess = builder.BuildUsbDevice(MSeriesUSBDeviceKind.Name, NationalInstruments.DAQmx.SystemDesigner.Plugin.Resources.LocalizedStrings.MultifunctionIODevice, LocalName);

			// Setup NI-DAQmx task channels
			var diPorts = new[] { "port0", "port1", "port2" };
			// Three ports with 32, 8 and 8 lines give 32 + 8 + 8 = 48 line names, the count the
			// tristate power-up array below is built with.
			var diLines = CatalogItemUtilities.GetLineNames((0, 32), (1, 8), (2, 8));
			// Digital input and output share one port and line layout. doPorts and doLines refer
			// to the same arrays as diPorts and diLines, so the DI and DO symbols get identical
			// values.
			var doPorts = diPorts;
			var doLines = diLines;
			builder.SetValue(catalogItemProcess, DAQmxSymbols.AIChannels, CatalogItemUtilities.GetAnalogInputNames(32));
			// The _ao0 to _ao3 entries pair with the four analog output channels set on the next
			// line.
			builder.SetValue(catalogItemProcess, DAQmxSymbols.AIInternalChannels, new[] { "_ai0_vs_calSrcHi", "_ai8_vs_calSrcHi", "_aignd_vs_aignd", "_aignd_vs_aisense", "_aignd_vs_aisense2", "_aignd_vs_calSrcHi", "_ao0_vs_aognd", "_ao1_vs_aognd", "_ao2_vs_aognd", "_ao3_vs_aognd", "_boardTempSensor_vs_aignd", "_calSrcHi_vs_aignd", "_calSrcHi_vs_calSrcHi", "_calSrcLo_vs_aignd", "_calSrcMid_vs_aignd", "_calref_vs_aignd", "_calref_vs_calSrcHi", });
			builder.SetValue(catalogItemProcess, DAQmxSymbols.AOChannels, new[] { "ao0", "ao1", "ao2", "ao3" });
			builder.SetValue(catalogItemProcess, DAQmxSymbols.CIChannels, new[] { "ctr0", "ctr1" });
			builder.SetValue(catalogItemProcess, DAQmxSymbols.COChannels, new[] { "ctr0", "ctr1", "freqout" });
			builder.SetValue(catalogItemProcess, DAQmxSymbols.DILines, diLines);
			builder.SetValue(catalogItemProcess, DAQmxSymbols.DIPorts, diPorts);
			builder.SetValue(catalogItemProcess, DAQmxSymbols.DOLines, doLines);
			builder.SetValue(catalogItemProcess, DAQmxSymbols.DOPorts, doPorts);

			// Setup SoftFP
			var softFpInterfaces = new[]
			{
				"NationalInstruments.InstrumentFramework.AnalogInput",
				"NationalInstruments.InstrumentFramework.AnalogOutput",
				"NationalInstruments.InstrumentFramework.CounterInput",
				"NationalInstruments.InstrumentFramework.CounterOutput",
				"NationalInstruments.InstrumentFramework.DigitalInput",
				"NationalInstruments.InstrumentFramework.DigitalOutput",
			};
			builder.SetValue(catalogItemProcess, SoftFrontPanelSymbols.SupportedSoftFrontPanels, softFpInterfaces);

			// Add diagnostic support
			CatalogItemUtilities.AddDiagnosticSupport(builder, catalogItemProcess, true);

			// Set DIO power up states
			var tristateDigitalPowerStates = CatalogItemUtilities.CreateArray(DigitalPowerUpStatesEnum.Tristate, count: 48);
			// diLines is passed here, and it is the same array as doLines. Changing the port
			// layout above means changing the count of 48 so the two stay the same length.
			CatalogItemUtilities.SetDigitalPowerUpStates(builder, catalogItemProcess, diLines, tristateDigitalPowerStates);

			// Add slots and attach adapters
			var adapters = new[] { "68-Pin TB", "68-Pin SC", "Base 68-Pin BNC", "Extended 68-Pin BNC" };
			// Both connectors offer the same adapters array and differ only in name, index (0 and
			// 1) and localized label.
			deviceHelper.AddAccessorySlot(catalogItemProcess, "Connector0", 0, adapters, NationalInstruments.DAQmx.SystemDesigner.Plugin.Resources.LocalizedStrings.Connector0);
			deviceHelper.AddAccessorySlot(catalogItemProcess, "Connector1", 1, adapters, NationalInstruments.DAQmx.SystemDesigner.Plugin.Resources.LocalizedStrings.Connector1);
		}
	}
}
