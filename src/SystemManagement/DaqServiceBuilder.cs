/*
 * Registers per-kind services for the DAQ hardware kinds when the process service builder calls
 * Build. Each service instance is created once and registered under several kinds, so those kinds
 * share that object and any state it holds. Two private helpers fix the kind lists. One registers
 * a service under any interface for six main kinds. The other registers resource-change services
 * for those six plus the accessory kind through SystemApiKindServiceUtilities.
 */
using NationalInstruments.DAQmx.SystemDesign.SystemModel;
using NationalInstruments.SourceModel;
using NationalInstruments.SystemApi.SystemManagement;
using NationalInstruments.SystemDiagram;
using NationalInstruments.SystemDiagram.Design;
using NationalInstruments.SystemDiagram.SourceModel;
using NationalInstruments.SystemManagement;
using System;
using CreationPolicy = System.ComponentModel.Composition.CreationPolicy;
using PartCreationPolicyAttribute = System.ComponentModel.Composition.PartCreationPolicyAttribute;

namespace NationalInstruments.DAQmx.SystemDesign.SystemManagement
{
    /// <summary>
    /// Service builder for DAQmx
    /// </summary>
    [PartCreationPolicy(CreationPolicy.Shared)]
    [ProcessServiceBuilder("http://www.ni.com/DAQmx.SystemDesigner.Plugin/SystemModel")]
    public class DaqServiceBuilder : IProcessServiceBuilder
    {
        /// <summary>
        /// Build!!!! :)
        /// </summary>
        /// <param name="helper">The helper object for what is being registered.</param>
        public void Build(IProcessServiceBuilderHelper helper)
        {
            // A single validation instance serves all six main kinds, exposed under
            // IValidateNameService.
            DaqHardwareAliasValidationService nameValidationService = new DaqHardwareAliasValidationService();
            RegisterServiceToMainDaqKinds<IValidateNameService>(helper, nameValidationService);
            // Both resource-change services go to the same seven kinds, with the DAQ one
            // registered first.
            RegisterSystemApiResourceChangeServiceToMainDaqKinds(helper, new DaqSystemApiResourceChangeService());
            RegisterSystemApiResourceChangeServiceToMainDaqKinds(helper, new SharedDriverSpecificSystemApiResourceChangeService());

            // The network and USB chassis kinds share this one firmware instance. It is built with
            // the same three flag values as the FieldDAQ instance.
            FirmwareSupportService insecureDCFirmwareSupportService = new FirmwareSupportService(new Uri("https://support.example/express.nsf/bycode/exkpzt"), true, false, true);
            helper.RegisterService<FirmwareSupportService, CompactDAQNetworkChassisKind>(insecureDCFirmwareSupportService);
            helper.RegisterService<FirmwareSupportService, CompactDAQUSBChassisKind>(insecureDCFirmwareSupportService);
            // A separate instance with the same flags but its own Uri, registered only for
            // FieldDAQChassisKind.
            FirmwareSupportService insecureFDCFirmwareSupportService = new FirmwareSupportService(new Uri("https://support.example/express.nsf/bycode/FDfirmware"), true, false, true);
            helper.RegisterService<FirmwareSupportService, FieldDAQChassisKind>(insecureFDCFirmwareSupportService);

            // Differs from the two chassis instances in its first flag (false instead of true). It
            // is registered only for SCExpressPXIeModuleKind.
            FirmwareSupportService insecureScxiFirmwareSupportService = new FirmwareSupportService(new Uri("https://support.example/product-documentation/52970/"), false, false, true);
            helper.RegisterService<FirmwareSupportService, SCExpressPXIeModuleKind>(insecureScxiFirmwareSupportService);

            // The comparer adds DAQ-specific symbols to hardware matching; one instance is shared
            // by the six main kinds under IHardwareMatchComparer.
            DaqProductMatchComparer comparer = new DaqProductMatchComparer();
            RegisterServiceToMainDaqKinds<IHardwareMatchComparer>(helper, comparer);

            // Model-swap customization and lock status apply to CompactDAQModuleKind alone, not to
            // the other main kinds.
            helper.RegisterService<ModelSwapCustomizationService, CompactDAQModuleKind>(new DaqModuleModelSwapCustomizationService());
            helper.RegisterService<ILockStatusProvider, CompactDAQModuleKind>(new DaqModuleLockStatusProvider());
        }

        /// <summary>
        /// Helper method to register a service to the main daq kinds
        /// </summary>
        /// <typeparam name="TService">The interface of the service</typeparam>
        /// <param name="helper">The helper object for what is being registered.</param>
        /// <param name="service">The service object to register</param>
        private static void RegisterServiceToMainDaqKinds<TService>(IKindServiceBuilderHelper helper, object service)
            where TService : class
        {
            // The service parameter is typed object, so the compiler does not check it against
            // TService. Each call passes an instance of the named interface.
            helper.RegisterService<TService, DAQDeviceKind>(service);
            helper.RegisterService<TService, DAQPXIModuleKind>(service);
            helper.RegisterService<TService, DAQDesktopModuleKind>(service);
            helper.RegisterService<TService, CompactDAQModuleKind>(service);
            helper.RegisterService<TService, DAQChassisKind>(service);
            helper.RegisterService<TService, TestScaleModuleKind>(service);
        }

        /// <summary>
        /// Helper method to register a SystemApiResourceChangeService to the main daq kinds
        /// </summary>
        /// <param name="helper">The helper object for what is being registered.</param>
        /// <param name="service">The service object to register</param>
        private static void RegisterSystemApiResourceChangeServiceToMainDaqKinds(IProcessServiceBuilderHelper helper, SystemApiResourceChangeService service)
        {
            // Unlike RegisterServiceToMainDaqKinds, this list includes DAQAccessoryKind. Resource
            // changes therefore reach accessories, while name validation and matching do not.
            SystemApiKindServiceUtilities.RegisterSystemApiResourceChangeService<DAQAccessoryKind>(helper, service);
            SystemApiKindServiceUtilities.RegisterSystemApiResourceChangeService<DAQDeviceKind>(helper, service);
            SystemApiKindServiceUtilities.RegisterSystemApiResourceChangeService<DAQPXIModuleKind>(helper, service);
            SystemApiKindServiceUtilities.RegisterSystemApiResourceChangeService<DAQDesktopModuleKind>(helper, service);
            SystemApiKindServiceUtilities.RegisterSystemApiResourceChangeService<CompactDAQModuleKind>(helper, service);
            SystemApiKindServiceUtilities.RegisterSystemApiResourceChangeService<DAQChassisKind>(helper, service);
            SystemApiKindServiceUtilities.RegisterSystemApiResourceChangeService<TestScaleModuleKind>(helper, service);
        }
    }
}
