/*
 * Registers one DAQ accessory in the catalog, tagged with hardware identifier, OS-based detection
 * and "68-Pin TIO" accessory metadata. When the catalog calls Build, it creates the accessory's
 * root element and then clears diagnostic support on that element.
 */
using System.ComponentModel.Composition;
using System.Xml.Linq;
using NationalInstruments.DAQmx.SystemDesigner.Plugin.Resources;
using NationalInstruments.SourceModel;
using NationalInstruments.SourceModel.Sockets;
using NationalInstruments.SourceModel.Suppliers;
using NationalInstruments.SystemApi.SystemManagement;
using NationalInstruments.SystemManagement;
using NationalInstruments.SystemModel;

namespace NationalInstruments.DAQmx.SystemDesign.SystemModel
{
	/// <summary>
	/// Defines "DAQAccessory" 
	/// </summary>
    [ExportItemToCatalogAttribute(typeof(NIBNC2121_4E9CatalogItem))]
	[WithHardwareIdentifierMetadata(13, 0x1093, 0x04E9)]
	[WithHardwareDetectionMetadata(HardwareDetection.WithOS)]
	[WithAccessoryMetadata(new string []{"68-Pin TIO"})]
    public class NIBNC2121_4E9CatalogItem : ICatalogItemExport<DAQAccessoryKind>
	{
        // Used by both Name and the CreateRoot call, so the XML name and the created element's
        // identifier stay in step.
        private const string LocalName = "NIBNC2121_4E9";
		public static readonly XName Name = XName.Get(LocalName, "http://www.ni.com/DAQmx.SystemDesigner.Plugin/SystemModel");
		public void Build(ICatalogItemBuilder builder)
		{
            var accessory = builder.GetHighLevelHelper<IAccessoryHighLevelHelper>()
                                        .CreateRoot(DAQAccessoryKind.Name, LocalizedStrings.DAQAccessory, LocalName);
			// Needs the element returned by CreateRoot, so it has to come after that call.
			CatalogItemUtilities.ClearDiagnosticSupport(builder, accessory);
        }
    } 
}
