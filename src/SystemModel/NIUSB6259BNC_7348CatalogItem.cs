/*
 * Registers one USB multifunction I/O device in the catalog. Attributes export the class and
 * attach platform support, hardware-detection and hardware-identifier metadata. Build creates the
 * device node with BuildUsbDevice and then sets its channel names, digital lines and ports,
 * supported soft front panel types, diagnostic support and digital power-up states. Every later
 * call takes the device returned by the first, which fixes the order.
 */
using System.Collections.Generic;
using NationalInstruments.SourceModel;
using NationalInstruments.SoftFrontPanel.SystemModel;
using NationalInstruments.SystemManagement;
using NationalInstruments.SystemModel;
using System.Xml.Linq;
using NationalInstruments.DAQmx.SystemDesigner.Plugin.Resources;

namespace NationalInstruments.DAQmx.SystemDesign.SystemModel
{
	[ExportItemToCatalog(typeof(NIUSB6259BNC_7348CatalogItem))]
	[WithPlatformSupportMetadata(PlatformSupportType.Windows)]
	[WithHardwareDetectionMetadata(HardwareDetection.MayBeNotDetectable)]
	[WithHardwareIdentifierMetadata(2, 14627, 29512)]
	public class NIUSB6259BNC_7348CatalogItem : ICatalogItemExport<MSeriesUSBDeviceKind>
	{
		/// <summary>
		/// LocalName appears before its declaration and still works because a const is inlined at
		/// compile time; if it became a static readonly field declared after Name, Name would be
		/// built from null.
		/// </summary>
		public static readonly XName Name = XName.Get(LocalName, "http://www.vendor.example/DAQmx.SystemDesigner.Plugin/SystemModel");
		private const string LocalName = "NIUSB6259BNC_7348";

		public void Build(ICatalogItemBuilder builder)
		{
			var device = builder.BuildUsbDevice(MSeriesUSBDeviceKind.Name, LocalizedStrings.MultifunctionIODevice, LocalName);
			// The lines split as 32 on port0 and 8 each on port1 and port2, making 48 names. That
			// single list backs input lines, output lines and the power-up states below.
			var lineNames = CatalogItemUtilities.GetLineNames((0, 32), (1, 8), (2, 8));

			var portNames = new string[] { "port0", "port1", "port2" };

			builder.SetValue(device, DAQmxSymbols.AIChannels, CatalogItemUtilities.GetAnalogInputNames(32));
			// Seventeen fixed internal channel names; the _ao0 to _ao3 entries pair with the four
			// analog output channels set on the following line.
			builder.SetValue(device, DAQmxSymbols.AIInternalChannels, new string[]
				{
					"_ai0_vs_calSrcHi", "_ai8_vs_calSrcHi", "_aignd_vs_aignd", "_aignd_vs_aisense",
					"_aignd_vs_aisense2", "_aignd_vs_calSrcHi", "_ao0_vs_aognd", "_ao1_vs_aognd", "_ao2_vs_aognd",
					"_ao3_vs_aognd", "_boardTempSensor_vs_aignd", "_calSrcHi_vs_aignd", "_calSrcHi_vs_calSrcHi",
					"_calSrcLo_vs_aignd", "_calSrcMid_vs_aignd",
					"_calref_vs_aignd", "_calref_vs_calSrcHi"
				});
			builder.SetValue(device, DAQmxSymbols.AOChannels, new string[] { "ao0", "ao1", "ao2", "ao3" });
			builder.SetValue(device, DAQmxSymbols.CIChannels, new string[] { "ctr0", "ctr1" });
			builder.SetValue(device, DAQmxSymbols.COChannels, new string[] { "ctr0", "ctr1", "freqout" });
			builder.SetValue(device, DAQmxSymbols.DILines, lineNames);
			// The input and output port settings share one portNames array instance, and the line
			// settings share lineNames in the same way.
			builder.SetValue(device, DAQmxSymbols.DIPorts, portNames);
			builder.SetValue(device, DAQmxSymbols.DOLines, lineNames);
			builder.SetValue(device, DAQmxSymbols.DOPorts, portNames);

			var sfpTypes = new string[]
			{
				"NationalInstruments.InstrumentFramework.AnalogInput",
				"NationalInstruments.InstrumentFramework.AnalogOutput",
				"NationalInstruments.InstrumentFramework.CounterInput",
				"NationalInstruments.InstrumentFramework.CounterOutput",
				"NationalInstruments.InstrumentFramework.DigitalInput",
				"NationalInstruments.InstrumentFramework.DigitalOutput"
			};
			builder.SetValue<IEnumerable<string>>(device, SoftFrontPanelSymbols.SupportedSoftFrontPanels, sfpTypes);

			CatalogItemUtilities.AddDiagnosticSupport(builder, device, true);

			// The count 48 comes from 32 + 8 + 8 lines in the GetLineNames call, one Tristate
			// state per line; any change to the line layout needs a matching change here.
			CatalogItemUtilities.SetDigitalPowerUpStates(builder, device, lineNames, CatalogItemUtilities.CreateArray(DigitalPowerUpStatesEnum.Tristate, 48));
		}
	}
}
