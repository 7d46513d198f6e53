using System.Collections.Generic;
using System.ComponentModel.Composition;
using System.Linq;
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
	/// Hardware Definition for: NI PCI-6520 (71C5)
	/// </summary>
	[ExportItemToCatalog(typeof(NIPCI6520_71C5CatalogItem))]
	[WithHardwareIdentifierMetadata(HardwareDeviceClass.IsPci, PciVendorIds.NationalInstruments, 0x71C5)]
	[WithHardwareDetectionMetadata(HardwareDetection.None)]
	public class NIPCI6520_71C5CatalogItem : ICatalogItemExport<DigitalIOPCIModuleKind>
	{
		/// <summary>Gets the value of the catalog item local name.</summary>
		private const string LocalName = "NIPCI6520_71C5";

		/// <summary>
		/// The catalog item unique xml name: NIPCI6520_71C5.
		/// </summary>
		public static readonly XName Name = XName.Get(LocalName, "http://www.vendor.example/DAQmx.SystemDesigner.Plugin/SystemModel");

		/// <inheritdoc />
		public void Build(ICatalogItemBuilder builder)
		{
			IModuleHighLevelHelper helper = builder.GetHighLevelHelper<IModuleHighLevelHelper>();
			IProcess module = helper.CreateRoot(DigitalIOPCIModuleKind.Name, LocalizedStrings.DigitalIODevice, LocalName, organizerVersion: 1);
			// Input uses port 0 only, with 8 lines.
			IReadOnlyList<string> diLines = CatalogItemUtilities.GetLineNames((0, 8 /* First 8 lines and 1 port from dio0 */));
			// This list holds the 8 line names of port 1. It serves as the
			// output lines and as the target of the power-up states.
			IReadOnlyList<string> port1Lines = CatalogItemUtilities.GetLineNames((1, 8 /* 1 port from dio1 */));

			// The input ports are port0 plus the port0_8 name. The output ports below mirror this
			// pattern for port1.
			string[] diPorts = new string[]
			{
				"port0",
				"port0_8",
			};
			// Output lines are port 1 only, so input and output share no line. This differs from
			// the bidirectional boards.
			IReadOnlyList<string> doLines = port1Lines;

			string[] doPorts = new string[]
			{
				"port1",
				"port1_8",
			};

			// Input and output get separate lists here, unlike the other boards that pass one list
			// to both.
			builder.SetValue(module, DAQmxSymbols.DILines, diLines);
			builder.SetValue(module, DAQmxSymbols.DIPorts, diPorts);
			builder.SetValue(module, DAQmxSymbols.DOLines, doLines);
			builder.SetValue(module, DAQmxSymbols.DOPorts, doPorts);

			// SoftFrontPanels supported
			string[] supportedSoftFrontPanels = new[] { "NationalInstruments.InstrumentFramework.DigitalInput",
														"NationalInstruments.InstrumentFramework.DigitalOutput"};
			builder.SetValue(module, SoftFrontPanelSymbols.SupportedSoftFrontPanels, supportedSoftFrontPanels);

			// Diagnostics
			CatalogItemUtilities.AddDiagnosticSupport(builder, module, false);

			// Device Feature: Power Up States
			CatalogItemUtilities.SetDigitalPowerUpStates(builder, module, port1Lines, CatalogItemUtilities.CreateArray(DigitalPowerUpStatesEnum.Low, 8));

			// One desktop slot.
			helper.AddModuleConnector(module, new DesktopSlotConnectorInfo());
		}
	}
}
