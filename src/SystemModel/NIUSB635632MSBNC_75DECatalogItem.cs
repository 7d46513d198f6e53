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
	/// Differs from the other entries only in the board id value, which detection uses together
	/// with the type to pick this item.
	/// </summary>
	[WithHardwareIdentifierMetadata(2, 14627, 30174
              )]
[WithHardwareDetectionMetadata(HardwareDetection.TypeAndBoardId)]
[WithPlatformSupportMetadata(PlatformSupportType.WindowsAndRT)]
[PartMetadata("LicenseIdentifier", "{D040593E-F184-4AE5-9FEF-C98560B096D8}")]
    [ExportItemToCatalog(typeof(NIUSB635632MSBNC_75DECatalogItem))]

	/// <summary>
    /// Identifies a XSeries USB Multifunction DAQmx device item in the catalog. This catalog item contains the information necessary for defining a XSeriesUSBDeviceKind under a device in the system model.
    /// </summary>
    public class NIUSB635632MSBNC_75DECatalogItem : ICatalogItemExport<XSeriesUSBDeviceKind>
	{
		/// <summary>
		/// The Name of this type of Catalog item. All catalog items of this type will be defined under a catalog item with this name in the catalog item hierarchy.
		/// The name is more useful for client code when specifying platform support of a device, e.g. <see cref="WithPlatformSupportMetadataAttribute"/>.
		/// </summary>
		public static readonly XName Name = XName.Get("NIUSB635632MSBNC_75DE", "http://www.ni.com/DAQmx.SystemDesigner.Plugin/SystemModel");
		/// <summary>
		/// Has to equal the local part of Name so that the registered device and the catalog name
		/// stay in step.
		/// </summary>
		private const string LocalName = "NIUSB635632MSBNC_75DE";
		/// <summary>
		/// This method is called by the 'Catalog' plug-in to retrieve properties of this hardware device.
		///</summary>
		/// <param name="builder">The catalog builder for this catalog item that defines the resource's properties.</param>
		public void Build(ICatalogItemBuilder builder)
		{
			var device = builder.BuildUsbDevice(XSeriesUSBDeviceKind.Name, LocalizedStrings.MultifunctionIODevice, LocalName);
			// Three ports of eight lines give 24 line names, and the power-up array at the end has
			// to have the same count.
			var lines = CatalogItemUtilities.GetLineNames((0, 8), (1, 8), (2, 8));
			var ports = (new[]{"port0", "port1", "port2"});

			// Only eight analog inputs, and no internal analog channel list is set for this
			// device, unlike the 6361 and 6363 entries.
			builder.SetValue(device, DAQmxSymbols.AIChannels, CatalogItemUtilities.GetAnalogInputNames(8));
			builder.SetValue(device, DAQmxSymbols.AOChannels, new string[]{"ao0", "ao1"});
			builder.SetValue(device, DAQmxSymbols.CIChannels, new string[]{"ctr0", "ctr1", "ctr2", "ctr3"});
			// Counter output has five channels including "freqout", while counter input has four.
			builder.SetValue(device, DAQmxSymbols.COChannels, new string[]{"ctr0", "ctr1", "ctr2", "ctr3", "freqout"});
			builder.SetValue(device, DAQmxSymbols.DILines, lines);
			builder.SetValue(device, DAQmxSymbols.DIPorts, ports);
			builder.SetValue(device, DAQmxSymbols.DOLines, lines);
			builder.SetValue(device, DAQmxSymbols.DOPorts, ports);
			var supportedSoftFrontPanels = new string[]{"NationalInstruments.InstrumentFramework.AnalogInput", "NationalInstruments.InstrumentFramework.AnalogOutput", "NationalInstruments.InstrumentFramework.CounterInput", "NationalInstruments.InstrumentFramework.CounterOutput", "NationalInstruments.InstrumentFramework.DigitalInput", "NationalInstruments.InstrumentFramework.DigitalOutput"};
			builder.SetValue(device, SoftFrontPanelSymbols.SupportedSoftFrontPanels, supportedSoftFrontPanels);
			CatalogItemUtilities.AddDiagnosticSupport(builder, device, true);
			// 24 equals the 8 + 8 + 8 lines above; both numbers have to change together.
			CatalogItemUtilities.SetDigitalPowerUpStates(builder, device, lines, CatalogItemUtilities.CreateArray(DigitalPowerUpStatesEnum.High, 24));
		}
	}
}
