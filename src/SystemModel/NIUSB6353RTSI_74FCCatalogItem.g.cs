namespace NationalInstruments.DAQmx.SystemDesign.SystemModel
{
	using System.ComponentModel.Composition;
	using System.Collections.Generic;
	using System.Xml.Linq;
	using NationalInstruments;
	using NationalInstruments.SourceModel;
	using NationalInstruments.SourceModel.Persistence;
	using NationalInstruments.SystemModel;
	using NationalInstruments.SystemModel.Internal;
	using NationalInstruments.SoftFrontPanel.SystemModel;
	using NationalInstruments.SystemManagement;
	
	/// <summary>
	/// Export a catalog item named <see cref="NIUSB6353RTSI_74FCCatalogItem.Name"/>.
	/// </summary>
	[ExportItemToCatalog(typeof(NIUSB6353RTSI_74FCCatalogItem), AccessModifier = CatalogAccessModifier.Unlisted)]
	[PartMetadata("LicenseIdentifier", "{D040593E-F184-4AE5-9FEF-C98560B096D8}")]
	[WithHardwareIdentifierMetadata(HardwareInstanceType.SubHardware, 14627, 29948)]
	[WithPlatformSupportMetadata(PlatformSupportType.Development)]
	[WithHardwareDetectionMetadata(HardwareDetection.SharedDevice)]
	public class NIUSB6353RTSI_74FCCatalogItem : ICatalogItemExport<XSeriesUSBDeviceKind>
	{
		private const string LocalName = "NIUSB6353RTSI_74FC";
	
		/// <summary>
		/// The name of the catalog item exported by this class.
		/// </summary>
		public static readonly XName Name = XName.Get("NIUSB6353RTSI_74FC", "http://www.ni.com/DAQmx.SystemDesigner.Plugin/SystemModel");
	
		/// <summary>
		/// Builds the catalog item using the provided <see cref="ICatalogItemBuilder"/>.
		/// </summary>
		public void Build(ICatalogItemBuilder builder)
		{
			var root = builder.BuildUsbDevice(XSeriesUSBDeviceKind.Name, NationalInstruments.DAQmx.SystemDesigner.Plugin.Resources.LocalizedStrings.MultifunctionIODevice, LocalName);
			string[] diLines = CatalogItemUtilities.GetLineNames((0, 32), (1, 8), (2, 8));
			string[] diPorts = { "port0", "port1", "port2" };
			
			builder.SetValue<IReadOnlyList<string>>(root, DAQmxSymbols.AIChannels, CatalogItemUtilities.GetAnalogInputNames(32));
			builder.SetValue<IReadOnlyList<string>>(root, DAQmxSymbols.AIInternalChannels, new string[]{ "_ai0_vs_calSrcHi", "_ai8_vs_calSrcHi", "_aignd_vs_aignd", "_aignd_vs_aisense", "_aignd_vs_aisense2", "_aignd_vs_calSrcHi", "_ao0_vs_aognd", "_ao1_vs_aognd", "_ao2_vs_aognd", "_ao3_vs_aognd", "_boardTempSensor_vs_aignd", "_calSrcHi_vs_aignd", "_calSrcHi_vs_calSrcHi", "_calSrcLo_vs_aignd", "_calSrcMid_vs_aignd", "_calref_vs_aignd", "_calref_vs_calSrcHi" });
			builder.SetValue<IReadOnlyList<string>>(root, DAQmxSymbols.AOChannels, new string[]{ "ao0", "ao1", "ao2", "ao3" });
			builder.SetValue<IReadOnlyList<string>>(root, DAQmxSymbols.CIChannels, new string[]{ "ctr0", "ctr1", "ctr2", "ctr3" });
			builder.SetValue<IReadOnlyList<string>>(root, DAQmxSymbols.COChannels, new string[]{ "ctr0", "ctr1", "ctr2", "ctr3", "freqout" });
			builder.SetValue<IReadOnlyList<string>>(root, DAQmxSymbols.DILines, diLines);
			builder.SetValue<IReadOnlyList<string>>(root, DAQmxSymbols.DIPorts, diPorts);
			builder.SetValue<IReadOnlyList<string>>(root, DAQmxSymbols.DOLines, diLines);
			builder.SetValue<IReadOnlyList<string>>(root, DAQmxSymbols.DOPorts, diPorts);
			
			var enabledSoftFrontPanels = new string[]{ 
				"NationalInstruments.InstrumentFramework.AnalogInput",
				"NationalInstruments.InstrumentFramework.AnalogOutput",
				"NationalInstruments.InstrumentFramework.CounterInput",
				"NationalInstruments.InstrumentFramework.CounterOutput",
				"NationalInstruments.InstrumentFramework.DigitalInput",
				"NationalInstruments.InstrumentFramework.DigitalOutput"
			};
			
			builder.SetValue<IEnumerable<string>>(root, SoftFrontPanelSymbols.SupportedSoftFrontPanels, enabledSoftFrontPanels);
			CatalogItemUtilities.AddDiagnosticSupport(builder, root, true);
			CatalogItemUtilities.SetDigitalPowerUpStates(builder, root, diLines,
			CatalogItemUtilities.CreateArray(DigitalPowerUpStatesEnum.High, 48));
		}
	}
}
