using System.ComponentModel.Composition;
using System.Xml.Linq;
using NationalInstruments.SourceModel;
using NationalInstruments.Pxi.SystemModel;
using NationalInstruments.DAQmx.SystemDesigner.Plugin.Resources;
using NationalInstruments.SoftFrontPanel.SystemModel;
using NationalInstruments.SystemManagement;
using NationalInstruments.SystemModel;

namespace NationalInstruments.DAQmx.SystemDesign.SystemModel
{
	/// <summary>
	/// The catalog item for DigitalIOPXIModuleKind.
	/// </summary>
	[WithHardwareIdentifierMetadata(1, 0x1093, 0x7086)]
	[WithHardwareDetectionMetadata(HardwareDetection.Simple)]
	[WithModuleMetadata(typeof(PxiHybridConnectorCatalogItem), 0x01, 0x00)]
	[ExportItemToCatalog(typeof(MIVETEC6528_7086CatalogItem))]
	[PartMetadata("LicenseIdentifier", "{D040593E-F184-4AE5-9FEF-C98560B096D8}")]
	public class MIVETEC6528_7086CatalogItem : ICatalogItemExport<DigitalIOPXIModuleKind>
	{
		/// <summary>
		/// LocalName must stay a compile-time constant because it is also the local part of Name;
		/// renaming it changes the XML name written for this module.
		/// </summary>
		private const string LocalName = "MIVETEC6528_7086";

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
				builder.BuildPxi1Module(DigitalIOPXIModuleKind.Name, LocalizedStrings.PXIDigitalIOModule, LocalName);

			// Only ports 3 to 5 are outputs here, so these 24 lines feed both the output line list
			// and the power-up states below.
			string[] portLines = CatalogItemUtilities.GetLineNames((3, 8), (4, 8), (5, 8));

			builder.SetValue(moduleProcess, DAQmxSymbols.DILines, CatalogItemUtilities.GetLineNames((0, 8), (1, 8), (2, 8)));
			// port0_24 names the input ports 0 to 2 as one 24-line port, alongside the three
			// 8-line ports.
			builder.SetValue(moduleProcess, DAQmxSymbols.DIPorts, new[] { "port0", "port1", "port2", "port0_24" });
			builder.SetValue(moduleProcess, DAQmxSymbols.DOLines, portLines);
			// port3_24 likewise spans output ports 3 to 5 as one 24-line port.
			builder.SetValue(moduleProcess, DAQmxSymbols.DOPorts, new[] { "port3", "port4", "port5", "port3_24" });
			string[] supportedSoftFrontPanels =
			{
				"NationalInstruments.InstrumentFramework.DigitalInput",
				"NationalInstruments.InstrumentFramework.DigitalOutput"
			};
			builder.SetValue(moduleProcess, SoftFrontPanelSymbols.SupportedSoftFrontPanels, supportedSoftFrontPanels);
			CatalogItemUtilities.AddDiagnosticSupport(builder, moduleProcess, selfCalibration: false);
			// The state array length must match portLines: three ports of eight lines gives 24
			// entries, all Low.
			CatalogItemUtilities.SetDigitalPowerUpStates(builder, moduleProcess, portLines, CatalogItemUtilities.CreateArray(DigitalPowerUpStatesEnum.Low, 24));
		}
	}
}
