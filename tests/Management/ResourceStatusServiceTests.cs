/*
 * Tests that the status services composed into the host's discovery manager map a resource's
 * property bag to a connection status. Each test builds a host from concatenated bag text, looks
 * up one service by type name, then asserts the status of each named resource. Network chassis
 * status follows the chassis's LastReservationStatus. Module status follows the module's own
 * presence and its parent chassis. The first test also checks which resources can be refreshed and
 * that a refresh re-reads only the chassis it targets.
 */
using NationalInstruments.DAQmx.SystemDesign.SystemManagement;
using NationalInstruments.SystemApi.SystemManagement;
using Xunit;
using static NationalInstruments.DAQmx.SystemDesign.Plugin.Tests.Management.ManagementHost;

namespace NationalInstruments.DAQmx.SystemDesign.Plugin.Tests.Management
{
    /// <summary>The composed status services for network chassis and their C Series modules, as the host picks them by driver keyword.</summary>
    public class ResourceStatusServiceTests
    {
        /// <summary>
        /// Builds a module bag whose parent, bus type, family and model are fixed, with any extra
        /// property lines appended after them.
        /// </summary>
        private static string Module(string name, string chassis, params string[] lines) =>
            Bag(name, "daqmx", new[] { $"Parent = {chassis}", "ConnectsToBusType = CompactDAQChassis", "DeviceFamily = 20", "ModelNumber = 29381" }.Concat(lines).ToArray());

        [Fact]
        public async Task NetworkChassisStatus_ComesFromTheLastReservationStatus()
        {
            using var host = Create(Local
                + Chassis("never", "daqmx", "10.0.0.1", "00:01")
                + Chassis("ok", "daqmx", "10.0.0.2", "00:02", "LastReservationStatus = 0")
                + Chassis("locked", "daqmx", "10.0.0.3", "00:03", "LastReservationStatus = 7000")
                + Chassis("failed", "daqmx", "10.0.0.4", "00:04", "LastReservationStatus = 7001")
                + Bag("board", "daqmx", "ConnectsToBusType = Pci", "DeviceFamily = 19"));
            var service = host.Service(host.DiscoveryManager.StatusServices, nameof(DaqNetworkChassisResourceStatusService));
            ResourceConnectionStatus Status(string name) => service.GetResourceConnectionStatus(host.DiscoveryManager, host.Resource(name));

            // In these cases a chassis with no reservation status or status 0 is Ready, 7000 is
            // Locked, 7001 is Offline, and a bag connected over PCI is NotSupported by this
            // service.
            Assert.Equal(
                new[] { ResourceConnectionStatus.Ready, ResourceConnectionStatus.Ready, ResourceConnectionStatus.Locked, ResourceConnectionStatus.Offline, ResourceConnectionStatus.NotSupported },
                new[] { "never", "ok", "locked", "failed", "board" }.Select(Status));
            // Querying through the discovery manager itself returns the status paired with the
            // name of the service that supplied it.
            Assert.Equal((ResourceConnectionStatus.Locked, nameof(DaqNetworkChassisResourceStatusService)), host.DiscoveryManager.GetResourceConnectionStatus(host.Resource("locked")));

            // A refresh asks the driver for the chassis's bag again, and only for network chassis.
            var refreshed = new List<string>();
            // The handler is attached before the refresh so the bags re-read by that refresh are
            // captured.
            host.LocalHardwareManager.ResourcesUpdated += (sender, e) => refreshed.AddRange(e.ChangedResources.Select(r => r.Bag.UniqueName));
            Assert.False(service.CanRefreshResourceStatus(host.DiscoveryManager, host.Resource("board")));
            await service.RefreshResourceStatusAsync(host.DiscoveryManager, host.Resource("locked"));
            Assert.Equal(new[] { "locked" }, refreshed);
        }

        [Fact]
        public void NetworkModuleStatus_ComesFromItsPresenceAndItsChassis()
        {
            using var host = Create(Local
                + Chassis("ready", "daqmx", "10.0.0.1", "00:01")
                + Chassis("locked", "daqmx", "10.0.0.2", "00:02", "LastReservationStatus = 7000")
                + Bag("usb", "daqmx", "ConnectsToBusType = Pci", "DeviceFamily = 19")
                + Module("inReady", "ready")
                + Module("inLocked", "locked")
                + Module("absent", "locked", "IsPresentStatus = false")
                + Module("inUsb", "usb")
                + Module("simulated", "locked", "SimulatedVirtual = true")
                + Bag("notModule", "daqmx", "Parent = locked", "ConnectsToBusType = CompactDAQChassis", "DeviceFamily = 19"));
            var service = host.Service(host.DiscoveryManager.StatusServices, "DaqNetworkModuleResourceStatusService");
            ResourceConnectionStatus Status(string name) => service.GetResourceConnectionStatus(host.DiscoveryManager, host.Resource(name));

            // A module under a ready or locked chassis takes that chassis's status, unless
            // IsPresentStatus is false, which gives NotConnected. A parent that is not a network
            // chassis, a simulated module, or family 19 gives Unknown.
            Assert.Equal(
                new[] { ResourceConnectionStatus.Ready, ResourceConnectionStatus.Locked, ResourceConnectionStatus.NotConnected, ResourceConnectionStatus.Unknown, ResourceConnectionStatus.Unknown, ResourceConnectionStatus.Unknown },
                new[] { "inReady", "inLocked", "absent", "inUsb", "simulated", "notModule" }.Select(Status));
            Assert.True(service.CanRefreshResourceStatus(host.DiscoveryManager, host.Resource("inReady")));
            // Refresh is offered for a real module but not for a bag of the wrong family.
            Assert.False(service.CanRefreshResourceStatus(host.DiscoveryManager, host.Resource("notModule")));
        }
    }
}
