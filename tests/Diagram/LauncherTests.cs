/*
 * Runs each launch command through its pane with the element selected, then reads the last launch
 * its launcher recorded to check the arguments handed over.
 */
using NationalInstruments.DAQmx.SystemDesign.SystemDiagram;
using NationalInstruments.SoftFrontPanel.Design;
using NationalInstruments.SystemDiagram.Design.Activity;
using Xunit;

namespace NationalInstruments.DAQmx.SystemDesign.Plugin.Tests.Diagram
{
    /// <summary>The commands that launch a utility for the selected element, and the argument each hands over.</summary>
    public class LauncherTests
    {
        [Fact]
        public void SoftFrontPanelAndConfigureSynchronizationLaunchWithTheElementsArguments()
        {
            // Usb1 sits in the Bench desktop and supports the test panel; Sync1 is a module in
            // slot 1 of cDAQ1.
            using var document = DiagramHost.Open(
                "Desktop Bench discovered PersistentSystemId=localhost",
                "NIUSB6363RTSI_74FF Usb1 in Bench ModelName=USB-6363 discovered IsTestPanelSupported=true",
                "NIcDAQ9178_74A4 cDAQ1 ModelName=cDAQ-9178 discovered",
                "NI9469_75EB Sync1 in cDAQ1 slot 1 discovered");

            var panel = document.Pane("Usb1", "DaqDeviceCommandContentService").Command("DAQmx.LaunchSoftFrontPanel");
            document.Run(panel.Command, panel.CreateParameter(), CommandsHost.Selection(document.Find("Usb1")), _ => { });
            // The soft front panel gets the desktop's alias as host and the device's alias as
            // device.
            Assert.Equal("/host:Bench /dev:Usb1", UtilityLauncherCommand.Launches[^1].Arguments);

            var sync = document.Pane("Sync1", "CompactDaqSyncModuleCommandContentService").Command(CompactDaqSyncModuleCommandContentService.ConfigureSynchronization.UniqueId);
            document.Run(sync.Command, sync.CreateParameter(), CommandsHost.Selection(document.Find("Sync1")), _ => { });
            // The sync module's command hands the module alias and 5000 to NiMaxLauncherUtilities.
            Assert.Equal(("Sync1", 5000), NiMaxLauncherUtilities.Launches[^1]);
        }
    }
}
