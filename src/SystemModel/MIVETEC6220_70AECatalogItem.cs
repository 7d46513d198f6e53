using System.ComponentModel.Composition;
using System.Xml.Linq;
using NationalInstruments.SourceModel;
using NationalInstruments.Pxi.SystemModel;
using NationalInstruments.DAQmx.SystemDesigner.Plugin.Resources;
using NationalInstruments.SoftFrontPanel.SystemModel;
using NationalInstruments.SystemManagement;
using NationalInstruments.SystemModel;
using CatalogItemUtilities = NationalInstruments.DAQmx.SystemDesign.SystemModel.CatalogItemUtilities;

namespace NationalInstruments.DAQmx.SystemDesign.SystemModel
{
	/// <summary>
	/// The catalog item for MSeriesPXIModuleKind.
	/// </summary>
	[WithHardwareIdentifierMetadata(1, 0x1093, 0x70ae)]
	[WithHardwareDetectionMetadata(HardwareDetection.Simple)]
	[WithModuleMetadata(typeof(PxiHybridConnectorCatalogItem), 0x01, 0x00)]
	[ExportItemToCatalog(typeof(MIVETEC6220_70AECatalogItem))]
	public class MIVETEC6220_70AECatalogItem : ICatalogItemExport<MSeriesPXIModuleKind>
	{
		/// <summary>
		/// LocalName must stay a compile-time constant because it is also the local part of Name;
		/// renaming it changes the XML name written for this module.
		/// </summary>
		private const string LocalName = "MIVETEC6220_70AE";

		/// <summary>
		/// Gets the Xml name of the item as it would appear in the PXI1 output file.
		/// </summary>
		/// <remarks>
		/// This really mis-uses Name as a self documenting constant.  I really want a const field, but then
		/// the export attribute metadata requires an attribute argument, which only accepts compile time constants.
		/// More precisely, the argument needs to be resolved in the metadata file without the involvment of the runtime.
		/// <see cref="WithHardwareIdentifierMetadataAttribute"/>
		/// </remarks>
		public static readonly XName Name = XNamespace.Get("http://www.ni.com/DAQmx.SystemDesigner.Plugin/SystemModel").GetName(LocalName);

		/// <summary>
		/// Builds the catalog item.
		/// </summary>
		/// <param name="builder">The builder.</param>
		public void Build(ICatalogItemBuilder builder)
		{
			IProcess moduleProcess =
				builder.BuildPxi1Module(MSeriesPXIModuleKind.Name, LocalizedStrings.PXIMultifunctionIOModule, LocalName);

			string[] portLines = CatalogItemUtilities.GetLineNames((0, 8), (1, 8), (2, 8));
			// The same port array backs both the input and output port lists because every port is
			// bidirectional here.
			string[] ports = new[] { "port0", "port1", "port2" };

			builder.SetValue(moduleProcess, DAQmxSymbols.AIChannels, CatalogItemUtilities.GetAnalogInputNames(16));
			// This list has no analog output entries, since no AOChannels are set for this module.
			builder.SetValue(moduleProcess, DAQmxSymbols.AIInternalChannels, new[]{"_PXI_SCXIbackplane_vs_aignd",
				"_ai0_vs_calSrcHi",
				"_ai8_vs_calSrcHi",
				"_aignd_vs_aignd",
				"_aignd_vs_aisense",
				"_aignd_vs_aisense2",
				"_aignd_vs_calSrcHi",
				"_boardTempSensor_vs_aignd",
				"_calSrcHi_vs_aignd",
				"_calSrcHi_vs_calSrcHi",
				"_calSrcLo_vs_aignd",
				"_calSrcMid_vs_aignd",
				"_calref_vs_aignd",
				"_calref_vs_calSrcHi"});
			// No analog output channels or AnalogOutput panel are registered for this module.
			builder.SetValue(moduleProcess, DAQmxSymbols.CIChannels, new[] { "ctr0", "ctr1" });
			// freqout is an output-only channel, so counter outputs list one more entry than
			// counter inputs.
			builder.SetValue(moduleProcess, DAQmxSymbols.COChannels, new[] { "ctr0", "ctr1", "freqout" });

			builder.SetValue(moduleProcess, DAQmxSymbols.DILines, portLines);
			builder.SetValue(moduleProcess, DAQmxSymbols.DIPorts, ports);
			builder.SetValue(moduleProcess, DAQmxSymbols.DOLines, portLines);
			builder.SetValue(moduleProcess, DAQmxSymbols.DOPorts, ports);
			string[] supportedSoftFrontPanels =
			{
				"NationalInstruments.InstrumentFramework.AnalogInput",
				"NationalInstruments.InstrumentFramework.CounterInput",
				"NationalInstruments.InstrumentFramework.CounterOutput",
				"NationalInstruments.InstrumentFramework.DigitalInput",
				"NationalInstruments.InstrumentFramework.DigitalOutput"
			};
			builder.SetValue(moduleProcess, SoftFrontPanelSymbols.SupportedSoftFrontPanels, supportedSoftFrontPanels);
			// This module's diagnostics include self-calibration, unlike the digital-only module.
			CatalogItemUtilities.AddDiagnosticSupport(builder, moduleProcess, selfCalibration: true);
			// Power-up states must match portLines: 3 ports of 8 lines gives 24 entries, all
			// Tristate.
			CatalogItemUtilities.SetDigitalPowerUpStates(builder, moduleProcess, portLines, CatalogItemUtilities.CreateArray(DigitalPowerUpStatesEnum.Tristate, 24));
			builder.GetHighLevelHelper<IModuleHighLevelHelper>().AddAccessorySlot(moduleProcess, "Connector0", 0, new[]{ "68-Pin TB",
			"68-Pin SC",
			"Base 68-Pin BNC",
			"Extended 68-Pin BNC",
			"TB Requires PXI VHDCI"}, LocalizedStrings.Connector0);
		}
	}
}
