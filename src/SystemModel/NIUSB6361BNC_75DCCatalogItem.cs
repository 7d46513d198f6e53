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
	/// The identifier triple differs from the other entries only in its last value, which is what
	/// tells this board apart from its neighbours, since detection matches on both type and board
	/// id.
	/// </summary>
	[WithHardwareIdentifierMetadata(2, 14627, 30172
              )]
[WithHardwareDetectionMetadata(HardwareDetection.TypeAndBoardId)]
[WithPlatformSupportMetadata(PlatformSupportType.WindowsAndRT)]
[PartMetadata("LicenseIdentifier", "{D040593E-F184-4AE5-9FEF-C98560B096D8}")]
    [ExportItemToCatalog(typeof(NIUSB6361BNC_75DCCatalogItem))]

	/// <summary>
    /// Identifies a XSeries USB Multifunction DAQmx device item in the catalog. This catalog item contains the information necessary for defining a XSeriesUSBDeviceKind under a device in the system model.
    /// </summary>
    public class NIUSB6361BNC_75DCCatalogItem : ICatalogItemExport<XSeriesUSBDeviceKind>
	{
		/// <summary>
		/// The Name of this type of Catalog item. All catalog items of this type will be defined under a catalog item with this name in the catalog item hierarchy.
		/// The name is more useful for client code when specifying platform support of a device, e.g. <see cref="WithPlatformSupportMetadataAttribute"/>.
		/// </summary>
		public static readonly XName Name = XName.Get("NIUSB6361BNC_75DC", "http://www.ni.com/DAQmx.SystemDesigner.Plugin/SystemModel");
		/// <summary>
		/// Must stay equal to the local part of Name, because Build registers the device under this
		/// string while platform support refers to the item through Name.
		/// </summary>
		private const string LocalName = "NIUSB6361BNC_75DC";
		/// <summary>
		/// This method is called by the 'Catalog' plug-in to retrieve properties of this hardware device.
		///</summary>
		/// <param name="builder">The catalog builder for this catalog item that defines the resource's properties.</param>
		public void Build(ICatalogItemBuilder builder)
		{
			var device = builder.BuildUsbDevice(XSeriesUSBDeviceKind.Name, LocalizedStrings.MultifunctionIODevice, LocalName);
			// Three ports of eight lines each give 24 line names in total, and that count has to
			// match the size of the power-up state array set at the end.
			var lines = CatalogItemUtilities.GetLineNames((0, 8), (1, 8), (2, 8));
			var ports = (new[]{"port0", "port1", "port2"});

			// Requests sixteen analog input names, so the internal channel list below refers to
			// inputs that fall inside this range.
			builder.SetValue(device, DAQmxSymbols.AIChannels, CatalogItemUtilities.GetAnalogInputNames(16));
			builder.SetValue(device, DAQmxSymbols.AIInternalChannels, new[]{"_ai0_vs_calSrcHi", "_ai8_vs_calSrcHi", "_aignd_vs_aignd", "_aignd_vs_aisense", "_aignd_vs_calSrcHi", "_ao0_vs_aognd", "_ao1_vs_aognd", "_boardTempSensor_vs_aignd", "_calSrcHi_vs_aignd", "_calSrcHi_vs_calSrcHi", "_calSrcLo_vs_aignd", "_calSrcMid_vs_aignd", "_calref_vs_aignd", "_calref_vs_calSrcHi"});
			builder.SetValue(device, DAQmxSymbols.AOChannels, new string[]{"ao0", "ao1"});
			builder.SetValue(device, DAQmxSymbols.CIChannels, new string[]{"ctr0", "ctr1", "ctr2", "ctr3"});
			// Counter output adds "freqout" to the four counters, so output has five channels
			// while input has four; the two lists are not interchangeable.
			builder.SetValue(device, DAQmxSymbols.COChannels, new string[]{"ctr0", "ctr1", "ctr2", "ctr3", "freqout"});
			builder.SetValue(device, DAQmxSymbols.DILines, lines);
			builder.SetValue(device, DAQmxSymbols.DIPorts, ports);
			// Input and output share the same line and port arrays, so every digital line is
			// listed as usable in both directions.
			builder.SetValue(device, DAQmxSymbols.DOLines, lines);
			builder.SetValue(device, DAQmxSymbols.DOPorts, ports);
			var supportedSoftFrontPanels = new string[]{"NationalInstruments.InstrumentFramework.AnalogInput", "NationalInstruments.InstrumentFramework.AnalogOutput", "NationalInstruments.InstrumentFramework.CounterInput", "NationalInstruments.InstrumentFramework.CounterOutput", "NationalInstruments.InstrumentFramework.DigitalInput", "NationalInstruments.InstrumentFramework.DigitalOutput"};
			builder.SetValue(device, SoftFrontPanelSymbols.SupportedSoftFrontPanels, supportedSoftFrontPanels);
			// Passing true turns on diagnostic support for this device.
			CatalogItemUtilities.AddDiagnosticSupport(builder, device, true);
			// The count of 24 equals 8 + 8 + 8 from the line layout; if the layout changes, this
			// length has to change with it, or some lines will have no power-up state.
			CatalogItemUtilities.SetDigitalPowerUpStates(builder, device, lines, CatalogItemUtilities.CreateArray(DigitalPowerUpStatesEnum.High, 24));
		}
	}
}
