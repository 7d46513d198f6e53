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
	[WithHardwareIdentifierMetadata(1, 0x1093, 0x70b1)]
	[WithHardwareDetectionMetadata(HardwareDetection.Simple)]
	[WithModuleMetadata(typeof(PxiHybridConnectorCatalogItem), 0x01, 0x00)]
	[ExportItemToCatalog(typeof(MIVETEC6229_70B1CatalogItem))]
	public class MIVETEC6229_70B1CatalogItem : ICatalogItemExport<MSeriesPXIModuleKind>
	{
		/// <summary>
		/// LocalName must stay a compile-time constant because it is also the local part of Name;
		/// renaming it changes the XML name written for this module.
		/// </summary>
		private const string LocalName = "MIVETEC6229_70B1";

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

			// Port0 has 32 lines while ports 1 and 2 have 8 each, for 48 lines in total.
			string[] portLines = CatalogItemUtilities.GetLineNames((0, 32), (1, 8), (2, 8));
			string[] ports = new[] { "port0", "port1", "port2" };

			// Thirty-two analog inputs here, twice the count of the other multifunction modules.
			builder.SetValue(moduleProcess, DAQmxSymbols.AIChannels, CatalogItemUtilities.GetAnalogInputNames(32));
			// The internal list carries return paths for all four analog outputs, ao0 through ao3.
			builder.SetValue(moduleProcess, DAQmxSymbols.AIInternalChannels, new[]{"_PXI_SCXIbackplane_vs_aignd",
				"_ai0_vs_calSrcHi",
				"_ai8_vs_calSrcHi",
				"_aignd_vs_aignd",
				"_aignd_vs_aisense",
				"_aignd_vs_aisense2",
				"_aignd_vs_calSrcHi",
				"_ao0_vs_aognd",
				"_ao1_vs_aognd",
				"_ao2_vs_aognd",
				"_ao3_vs_aognd",
				"_boardTempSensor_vs_aignd",
				"_calSrcHi_vs_aignd",
				"_calSrcHi_vs_calSrcHi",
				"_calSrcLo_vs_aignd",
				"_calSrcMid_vs_aignd",
				"_calref_vs_aignd",
				"_calref_vs_calSrcHi"});
			builder.SetValue(moduleProcess, DAQmxSymbols.AOChannels, new[] { "ao0", "ao1", "ao2", "ao3" });
			builder.SetValue(moduleProcess, DAQmxSymbols.CIChannels, new[] { "ctr0", "ctr1" });
			builder.SetValue(moduleProcess, DAQmxSymbols.COChannels, new[] { "ctr0", "ctr1", "freqout" });

			builder.SetValue(moduleProcess, DAQmxSymbols.DILines, portLines);
			builder.SetValue(moduleProcess, DAQmxSymbols.DIPorts, ports);
			builder.SetValue(moduleProcess, DAQmxSymbols.DOLines, portLines);
			builder.SetValue(moduleProcess, DAQmxSymbols.DOPorts, ports);
			string[] supportedSoftFrontPanels =
			{
				"NationalInstruments.InstrumentFramework.AnalogInput",
				"NationalInstruments.InstrumentFramework.AnalogOutput",
				"NationalInstruments.InstrumentFramework.CounterInput",
				"NationalInstruments.InstrumentFramework.CounterOutput",
				"NationalInstruments.InstrumentFramework.DigitalInput",
				"NationalInstruments.InstrumentFramework.DigitalOutput"
			};
			builder.SetValue(moduleProcess, SoftFrontPanelSymbols.SupportedSoftFrontPanels, supportedSoftFrontPanels);
			CatalogItemUtilities.AddDiagnosticSupport(builder, moduleProcess, selfCalibration: true);
			// The count 48 must equal the line total above, 32 + 8 + 8; a mismatch leaves lines
			// without a power-up state.
			CatalogItemUtilities.SetDigitalPowerUpStates(builder, moduleProcess, portLines, CatalogItemUtilities.CreateArray(DigitalPowerUpStatesEnum.Tristate, 48));
			// The helper is fetched once because two connector slots are added.
			IModuleHighLevelHelper moduleHelper = builder.GetHighLevelHelper<IModuleHighLevelHelper>();
			moduleHelper.AddAccessorySlot(moduleProcess, "Connector0", 0, new[]{ "68-Pin TB",
				"68-Pin SC",
				"Base 68-Pin BNC",
				"Extended 68-Pin BNC",
				"TB Requires PXI VHDCI"}, LocalizedStrings.Connector0);
			// Connector1 at index 1 omits the VHDCI terminal block option that Connector0 offers.
			moduleHelper.AddAccessorySlot(moduleProcess, "Connector1", 1, new[]{ "68-Pin TB",
				"68-Pin SC",
				"Base 68-Pin BNC",
				"Extended 68-Pin BNC"}, LocalizedStrings.Connector1);
		}
	}
}
