using System.ComponentModel.Composition;
using System.Xml.Linq;
using NationalInstruments.SourceModel;
using NationalInstruments.SourceModel.Persistence;
using NationalInstruments.SourceModel.Sockets;
using NationalInstruments.SystemManagement;
using NationalInstruments.SystemModel;
using NationalInstruments.SoftFrontPanel.SystemModel;
using NationalInstruments.DAQmx.SystemDesigner.Plugin.Resources;

namespace NationalInstruments.DAQmx.SystemDesign.SystemModel
{
	/// <summary>
	/// The Hidden access modifier exports this item without listing it like the others; the
	/// identifier still has to be unique so that detection can find it.
	/// </summary>
	[WithHardwareIdentifierMetadata(2, 14627, 30176
              )]
[WithHardwareDetectionMetadata(HardwareDetection.TypeAndBoardId)]
[WithPlatformSupportMetadata(PlatformSupportType.WindowsAndRT)]
[PartMetadata("LicenseIdentifier", "{D040593E-F184-4AE5-9FEF-C98560B096D8}")]
    [ExportItemToCatalog(typeof(NIUSB6343RTSIOEM_75E0CatalogItem), AccessModifier = CatalogAccessModifier.Hidden)]

	/// <summary>
    /// Identifies a XSeries USB Multifunction DAQmx device item in the catalog. This catalog item contains the information necessary for defining a XSeriesUSBDeviceKind under a device in the system model.
    /// </summary>
    public class NIUSB6343RTSIOEM_75E0CatalogItem : ICatalogItemExport<XSeriesUSBDeviceKind>
	{
		/// <summary>
		/// The Name of this type of Catalog item. All catalog items of this type will be defined under a catalog item with this name in the catalog item hierarchy.
		/// The name is more useful for client code when specifying platform support of a device, e.g. <see cref="WithPlatformSupportMetadataAttribute"/>.
		/// </summary>
		public static readonly XName Name = XName.Get("NIUSB6343RTSIOEM_75E0", "http://www.ni.com/DAQmx.SystemDesigner.Plugin/SystemModel");
		/// <summary>
		/// Must equal the local part of Name so that registration and name lookups agree.
		/// </summary>
		private const string LocalName = "NIUSB6343RTSIOEM_75E0";
		/// <summary>
		/// This method is called by the 'Catalog' plug-in to retrieve properties of this hardware device.
		///</summary>
		/// <param name="builder">The catalog builder for this catalog item that defines the resource's properties.</param>
		public void Build(ICatalogItemBuilder builder)
		{
			var device = builder.BuildUsbDevice(XSeriesUSBDeviceKind.Name, LocalizedStrings.MultifunctionIODevice, LocalName);
			// 32 + 8 + 8 gives 48 line names, matching the power-up array length at the end.
			var lines = CatalogItemUtilities.GetLineNames((0, 32), (1, 8), (2, 8));
			var ports = (new[]{"port0", "port1", "port2"});

			builder.SetValue(device, DAQmxSymbols.AIChannels, CatalogItemUtilities.GetAnalogInputNames(32));
			// Unlike the 6363 list, this one has no "_calSrcLo_vs_aignd"; it is copied from the
			// code as is.
			builder.SetValue(device, DAQmxSymbols.AIInternalChannels, new[]{"_ai0_vs_calSrcHi", "_ai8_vs_calSrcHi", "_aignd_vs_aignd", "_aignd_vs_aisense", "_aignd_vs_aisense2", "_aignd_vs_calSrcHi", "_ao0_vs_aognd", "_ao1_vs_aognd", "_ao2_vs_aognd", "_ao3_vs_aognd", "_boardTempSensor_vs_aignd", "_calSrcHi_vs_aignd", "_calSrcHi_vs_calSrcHi", "_calSrcMid_vs_aignd", "_calref_vs_aignd", "_calref_vs_calSrcHi"});
			builder.SetValue(device, DAQmxSymbols.AOChannels, new string[]{"ao0", "ao1", "ao2", "ao3"});
			builder.SetValue(device, DAQmxSymbols.CIChannels, new string[]{"ctr0", "ctr1", "ctr2", "ctr3"});
			builder.SetValue(device, DAQmxSymbols.COChannels, new string[]{"ctr0", "ctr1", "ctr2", "ctr3", "freqout"});
			builder.SetValue(device, DAQmxSymbols.DILines, lines);
			builder.SetValue(device, DAQmxSymbols.DIPorts, ports);
			builder.SetValue(device, DAQmxSymbols.DOLines, lines);
			builder.SetValue(device, DAQmxSymbols.DOPorts, ports);
			var supportedSoftFrontPanels = new string[]{"NationalInstruments.InstrumentFramework.AnalogInput", "NationalInstruments.InstrumentFramework.AnalogOutput", "NationalInstruments.InstrumentFramework.CounterInput", "NationalInstruments.InstrumentFramework.CounterOutput", "NationalInstruments.InstrumentFramework.DigitalInput", "NationalInstruments.InstrumentFramework.DigitalOutput"};
			builder.SetValue(device, SoftFrontPanelSymbols.SupportedSoftFrontPanels, supportedSoftFrontPanels);
			CatalogItemUtilities.AddDiagnosticSupport(builder, device, true);
			// 48 matches the 32 + 8 + 8 lines, so each line gets one High power-up state.
			CatalogItemUtilities.SetDigitalPowerUpStates(builder, device, lines, CatalogItemUtilities.CreateArray(DigitalPowerUpStatesEnum.High, 48));
		}
	}
}
