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
	/// Only the last value distinguishes this board; it must stay unique among entries detected by
	/// type and board id.
	/// </summary>
	[WithHardwareIdentifierMetadata(2, 14627, 30175
              )]
[WithHardwareDetectionMetadata(HardwareDetection.TypeAndBoardId)]
[WithPlatformSupportMetadata(PlatformSupportType.WindowsAndRT)]
[PartMetadata("LicenseIdentifier", "{D040593E-F184-4AE5-9FEF-C98560B096D8}")]
    [ExportItemToCatalog(typeof(NIUSB636664MSBNC_75DFCatalogItem))]

	/// <summary>
    /// Identifies a XSeries USB Multifunction DAQmx device item in the catalog. This catalog item contains the information necessary for defining a XSeriesUSBDeviceKind under a device in the system model.
    /// </summary>
    public class NIUSB636664MSBNC_75DFCatalogItem : ICatalogItemExport<XSeriesUSBDeviceKind>
	{
		/// <summary>
		/// The Name of this type of Catalog item. All catalog items of this type will be defined under a catalog item with this name in the catalog item hierarchy.
		/// The name is more useful for client code when specifying platform support of a device, e.g. <see cref="WithPlatformSupportMetadataAttribute"/>.
		/// </summary>
		public static readonly XName Name = XName.Get("NIUSB636664MSBNC_75DF", "http://www.ni.com/DAQmx.SystemDesigner.Plugin/SystemModel");
		/// <summary>
		/// Keep this equal to the local part of Name, because Build registers the device under it.
		/// </summary>
		private const string LocalName = "NIUSB636664MSBNC_75DF";
		/// <summary>
		/// This method is called by the 'Catalog' plug-in to retrieve properties of this hardware device.
		///</summary>
		/// <param name="builder">The catalog builder for this catalog item that defines the resource's properties.</param>
		public void Build(ICatalogItemBuilder builder)
		{
			var device = builder.BuildUsbDevice(XSeriesUSBDeviceKind.Name, LocalizedStrings.MultifunctionIODevice, LocalName);
			// 8 + 8 + 8 gives 24 line names, which must match the length of the power-up state
			// array.
			var lines = CatalogItemUtilities.GetLineNames((0, 8), (1, 8), (2, 8));
			var ports = (new[]{"port0", "port1", "port2"});

			// Eight analog inputs and no internal analog channel list, the same as the 635632MS
			// entry.
			builder.SetValue(device, DAQmxSymbols.AIChannels, CatalogItemUtilities.GetAnalogInputNames(8));
			builder.SetValue(device, DAQmxSymbols.AOChannels, new string[]{"ao0", "ao1"});
			builder.SetValue(device, DAQmxSymbols.CIChannels, new string[]{"ctr0", "ctr1", "ctr2", "ctr3"});
			// "freqout" exists only as a counter output, so counter output lists five channels
			// while counter input lists four.
			builder.SetValue(device, DAQmxSymbols.COChannels, new string[]{"ctr0", "ctr1", "ctr2", "ctr3", "freqout"});
			builder.SetValue(device, DAQmxSymbols.DILines, lines);
			builder.SetValue(device, DAQmxSymbols.DIPorts, ports);
			builder.SetValue(device, DAQmxSymbols.DOLines, lines);
			builder.SetValue(device, DAQmxSymbols.DOPorts, ports);
			var supportedSoftFrontPanels = new string[]{"NationalInstruments.InstrumentFramework.AnalogInput", "NationalInstruments.InstrumentFramework.AnalogOutput", "NationalInstruments.InstrumentFramework.CounterInput", "NationalInstruments.InstrumentFramework.CounterOutput", "NationalInstruments.InstrumentFramework.DigitalInput", "NationalInstruments.InstrumentFramework.DigitalOutput"};
			builder.SetValue(device, SoftFrontPanelSymbols.SupportedSoftFrontPanels, supportedSoftFrontPanels);
			CatalogItemUtilities.AddDiagnosticSupport(builder, device, true);
			// 24 states, one High state for each of the 24 lines built above.
			CatalogItemUtilities.SetDigitalPowerUpStates(builder, device, lines, CatalogItemUtilities.CreateArray(DigitalPowerUpStatesEnum.High, 24));
		}
	}
}
