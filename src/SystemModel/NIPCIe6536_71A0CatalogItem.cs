/*
 * Describes a digital I/O PCIe device. Build creates a root of the digital I/O PCI module kind. It
 * registers 38 lines, four ports of 8 plus port 4 of 6, and eight port names, using both lists for
 * input and output. It then adds digital soft front panel names, diagnostics, 38 Tristate power-up
 * states, a 3.3 V logic family setting and a desktop slot connector. All of these are set on the
 * module from CreateRoot. Unlike the M-series items, it sets no analog or counter data and adds no
 * accessory slot.
 */
using System.Collections.Generic;
using System.ComponentModel.Composition;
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
	/// Hardware Definition for: NI-PCIe-6536 (71A0)
	/// </summary>
	[ExportItemToCatalog(typeof(NIPCIe6536_71A0CatalogItem))]
	[WithHardwareIdentifierMetadata(HardwareDeviceClass.IsPci, PciVendorIds.NationalInstruments, 0x71A0)]
	[WithHardwareDetectionMetadata(HardwareDetection.None)]
	[WithPlatformSupportMetadata(PlatformSupportType.Both)]
	public class NIPCIe6536_71A0CatalogItem : ICatalogItemExport<DigitalIOPCIModuleKind>
	{
		/// <summary>Gets the value of the catalog item local name.</summary>
		private const string LocalName = "NIPCIe6536_71A0";

		/// <summary>
		/// The catalog item unique xml name: NIPCIe6536_71A0.
		/// </summary>
		public static readonly XName Name = XName.Get(LocalName, "http://www.vendor.example/DAQmx.SystemDesigner.Plugin/SystemModel");

		/// <inheritdoc />
		public void Build(ICatalogItemBuilder builder)
		{
			IModuleHighLevelHelper helper = builder.GetHighLevelHelper<IModuleHighLevelHelper>();
			// All later values attach to this module, so it is created before any SetValue.
			IProcess module = helper.CreateRoot(DigitalIOPCIModuleKind.Name, LocalizedStrings.DigitalIODevice, LocalName, organizerVersion: 1);
			// The counts add up to 8 × 4 + 6 = 38 lines. That sum is the 38 passed to CreateArray
			// for the power-up states.
			IReadOnlyList<string> lines = CatalogItemUtilities.GetLineNames((0, 8 /* Ports 0 - 3 (lines 0 - 31) */),
																			(1, 8),
																			(2, 8),
																			(3, 8),
																			(4, 6 /* Port 4 (lines 0 - 5) */));

			// Eight slots: FillPortNames is given 5 for the first slots, and indices 5 to 7 are
			// assigned right after. Adding a port name means raising both the array size and these
			// indices.
			string[] portNames = new string[8];
			CatalogItemUtilities.FillPortNames(portNames, 5);
			// These three combined port names are written after FillPortNames, so they are the
			// final values at indices 5 to 7.
			portNames[5] = "port0_16";
			portNames[6] = "port0_32";
			portNames[7] = "port2_16";

			// The same lines and port names are registered as DI and as DO.
			builder.SetValue(module, DAQmxSymbols.DILines, lines);
			builder.SetValue(module, DAQmxSymbols.DIPorts, portNames);
			builder.SetValue(module, DAQmxSymbols.DOLines, lines);
			builder.SetValue(module, DAQmxSymbols.DOPorts, portNames);

			// SoftFrontPanels supported
			string[] supportedSoftFrontPanels = new[] { "NationalInstruments.InstrumentFramework.DigitalInput",
														"NationalInstruments.InstrumentFramework.DigitalOutput" };
			// Only the two digital panels are listed, matching the fact that only digital lines
			// and ports are set.
			builder.SetValue(module, SoftFrontPanelSymbols.SupportedSoftFrontPanels, supportedSoftFrontPanels);

			// Diagnostics
			CatalogItemUtilities.AddDiagnosticSupport(builder, module, false);

			// Device Feature: Power Up States
			CatalogItemUtilities.SetDigitalPowerUpStates(builder, module, lines, CatalogItemUtilities.CreateArray(DigitalPowerUpStatesEnum.Tristate, 38));

			// Device Feature: Power Up States Logic Family
			CatalogItemUtilities.SetDigitalPowerUpStateLogicFamily(builder, module, DigitalPowerUpStateLogicFamilyEnum.LogicFamily3Point3V);

			// The board takes one desktop slot.
			helper.AddModuleConnector(module, new DesktopSlotConnectorInfo());
		}
	}
}
