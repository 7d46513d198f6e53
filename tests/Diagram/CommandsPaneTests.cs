using NationalInstruments.Core;
using NationalInstruments.DAQmx.SystemDesign.SystemModel;
using NationalInstruments.SourceModel;
using NationalInstruments.SystemDiagram.Design;
using NationalInstruments.SystemManagement;
using Xunit;

namespace NationalInstruments.DAQmx.SystemDesign.Plugin.Tests.Diagram
{
    /// <summary>What each command content service registered for a kind adds to the configuration pane of a matching element.</summary>
    public class CommandsPaneTests
    {
        [Fact]
        public void EachCommandContentServiceAddsItsCommandsToAMatchingElement()
        {
            using var document = DiagramHost.Open(
                "NIUSB6509_72FF USB1 IsDigitalPowerUpStateSupported=true IsDigitalPullUpPullDownSupported=true IsStaticAOPowerUpStateSupported=false IsDigitalPowerUpStateLogicFamilySupported=false",
                "NIUSB6509_72FF USB2 discovered IsSimulated=true IsTestPanelSupported=true",
                "NIFD11603_7945 FD1 discovered",
                "NIcDAQ9185_78C7 cDAQ1 discovered",
                "NI9469_75EB Sync1 in cDAQ1 slot 1",
                "NIcDAQ9185_78C7 cDAQ2 discovered IsHardwareAliasReadOnly=true",
                "NIcDAQ9185_78C7 cDAQ3 discovered IsSimulated=true",
                "NI9469_75EB Sync3 in cDAQ3 slot 1",
                "NISCB100_44C SCB1 AccessoryHasCJCSensor=true LedStateNames=[\"Power\",\"Status\"] LedStates=[\"Off\",\"Off\"]",
                "NISCB100_44C SCB2 AccessoryHasCJCSensor=false",
                "Desktop PC1 discovered",
                "NIPCIe6321_7427C4C4 Dev1 in PC1 discovered ConnectsToSyncTypes=[\"Rtsi\"] ConnectsToSyncNames=[\"\"]",
                "Desktop PC2",
                "NIPCIe6321_7427C4C4 Dev2 in PC2 ConnectsToSyncTypes=[\"Rtsi\"] ConnectsToSyncNames=[\"\"]",
                "RtsiCable RTSI0 in PC2 ProvidesSyncName=RTSI0",
                "NIPCIe6321_7427C4C4 Dev3 in PC2");
            string[] Ids(string alias, string service) => document.Pane(alias, service).Ids();

            // Power-up states: one button per supported feature; nothing for simulated hardware.
            Assert.Equal(new[]
            {
                "ConfigurationPane/DAQmx.PowerupStatesGroup/",
                "ConfigurationPane/DAQmx.PowerupStatesGroup/DAQmx.DigitalPowerUpStatesChannelConfigure",
                "ConfigurationPane/DAQmx.PowerupStatesGroup/DAQmx.PowerupStatesPullUpPullDownConfigure",
            }, Ids("USB1", "DaqPowerUpStatesCommandContentService"));
            Assert.Empty(Ids("USB2", "DaqPowerUpStatesCommandContentService"));

            // Device commands: the test panel launcher (outside the pane) only when the discovered device supports it.
            Assert.Equal(new[] { "DAQmx.LaunchSoftFrontPanel", "ConfigurationPane/SystemDocumentCommands.Status", "ConfigurationPane/DAQmx.DeviceRoutes" }, Ids("USB2", "DaqDeviceCommandContentService"));
            Assert.Equal(new[] { "ConfigurationPane/SystemDocumentCommands.Status", "ConfigurationPane/DAQmx.DeviceRoutes" }, Ids("USB1", "DaqDeviceCommandContentService"));

            // Powered sensor states: a FieldDAQ device whose banks all support sensor power (one bank is not enough).
            var banks = document.Find("FD1").GetFieldDAQBanks().Cast<SystemModelProcess>().ToList();
            banks[0].SetValue(DAQmxSymbols.IsSensorPowerSupported, true);
            Assert.Empty(Ids("FD1", "DaqPoweredSensorStatesCommandContentService"));
            banks.ForEach(bank => bank.SetValue(DAQmxSymbols.IsSensorPowerSupported, true));
            Assert.Equal(new[] { "ConfigurationPane/DAQmx.PoweredSensorStatesGroup/", "ConfigurationPane/DAQmx.PoweredSensorStatesGroup/DAQmx.PoweredSensorStatesChannelConfigure" },
                Ids("FD1", "DaqPoweredSensorStatesCommandContentService"));

            // LEDs: one combo box per named LED; none without names.
            Assert.Equal(new[]
            {
                "ConfigurationPane/ResourceCommands.BehaviorGroup/",
                "ConfigurationPane/ResourceCommands.BehaviorGroup/DAQmx.LedSettingsGroup/",
                "ConfigurationPane/ResourceCommands.BehaviorGroup/DAQmx.LedSettingsGroup/DAQmx.DAQLedStateConfigure0",
                "ConfigurationPane/ResourceCommands.BehaviorGroup/DAQmx.LedSettingsGroup/DAQmx.DAQLedStateConfigure1",
            }, Ids("SCB1", "DaqLedCommandContentService"));
            Assert.Empty(Ids("SCB2", "DaqLedCommandContentService"));

            // Accessory: the CJC check box only when the accessory has the sensor.
            Assert.Equal(new[] { "ConfigurationPane/DAQmx.AccessoryGroup/", "ConfigurationPane/DAQmx.AccessoryGroup/DAQmx.CjcCheckbox" }, Ids("SCB1", "DaqAccessoryCommandContentService"));
            Assert.Equal(new[] { "ConfigurationPane/DAQmx.AccessoryGroup/" }, Ids("SCB2", "DaqAccessoryCommandContentService"));

            // Sync module: configure synchronization, not in a remote system.
            Assert.Equal(new[] { "ConfigurationPane/ConfigurationPaneCommands.BehaviorGroup/", "ConfigurationPane/ConfigurationPaneCommands.BehaviorGroup/CompactDaqSyncModuleCommandContentService.ConfigureSynchronization" },
                Ids("Sync1", "CompactDaqSyncModuleCommandContentService"));
            ((SystemModelProcess)document.Find("cDAQ3")).SetValue(DiscoverySymbols.PersistentSystemId, "10.0.0.3");
            Assert.Empty(Ids("Sync3", "CompactDaqSyncModuleCommandContentService"));

            // Network device: hostname with its change button; the hostname alone when the alias is read-only; nothing when simulated.
            Assert.Equal(new[]
            {
                "ConfigurationPane/IdentityCommands.Group/",
                "ConfigurationPane/IdentityCommands.Group/IdentityCommands.HardwareAliasGroup/",
                "ConfigurationPane/IdentityCommands.Group/IdentityCommands.HardwareAliasGroup/IdentityCommands.NetworkDeviceHostname",
                "ConfigurationPane/IdentityCommands.Group/IdentityCommands.HardwareAliasGroup/IdentityCommands.NetworkDeviceHostnameChangeButton",
            }, Ids("cDAQ1", "DaqNetworkDeviceCommandContentService"));
            Assert.Equal(new[] { "ConfigurationPane/IdentityCommands.Group/", "ConfigurationPane/IdentityCommands.Group/IdentityCommands.NetworkDeviceHostname" }, Ids("cDAQ2", "DaqNetworkDeviceCommandContentService"));
            Assert.Empty(Ids("cDAQ3", "DaqNetworkDeviceCommandContentService"));

            // Desktop: "Add RTSI Cable" when it holds an RTSI device, and the host's Refresh command goes.
            var desktopPane = new CommandPresentationContext(CommandsHost.Selection(document.Find("PC1")));
            using (desktopPane.AddConfigurationPaneContent())
            using (desktopPane.AddGroup(AdvancedCommands.Group))
            {
                desktopPane.Add(AdvancedCommands.RefreshContent);
            }
            Assert.Equal(new[] { "ConfigurationPane/AdvancedCommands.Group/", "ConfigurationPane/AdvancedCommands.Group/DAQmx.AddRtsiCable" },
                document.Pane(document.Find("PC1"), "RtsiCableCreatorCommandContentService", desktopPane).Ids());

            // Desktop module: "Add RTSI Cable" from an RTSI module whose desktop has no cable yet.
            Assert.Equal(new[] { "ConfigurationPane/ResourceCommands.ConnectedRtsiCableGroup/", "ConfigurationPane/ResourceCommands.ConnectedRtsiCableGroup/DAQmx.AddRtsiCableFromModule" },
                Ids("Dev1", "ConnectedRtsiCommandContentService"));
            Assert.Empty(Ids("Dev2", "ConnectedRtsiCommandContentService"));
            Assert.Empty(Ids("Dev3", "ConnectedRtsiCommandContentService"));
        }
    }
}
