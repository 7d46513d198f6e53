/*
 * Registers which driver software each DAQ hardware kind needs and how simulated instances of each
 * kind are created, and builds the configuration pane commands for network devices. Build maps
 * each kind to its services through the helper: three shared required-software objects, one per
 * driver package family, and a separate simulated-creation object per kind. The command content
 * override skips simulated content and otherwise shows the device hostname, with a change button
 * only when the hardware alias is editable.
 */
using System.ComponentModel.Composition;
using NationalInstruments.DAQmx.SystemDesign.SystemManagement;
using NationalInstruments.SourceModel;
using NationalInstruments.Design;
using NationalInstruments.Desktop.SystemDesign;
using NationalInstruments.Desktop.SystemModel;
using NationalInstruments.DAQmx.SystemDesign.SystemModel;
using NationalInstruments.MetaDiagram.Design;
using NationalInstruments.Pxi.SystemModel;
using NationalInstruments.SystemManagement;

namespace NationalInstruments.DAQmx.SystemDesign.SystemDiagram
{
    /// <summary>
    /// With the Shared creation policy, the MEF container gives every importer one instance of this
    /// builder, which holds no fields.
    /// </summary>
    [ProcessServiceBuilder("http://www.ni.com/DAQmx.SystemDesigner.Plugin/SystemModel")]
    [PartMetadata("LicenseIdentifier", new string[] { "{CD798038-1278-4673-8EB9-C9AF2BC8807B}" })]
    [PartCreationPolicy(CreationPolicy.Shared)]
    public class DAQmxHardwareDriverServiceBuilder : IProcessServiceBuilder
    {
        public void Build(IProcessServiceBuilderHelper helper)
        {
            // Five kinds below share this one object, so they all report the same driver package
            // and the same Windows and Linux runtime packages; editing it changes all five.
            var standardHardwareDriverRequirementsService =
                new SimpleRequiredSoftwareService(DaqPackageData.StandardDriverPackage,
                DaqPackageData.WindowsDriverRuntimePackage, DaqPackageData.LinuxDriverRuntimePackage);

            helper.RegisterService<RequiredSoftwareService, DAQDeviceKind>(standardHardwareDriverRequirementsService);
            helper.RegisterService<RequiredSoftwareService, DAQPXIModuleKind>(standardHardwareDriverRequirementsService);
            helper.RegisterService<RequiredSoftwareService, DAQDesktopModuleKind>(standardHardwareDriverRequirementsService);
            helper.RegisterService<RequiredSoftwareService, CompactDAQModuleKind>(standardHardwareDriverRequirementsService);
            helper.RegisterService<RequiredSoftwareService, DAQChassisKind>(standardHardwareDriverRequirementsService);

            // Network-attached kinds get their own package set, with arguments in the same order:
            // driver package, Windows runtime, Linux runtime.
            var networkHardwareDriverRequirementsService =
                new SimpleRequiredSoftwareService(DaqPackageData.DriverPackageForNetworkDevices,
                DaqPackageData.WindowsDriverRuntimePackageForNetworkDevices, DaqPackageData.LinuxDriverRuntimePackageForNetworkDevices);
            helper.RegisterService<RequiredSoftwareService, FieldDAQBankKind>(networkHardwareDriverRequirementsService);
            helper.RegisterService<RequiredSoftwareService, FieldDAQChassisKind>(networkHardwareDriverRequirementsService);
            helper.RegisterService<RequiredSoftwareService, CompactDAQNetworkChassisKind>(networkHardwareDriverRequirementsService);

            var testScaleHardwareDriverRequirementsService =
                new SimpleRequiredSoftwareService(DaqPackageData.DriverPackageForTestScaleDevices,
                DaqPackageData.WindowsDriverRuntimePackageForTestScaleDevices, DaqPackageData.LinuxDriverRuntimePackageForTestScaleDevices);
            helper.RegisterService<RequiredSoftwareService, TestScaleModuleKind>(testScaleHardwareDriverRequirementsService);
            helper.RegisterService<RequiredSoftwareService, TestScaleChassisKind>(testScaleHardwareDriverRequirementsService);

            // Unlike the required-software objects, each kind gets its own simulated-creation
            // instance; device and chassis kinds use the parameterless constructor.
            helper.RegisterService<SimulatedCreationSupportService, DAQDeviceKind>(
                new SimulatedCreationSupportService());

            helper.RegisterService<SimulatedCreationSupportService, DAQChassisKind>(
                new SimulatedCreationSupportService());

            helper.RegisterService<SimulatedCreationSupportService, TestScaleChassisKind>(
                new SimulatedCreationSupportService());

            // PXI and desktop module kinds pass the PXI chassis kind name and the desktop kind
            // name to the base service.
            helper.RegisterService<SimulatedCreationSupportService, DAQPXIModuleKind>(
                new SimulatedCreationSupportService(PxiChassisKind.Name));

            helper.RegisterService<SimulatedCreationSupportService, DAQDesktopModuleKind>(
                new SimulatedCreationSupportService(DesktopKind.Name));

            // CompactDAQ and test-scale modules use the derived module variant, given the C Series
            // chassis and test-scale chassis kind names.
            helper.RegisterService<SimulatedCreationSupportService, CompactDAQModuleKind>(
                new DaqModuleSimulatedCreationSupportService(CSeriesDaqChassisKind.Name));

            helper.RegisterService<SimulatedCreationSupportService, TestScaleModuleKind>(
                new DaqModuleSimulatedCreationSupportService(TestScaleChassisKind.Name));
        }
    }

    internal class DaqNetworkDeviceCommandContentService : CommandContentService
    {
        protected override void CreateConfigurationPaneCommandContentCore(NationalInstruments.Core.ICommandPresentationContext context, ISystemModelContent content)
        {
            // Simulated content gets no identity commands, so this service adds nothing to its
            // pane.
            if (content.IsContentSimulated())
            {
                return;
            }

            // Commands added inside these using scopes go into the identity group within the pane
            // content; disposal closes the group before the pane.
            using (context.AddConfigurationPaneContent())
            using (context.AddGroup(NationalInstruments.SystemDiagram.Design.IdentityCommands.Group, CategoryLayoutFactory.ForConfigurationPane))
            {
                // A read-only alias shows only the hostname, as labeled static text, with no
                // change button.
                if (content.IsHardwareAliasReadOnly())
                {
                    context.Add(NationalInstruments.SystemDiagram.Design.IdentityCommands.NetworkDeviceHostname, NationalInstruments.Shell.StaticTextFactory.ForConfigurationPane);
                }
                else
                {
                    // An editable alias gets a nested group whose hostname layout arranges the
                    // unlabeled hostname text together with its change button.
                    using (context.AddGroup(NationalInstruments.SystemDiagram.Design.IdentityCommands.HardwareAliasGroup, NationalInstruments.SystemDiagram.Design.IdentityCommands.HostnameLayoutFactory))
                    {
                        context.Add(NationalInstruments.SystemDiagram.Design.IdentityCommands.NetworkDeviceHostname, new NationalInstruments.Shell.StaticTextFactory { CreateLabel = false });
                        context.Add(NationalInstruments.SystemDiagram.Design.IdentityCommands.NetworkDeviceHostnameChangeButton, NationalInstruments.Design.ButtonFactory.ForConfigurationPane);
                    }
                }
            }
        }
    }
}
