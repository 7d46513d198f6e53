using System;
using System.ComponentModel.Composition;
using System.Xml.Linq;
using NationalInstruments.DAQmx.SystemDesigner.Plugin.Resources;
using NationalInstruments.SourceModel;
using NationalInstruments.SystemManagement;
using NationalInstruments.SystemModel;

namespace NationalInstruments.DAQmx.SystemDesign.SystemModel
{
	/// <summary>
	/// ICatalogItemExport for an RTD Input Connector Accessory. 
	/// </summary>
	[PartMetadata("LicenseIdentifier", "{D040593E-F184-4AE5-9FEF-C98560B096D8}")]
	[ExportItemToCatalog(typeof(NISC2075_474CatalogItem))]
	[
		WithHardwareIdentifierMetadata(13, //Vendor ID
			4243, //Device Family
			(UInt32)AccessoryType.SC2075_474) //Device ID
	]
	[WithHardwareDetectionMetadata(HardwareDetection.SupportsAutoDetection)]
	[WithAccessoryMetadata("68-Pin SC")]
	public class NISC2075_474CatalogItem : ICatalogItemExport<DAQAccessoryKind>
	{
		/// <summary>
		/// Holds the resource string name of the RTD Input Connector Accessory
		/// </summary>
		private const string LocalName = "NISC2075_474";

		/// <summary>
		/// The LabVIEW name of the RTD Input Connector Accessory
		/// </summary>
		public static readonly XName Name = XName.Get(LocalName, DAQmxSystemDesignerPluginSystemModelNamespaceSchema.ParsableNamespaceName);

		/// <summary>
		/// Builds the catalog for the accessory
		/// </summary>
		/// <param name="builder">the catalog item builder</param>
		public void Build(ICatalogItemBuilder builder)
		{
			// Creates the catalog root under the accessory kind. The rootId must exist before any
			// setting is applied.
			var rootId = builder.GetHighLevelHelper<IAccessoryHighLevelHelper>()
			    .CreateRoot(DAQAccessoryKind.Name,
			        LocalizedStrings.DAQAccessory, LocalName);

		    // Clears diagnostic support on the root. No CJC values are written here.
		    CatalogItemUtilities.ClearDiagnosticSupport(builder, rootId);
		}
	}
}
