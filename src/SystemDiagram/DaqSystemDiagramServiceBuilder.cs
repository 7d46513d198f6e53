using System.ComponentModel.Composition;
using NationalInstruments.Composition;
using NationalInstruments.MetaDiagram.Design;
using NationalInstruments.SourceModel;
using NationalInstruments.SystemDiagram.Design;
using NationalInstruments.SystemDiagram.SourceModel;
using NationalInstruments.DAQmx.SystemDesign.SystemModel;
using NationalInstruments.SystemManagement;

namespace NationalInstruments.DAQmx.SystemDesign.SystemDiagram
{
    /// <summary>
    /// A builder exports the process specific services.(eg. the services only working in compile process)
    /// </summary>
    [PartCreationPolicy(CreationPolicy.Shared)]
    [ProcessServiceBuilder("http://www.ni.com/DAQmx.SystemDesigner.Plugin/SystemModel")]
    public class DaqSystemDiagramServiceBuilder : IProcessServiceBuilder
    {
        [Import]
        public ICompositionHost Host { get; set;}

        /// <summary>
        /// Builds services based on Device Discovery, which is considered the live view services builder
        /// </summary>
        /// <param name="helper">The helper used to register the services.</param>
        public void Build(IProcessServiceBuilderHelper helper)
        {
            // The alias service reads the shared discovery catalog from the host, so Host must
            // already be imported when Build runs.
            var productHardwareAliasService = new DaqHardwareAliasService(Host.GetSharedExportedValue<IDiscoveryCatalog>());
            // One alias service instance is shared by all six main DAQ kinds registered in
            // RegisterServiceToMainDaqKinds.
            RegisterServiceToMainDaqKinds<HardwareAliasService>(helper, productHardwareAliasService);

            // Register the context menu command services
            var daqPowerUpStatesCommandContentService = new DaqPowerUpStatesCommandContentService();
            // The same power-up states instance is registered for module, desktop, device and PXI
            // kinds, but not for chassis or test scale kinds.
            helper.RegisterService<CommandContentService, CompactDAQModuleKind>(daqPowerUpStatesCommandContentService);
            helper.RegisterService<CommandContentService, DAQDesktopModuleKind>(daqPowerUpStatesCommandContentService);
            helper.RegisterService<CommandContentService, DAQDeviceKind>(daqPowerUpStatesCommandContentService);
            helper.RegisterService<CommandContentService, DAQPXIModuleKind>(daqPowerUpStatesCommandContentService);

            // Register the context menu command services
            RegisterServiceToMainDaqKinds<CommandContentService>(helper, new DaqDeviceCommandContentService());
            helper.RegisterService<CommandContentService, CompactDAQSyncModuleKind>(
                new CompactDaqSyncModuleCommandContentService());
            helper.RegisterService<CommandContentService, DAQAccessoryKind>(new DaqAccessoryCommandContentService());
            // Field DAQ chassis also receive the LED and network device command services below, so
            // three command content services are registered for that kind.
            helper.RegisterService<CommandContentService, FieldDAQChassisKind>(new DaqPoweredSensorStatesCommandContentService());

            // The flag separates the sensor LED service, shared by field DAQ banks and chassis,
            // from the accessory instance below that is built with true.
            var sensorLedCommandService = new DaqLedCommandContentService(false);
            helper.RegisterService<CommandContentService, FieldDAQBankKind>(sensorLedCommandService);
            helper.RegisterService<CommandContentService, FieldDAQChassisKind>(sensorLedCommandService);

            // Accessories get this in addition to the accessory command service registered above.
            helper.RegisterService<CommandContentService, DAQAccessoryKind>(new DaqLedCommandContentService(true));

            var daqNetworkDeviceCommandService = new DaqNetworkDeviceCommandContentService();
            helper.RegisterService<CommandContentService, CompactDAQNetworkChassisKind>(daqNetworkDeviceCommandService);
            helper.RegisterService<CommandContentService, FieldDAQChassisKind>(daqNetworkDeviceCommandService);

            // Removal is registered for the same two network kinds as the network device commands
            // above.
            var daqNetworkDeviceContentRemovalService = new DaqNetworkDeviceContentRemovalService();
            helper.RegisterService<ContentRemovalService, CompactDAQNetworkChassisKind>(daqNetworkDeviceContentRemovalService);
            helper.RegisterService<ContentRemovalService, FieldDAQChassisKind>(daqNetworkDeviceContentRemovalService);

            // Register the default services for the kinds of the different compact DAQ modules
            var compactDaqModuleSearchableConfigurator = new CompactDaqModuleSearchableConfigurator();
            helper.RegisterService<SystemModelSearchableConfigurator, CompactDAQModuleKind>(compactDaqModuleSearchableConfigurator);

            var daqHardwareAliasChecker = new DaqHardwareAliasChecker();
            // The alias checker is an error detector on the same six kinds as the alias service,
            // so naming and checking cover the same devices.
            RegisterServiceToMainDaqKinds<ErrorDetector>(helper, daqHardwareAliasChecker);

             helper.RegisterService<LabelService, CompactDAQModuleKind>(new CompactDaqModuleLabelService());
        }

        /// <summary>
        /// Registers a service to the kinds of compact DAQ modules in the hardware model.
        /// </summary>
        /// <typeparam name="TService">The Type the service is registered for.</typeparam>
        /// <param name="helper">The helper used to register the services.</param>
        /// <param name="service">The service that should be registered.</param>
        private static void RegisterServiceToMainDaqKinds<TService>(IKindServiceBuilderHelper helper, object service) where TService : class
        {
            // Adding a kind here changes every service routed through this method: alias service,
            // device commands and alias checker.
            helper.RegisterService<TService, DAQDeviceKind>(service);
            helper.RegisterService<TService, DAQPXIModuleKind>(service);
            helper.RegisterService<TService, DAQDesktopModuleKind>(service);
            helper.RegisterService<TService, CompactDAQModuleKind>(service);
            helper.RegisterService<TService, DAQChassisKind>(service);
            helper.RegisterService<TService, TestScaleModuleKind>(service);
        }
    }
}
