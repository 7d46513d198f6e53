/*
 * Registers a catalog entry for a four-input PXI sound and vibration module, found by PCI device
 * detection and mounted on a PXI hybrid connector. Build creates the module's root node, then sets
 * its analog input channels, its single supported soft front panel and diagnostic support on that
 * node.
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
	/// <summary>The PXI-4462 with 7274 module catalog item.</summary>
	[PartMetadata("LicenseIdentifier", "{D040593E-F184-4AE5-9FEF-C98560B096D8}")]
	[ExportItemToCatalog(typeof(MIVETEC4462_7274CatalogItem), AccessModifier = CatalogAccessModifier.Special)]
	[WithModuleMetadata(typeof(PxiHybridConnectorCatalogItem), 1, 0)]
	[WithHardwareDetectionMetadata(HardwareDetection.PciDevice)]
	[WithHardwareIdentifierMetadata(Pxi.VendorId.NI, 0x1093, 29300)]
	public class MIVETEC4462_7274CatalogItem : ICatalogItemExport<DSAPXIModuleKind>
	{
		/// <summary>Local name of the MIVETEC4462_7274</summary>
		private const string LocalName = "MIVETEC4462_7274";
		/// <summary>Xml name of the MIVETEC4462_7274</summary>
		public static readonly System.Xml.Linq.XName Name = System.Xml.Linq.XName.Get(LocalName, "http://www.ni.com/DAQmx.SystemDesigner.Plugin/SystemModel");

		/// <inheritdoc/>
		public void Build(ICatalogItemBuilder builder)
		{
			// The node returned here is the target of every SetValue call below, so this call has
			// to run first.
			var root = builder.BuildPxi1Module(
				DSAPXIModuleKind.Name,
				NationalInstruments.DAQmx.SystemDesigner.Plugin.Resources.LocalizedStrings.PXISoundAndVibrationModule, LocalName);

			// configure channels
			builder.SetValue<IReadOnlyList<string>>(root, DAQmxSymbols.AIChannels, new[] { "ai0", "ai1", "ai2", "ai3" });

			// Only the analog input panel is offered because this module is given no output
			// channels.
			var sfp = new[]
			{
				"NationalInstruments.InstrumentFramework.AnalogInput",
			};
			builder.SetValue<IEnumerable<string>>(root, SoftFrontPanelSymbols.SupportedSoftFrontPanels, sfp);

			CatalogItemUtilities.AddDiagnosticSupport(builder, root, true);
		}
	}
}
