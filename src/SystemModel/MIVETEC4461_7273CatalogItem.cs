/*
 * Registers a catalog entry for a two-input, two-output PXI sound and vibration module that is
 * found by PCI device detection and sits on a PXI hybrid connector. Build fills in the entry: it
 * creates the module's root node, then attaches channel lists, supported soft front panels and
 * diagnostic support to that node, in that order.
 */
using System.Collections.Generic;
using System.ComponentModel.Composition;

using NationalInstruments.Pxi.SystemModel;
using NationalInstruments.SoftFrontPanel.SystemModel;
using NationalInstruments.SourceModel;
using NationalInstruments.SystemApi.SystemManagement;
using NationalInstruments.SystemManagement;
using NationalInstruments.SystemModel;

namespace NationalInstruments.DAQmx.SystemDesign.SystemModel
{
	/// <summary>The PXI-4461 with 7273 module catalog item.</summary>
	[PartMetadata("LicenseIdentifier", "{D040593E-F184-4AE5-9FEF-C98560B096D8}")]
	[ExportItemToCatalog(typeof(MIVETEC4461_7273CatalogItem), AccessModifier = CatalogAccessModifier.Special)]
	[WithModuleMetadata(typeof(PxiHybridConnectorCatalogItem), 1, 0)]
	[WithHardwareDetectionMetadata(HardwareDetection.PciDevice)]
	[WithHardwareIdentifierMetadata(Pxi.VendorId.NI, 0x1093, 29299)]
	public class MIVETEC4461_7273CatalogItem : ICatalogItemExport<DSAPXIModuleKind>
	{
		/// <summary>Local name of the MIVETEC4461_7273</summary>
		private const string LocalName = "MIVETEC4461_7273";
		/// <summary>Xml name of the MIVETEC4461_7273</summary>
		public static readonly System.Xml.Linq.XName Name = System.Xml.Linq.XName.Get(LocalName, "http://www.ni.com/DAQmx.SystemDesigner.Plugin/SystemModel");

		/// <inheritdoc/>
		public void Build(ICatalogItemBuilder builder)
		{
			// Every later SetValue call targets this root node, so it must be created first;
			// LocalName is reused so the node name matches the static Name.
			var root = builder.BuildPxi1Module(
				DSAPXIModuleKind.Name,
				NationalInstruments.DAQmx.SystemDesigner.Plugin.Resources.LocalizedStrings.PXISoundAndVibrationModule, LocalName);

			// configure channels
			builder.SetValue<IReadOnlyList<string>>(root, DAQmxSymbols.AIChannels, new[] { "ai0", "ai1" });
			builder.SetValue<IReadOnlyList<string>>(root, DAQmxSymbols.AOChannels, new[] { "ao0", "ao1" });

			// Only analog input and output panels are listed, matching the two channel kinds set
			// above.
			var sfp = new[]
			{
				"NationalInstruments.InstrumentFramework.AnalogInput",
				"NationalInstruments.InstrumentFramework.AnalogOutput",
			};
			builder.SetValue<IEnumerable<string>>(root, SoftFrontPanelSymbols.SupportedSoftFrontPanels, sfp);

			CatalogItemUtilities.AddDiagnosticSupport(builder, root, true);
		}
	}
}
