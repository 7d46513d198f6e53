/*
 * Registers a catalog entry for a Windows-only USB multifunction I/O device with analog output,
 * under the M Series USB device kind. Build creates the device process and then records on it the
 * analog input, analog output, counter and digital channel names. It also records the supported
 * soft front panels, diagnostic support and power-up states for the output lines. Every step after
 * the first reads or writes that one process.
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
	/// Catalog item for the National Instruments USB-6211 OEM (M Series) device (USB product ID 0x72EC).
	/// </summary>
	[ExportItemToCatalog(typeof(NIUSB6211OEM_72ECCatalogItem), AccessModifier = CatalogAccessModifier.Public)]
	[WithHardwareIdentifierMetadata(2, 0x3923, 0x72EC)]
	[WithHardwareDetectionMetadata(HardwareDetection.Supported)]
	[WithPlatformSupportMetadata(PlatformSupportType.WindowsOnly)]
	public class NIUSB6211OEM_72ECCatalogItem : ICatalogItemExport<MSeriesUSBDeviceKind>
	{
		/// <summary>
		/// A name that identifies this class uniquely among plug-ins.
		/// </summary>
		public static readonly XName Name = XName.Get(LocalName, "http://www.ni.com/DAQmx.SystemDesigner.Plugin/SystemModel");

		/// <summary>
		/// Because this is a const, Name's initializer above can read it regardless of declaration
		/// order. It is also the identifier passed to BuildUsbDevice.
		/// </summary>
		private const string LocalName = "NIUSB6211OEM_72EC";

		/// <inheritdoc/>
		public void Build(ICatalogItemBuilder builder)
		{
			// Every later call writes onto this returned process, so it must be created before any
			// channel or panel values are set.
			IProcess catalogItemProcess = builder.BuildUsbDevice(MSeriesUSBDeviceKind.Name, NationalInstruments.DAQmx.SystemDesigner.Plugin.Resources.LocalizedStrings.MultifunctionIODevice, LocalName);

			// Setup NI-DAQmx task channels
			var doLines = CatalogItemUtilities.GetLineNames((1, 4));
			builder.SetValue(catalogItemProcess, DAQmxSymbols.AIChannels, CatalogItemUtilities.GetAnalogInputNames(16));
			// The _ao0_vs_aognd and _ao1_vs_aognd entries pair with the two analog output channels
			// set on the next line. If the AO channel count changes, this list changes with it.
			builder.SetValue(catalogItemProcess, DAQmxSymbols.AIInternalChannels, new[] { "_ai0_vs_calSrcHi", "_ai8_vs_calSrcHi", "_aignd_vs_aignd", "_aignd_vs_aisense", "_aignd_vs_calSrcHi", "_ao0_vs_aognd", "_ao1_vs_aognd", "_boardTempSensor_vs_aignd", "_calSrcHi_vs_aignd", "_calSrcHi_vs_calSrcHi", "_calSrcLo_vs_aignd", "_calSrcMid_vs_aignd", "_calref_vs_aignd", "_calref_vs_calSrcHi", });
			builder.SetValue(catalogItemProcess, DAQmxSymbols.AOChannels, new[] { "ao0", "ao1" });
			builder.SetValue(catalogItemProcess, DAQmxSymbols.CIChannels, new[] { "ctr0", "ctr1" });
			builder.SetValue(catalogItemProcess, DAQmxSymbols.COChannels, new[] { "ctr0", "ctr1", "freqout" });
			// Input lines use port index 0 to match port0, and output lines use index 1 to match
			// port1.
			builder.SetValue(catalogItemProcess, DAQmxSymbols.DILines, CatalogItemUtilities.GetLineNames((0, 4)));
			builder.SetValue(catalogItemProcess, DAQmxSymbols.DIPorts, new[] { "port0" });
			// The same doLines array is handed to SetDigitalPowerUpStates below, whose four Low
			// states match the 4 in the (1, 4) request.
			builder.SetValue(catalogItemProcess, DAQmxSymbols.DOLines, doLines);
			builder.SetValue(catalogItemProcess, DAQmxSymbols.DOPorts, new[] { "port1" });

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
			// AnalogOutput is in this list because the device also sets AOChannels; the panels
			// listed track the channel kinds configured above.
			builder.SetValue(catalogItemProcess, SoftFrontPanelSymbols.SupportedSoftFrontPanels, softFpInterfaces);

			// Add diagnostic support
			CatalogItemUtilities.AddDiagnosticSupport(builder, catalogItemProcess, true);

			// Set DIO power up states
			CatalogItemUtilities.SetDigitalPowerUpStates(builder, catalogItemProcess, doLines, new DigitalPowerUpStatesEnum[] { DigitalPowerUpStatesEnum.Low, DigitalPowerUpStatesEnum.Low, DigitalPowerUpStatesEnum.Low, DigitalPowerUpStatesEnum.Low });
		}
	}
}
