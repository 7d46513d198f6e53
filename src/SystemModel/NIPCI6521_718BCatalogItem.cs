/*
 * Describes a digital-only device for the catalog: input lines on one port, output lines on
 * another, two digital soft front panels, diagnostics with a false flag, output power-up states
 * and a module connector. Build creates the root process first, and every later value is attached
 * to it.
 */
using NationalInstruments.DAQmx.SystemDesigner.Plugin.Resources;
using NationalInstruments.SoftFrontPanel.SystemModel;
using NationalInstruments.SourceModel;
using NationalInstruments.SystemManagement;
using NationalInstruments.SystemModel;
using NationalInstruments.Desktop.SystemModel;
namespace NationalInstruments.DAQmx.SystemDesign.SystemModel
{
    [ExportItemToCatalog(typeof(NIPCI6521_718BCatalogItem))]
    [WithHardwareIdentifierMetadata(1, 4243, 29067)]
	[WithHardwareDetectionMetadata(NationalInstruments.SystemManagement.HardwareDetection.DeviceInfo)]
    public class NIPCI6521_718BCatalogItem : ICatalogItemExport<DigitalIOPCIModuleKind>
    {
        private const string LocalName = "NIPCI6521_718B";
        public static readonly System.Xml.Linq.XName Name = System.Xml.Linq.XName.Get(LocalName, "http://vendor.example/DAQmx.SystemDesigner.Plugin/SystemModel");

        
		#region ICatalogItemExport implementation
        /// <summary>
        /// Build the catalog item.
        /// </summary>
        /// <param name="builder">Object used to build catalog item definition.
        /// </param>
		public void Build(ICatalogItemBuilder builder)
        {
			
			IModuleHighLevelHelper moduleHighLevelHelper = builder.GetHighLevelHelper<IModuleHighLevelHelper>();
            IProcess rootProcess = moduleHighLevelHelper.CreateRoot(DigitalIOPCIModuleKind.Name, LocalizedStrings.DigitalIODevice, LocalName, null, 1);
		
			// The output line names are kept in a variable because the same array feeds both
			// DOLines and the power-up states, which keeps the two aligned.
			var port1Lines = CatalogItemUtilities.GetLineNames((1, 8));
			builder.SetValue(rootProcess, DAQmxSymbols.DILines, CatalogItemUtilities.GetLineNames((0, 8)));
            builder.SetValue(rootProcess, DAQmxSymbols.DIPorts, new string[] { "port0", "port0_8" });
			builder.SetValue(rootProcess, DAQmxSymbols.DOLines, port1Lines);
            builder.SetValue(rootProcess, DAQmxSymbols.DOPorts, new string[] { "port1", "port1_8" });
			
			var supportedSoftFrontPanels = new string[]
            {
				"NationalInstruments.InstrumentFramework.DigitalInput",
				"NationalInstruments.InstrumentFramework.DigitalOutput"
			};
			builder.SetValue(rootProcess, SoftFrontPanelSymbols.SupportedSoftFrontPanels, supportedSoftFrontPanels);
			
			// False here differs from the multifunction items, which pass true, and the flag is
			// forwarded unchanged.
			CatalogItemUtilities.AddDiagnosticSupport(builder, rootProcess, false);
			
			// Power-up states are set only for the output lines. The array length 8 matches the
			// second value of the (1, 8) pair, giving one Low entry per output line; if that pair
			// changes, this length must change with it.
			CatalogItemUtilities.SetDigitalPowerUpStates(builder, rootProcess, port1Lines, CatalogItemUtilities.CreateArray(DigitalPowerUpStatesEnum.Low, 8));
			moduleHighLevelHelper.AddModuleConnector(process: rootProcess, slotConnectorInfo: new DesktopSlotConnectorInfo());
        }
        #endregion
   }
}
