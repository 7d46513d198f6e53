/*
 * Describes a digital-only device whose lines across five ports serve both input and output, plus
 * extra combined port names. Build creates the root process, fills the shared line and port
 * arrays, and attaches them for both input and output. It then enables the two digital soft front
 * panels and diagnostics with a false flag. Finally it sets tristate power-up states and the 3.3 V
 * logic family, then adds the module connector.
 */
using NationalInstruments.DAQmx.SystemDesigner.Plugin.Resources;
using NationalInstruments.SoftFrontPanel.SystemModel;
using NationalInstruments.SourceModel;
using NationalInstruments.SystemManagement;
using NationalInstruments.SystemModel;
using NationalInstruments.Desktop.SystemModel;
namespace NationalInstruments.DAQmx.SystemDesign.SystemModel
{
    [ExportItemToCatalog(typeof(NIPCIe6535_719FCatalogItem))]
    [WithHardwareIdentifierMetadata(1, 4243, 29087)]
	[WithPlatformSupportMetadata(PlatformSupportType.Desktop)]
	[WithHardwareDetectionMetadata(NationalInstruments.SystemManagement.HardwareDetection.DeviceInfo)]
    public class NIPCIe6535_719FCatalogItem : ICatalogItemExport<DigitalIOPCIModuleKind>
    {
        private const string LocalName = "NIPCIe6535_719F";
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
		
			var lines = CatalogItemUtilities.GetLineNames((0, 8), (1, 8), (2, 8), (3, 8), (4, 6));
			// The array holds 8 port names. FillPortNames receives a count of 5, and indices 5 to
			// 7 are then assigned the three combined names, so the array size must equal 5 plus
			// those extras.
			var ports = new string[8];
			CatalogItemUtilities.FillPortNames(ports, 5);
			ports[5] = "port0_16";
			ports[6] = "port0_32";
			ports[7] = "port2_16";
			
			builder.SetValue(rootProcess, DAQmxSymbols.DILines, lines);
            builder.SetValue(rootProcess, DAQmxSymbols.DIPorts, ports);
			builder.SetValue(rootProcess, DAQmxSymbols.DOLines, lines);
            builder.SetValue(rootProcess, DAQmxSymbols.DOPorts, ports);
			
			var supportedSoftFrontPanels = new string[]
            {
				"NationalInstruments.InstrumentFramework.DigitalInput",
				"NationalInstruments.InstrumentFramework.DigitalOutput"
			};
			builder.SetValue(rootProcess, SoftFrontPanelSymbols.SupportedSoftFrontPanels, supportedSoftFrontPanels);
			
			CatalogItemUtilities.AddDiagnosticSupport(builder, rootProcess, false);
			
			// 38 is 8 + 8 + 8 + 8 + 6, the sum of the second values in the line pairs, giving one
			// tristate entry per line.
			CatalogItemUtilities.SetDigitalPowerUpStates(builder, rootProcess, lines, CatalogItemUtilities.CreateArray(DigitalPowerUpStatesEnum.Tristate, 38));
			// The logic family is set separately, after the per-line power-up states, and applies
			// to the root process as a whole.
			CatalogItemUtilities.SetDigitalPowerUpStateLogicFamily(builder, rootProcess, DigitalPowerUpStateLogicFamilyEnum.LogicFamily3Point3V);
			
            moduleHighLevelHelper.AddModuleConnector(process: rootProcess, slotConnectorInfo: new DesktopSlotConnectorInfo());
        }
        #endregion
   }
}
