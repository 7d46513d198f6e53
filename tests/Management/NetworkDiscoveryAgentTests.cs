/*
 * Exercises the network discovery agent as the host exports it: its subscription list, lookups at
 * an address, adding devices and forgetting them. Each test builds a host from Local plus chassis
 * bags and, for remote answers, ChassisSystem sections describing what the system at an address
 * reports. Subscribe must run before the agent's list is read. Adding and forgetting are checked
 * through the deployments the host's deployment manager records, and remote lookups through the
 * addresses the hardware manager factory opened and whether any connection is left open.
 */
using NationalInstruments.Core;
using NationalInstruments.DAQmx.SysAPI.Internal;
using NationalInstruments.DAQmx.SystemDesign.SystemModel;
using NationalInstruments.Hosting;
using NationalInstruments.SystemApi;
using NationalInstruments.SystemApi.SystemManagement;
using NationalInstruments.SystemManagement;
using Xunit;
using static NationalInstruments.DAQmx.SystemDesign.Plugin.Tests.Management.ManagementHost;

namespace NationalInstruments.DAQmx.SystemDesign.Plugin.Tests.Management
{
    /// <summary>The network discovery agent as the host composes it: list, get at an address, add (create, then reserve) and forget.</summary>
    public class NetworkDiscoveryAgentTests
    {
        /// <summary>
        /// Subscribes, then blocks until the ignored tasks the subscription started have finished,
        /// so DiscoveredHardware is filled before the test reads it.
        /// </summary>
        private static INetworkHardwareDiscovery Subscribe(SystemManagementHost host)
        {
            var agent = host.GetExportedValue<INetworkHardwareDiscovery>();
            agent.SubscribeToDiscoveryEvents();
            AsyncHelpers.WhenIgnoredTasksCompleteAsync().GetAwaiter().GetResult();
            return agent;
        }

        [Fact]
        public void Subscribe_ListsDiscoveredAndUnreservedNetworkDevicesWithTheirRegistrationState()
        {
            // found and unreserved list the network driver, unreserved also daqmx; elsewhere
            // carries reservation status 7001, unknown repeats ModelNumber with 1, simulated is
            // marked virtual, and board is a Pci device.
            using var host = Create(Local
                + Chassis("found", "network", "10.0.0.1", "00:01")
                + Chassis("unreserved", "network,daqmx", "10.0.0.2", "00:02")
                + Chassis("elsewhere", "daqmx", "10.0.0.3", "00:03", "LastReservationStatus = 7001")
                + Chassis("unknown", "network", "10.0.0.4", "00:04", "ModelNumber = 1")
                + Chassis("simulated", "network", "10.0.0.5", "00:05", "SimulatedVirtual = true")
                + Bag("board", "daqmx", "ConnectsToBusType = Pci", "VendorNumber = 4243", "ModelNumber = 29735"));
            var agent = Subscribe(host);

            // ToDictionary also throws if two listed devices share a display name.
            var listed = agent.DiscoveredHardware.ToDictionary(h => h.DisplayName);
            // simulated and board are left out of the list, while unknown stays in.
            Assert.Equal(new[] { "elsewhere", "found", "unknown", "unreserved" }, listed.Keys.OrderBy(k => k));
            // found has no reservation status and is Pending, elsewhere with 7001 is
            // NotRegistered, and unknown with its unmatched model is Unsupported.
            Assert.Equal(RegistrationState.Pending, listed["found"].RegistrationState);
            Assert.Equal(RegistrationState.NotRegistered, listed["elsewhere"].RegistrationState);
            Assert.Equal(RegistrationState.Unsupported, listed["unknown"].RegistrationState);
            Assert.Equal("10.0.0.2", listed["unreserved"].NetworkConnectionAddress);
            // found, listed only through the network driver, cannot be forgotten, while
            // unreserved, which also lists daqmx, can.
            Assert.False(agent.CanForgetHardware(listed["found"]));
            Assert.True(agent.CanForgetHardware(listed["unreserved"]));

            // What the driver reports later updates the list: a reservation held elsewhere, a device gone.
            var unreserved = host.LocalBag("unreserved");
            // The refresh is not awaited; the next assertion expects the list to show the new
            // state as soon as the call returns.
            unreserved.SetProperty(DAQSysAPITags.LastReservationStatus, 7001u);
            host.LocalHardwareManager.RefreshSingleItemAsync(unreserved.Id, new[] { DAQSysAPITags.LastReservationStatus });
            Assert.Equal(RegistrationState.NotRegistered, agent.DiscoveredHardware.Single(h => h.DisplayName == "unreserved").RegistrationState);
            var found = host.LocalBag("found");
            // The bag is removed from the database first and then reported removed, after which
            // the list drops it.
            host.Database.Local.Bags.Remove(found);
            host.LocalHardwareManager.ReportRemoved(found);
            Assert.DoesNotContain(agent.DiscoveredHardware, h => h.DisplayName == "found");

            // Unsubscribing empties the list.
            agent.UnsubscribeFromDiscoveryEvents();
            Assert.Empty(agent.DiscoveredHardware);
        }

        [Fact]
        public async Task GetHardwareAtAddress_AnswersAddedDevicesLocallyAndOthersFromTheSystemAtTheAddress()
        {
            using var host = Create(Local
                + Chassis("added", "daqmx", "10.0.0.2", "00:02")
                + Chassis("found", "network", "10.0.0.1", "00:01")
                + ChassisSystem("found", "10.0.0.1", "00:01")
                + ChassisSystem("alone", "10.0.0.9", "00:09"));
            var agent = Subscribe(host);

            // added lists daqmx, so asking at its address answers from the local bags without
            // opening any address, and asking by its name gives an equal result.
            var local = Assert.Single(await agent.GetHardwareAtAddressAsync("10.0.0.2", null, null));
            Assert.Equal("added", local.DisplayName);
            Assert.Equal(Assert.Single(await agent.GetHardwareAtAddressAsync("added", null, null)), local);
            Assert.Empty(host.HardwareManagerFactory.OpenedAddresses);

            // found is only discovered locally, so its address is opened with the credentials and
            // the answer comes from the system section at that address, with the serial number
            // Chassis builds from the name; no connection stays open afterwards.
            var remote = Assert.Single(await agent.GetHardwareAtAddressAsync("10.0.0.1", "admin", "secret"));
            Assert.Equal(("found", "Sfound", "10.0.0.1"), (remote.DisplayName, remote.SerialNumber, remote.NetworkConnectionAddress));
            Assert.Equal(new[] { "10.0.0.1" }, host.HardwareManagerFactory.OpenedAddresses);
            Assert.Empty(host.HardwareManagerFactory.OpenConnections);

            await Assert.ThrowsAsync<AvailableHardwareNotFoundException>(() => agent.GetHardwareAtAddressAsync("10.0.0.7", "admin", "secret"));
            await Assert.ThrowsAsync<InvalidCredentialsRegistrationException>(() => agent.GetHardwareAtAddressAsync("10.0.0.9", "admin", "wrong"));

            // Lowering the local ni-daqmx version to 21.0 makes an otherwise valid lookup fail as
            // not supported, with a required package of at least 21.3.0.
            host.Database.Local.Software["ni-daqmx"] = new Version(21, 0);
            var old = await Assert.ThrowsAsync<AvailableHardwareNotSupportedException>(() => agent.GetHardwareAtAddressAsync("10.0.0.9", "admin", "secret"));
            Assert.Equal(new Version(21, 3, 0), old.RequiredPackage.MinimumRequiredVersion);
        }

        [Fact]
        public async Task AddHardwareToSystem_CreatesThenReservesEachDeviceAndReturnsItsContent()
        {
            // found is on the local list and has its own system section, while alone has only a
            // system section, so both are fetched remotely before adding.
            using var host = Create(Local
                + Chassis("found", "network", "10.0.0.1", "00:01")
                + ChassisSystem("found", "10.0.0.1", "00:01")
                + ChassisSystem("alone", "10.0.0.9", "00:09"));
            var agent = Subscribe(host);
            // The two answers are joined in lookup order, found first, and that order is kept in
            // the returned content and in both deployments.
            var hardware = (await agent.GetHardwareAtAddressAsync("10.0.0.1", "admin", "secret"))
                .Concat(await agent.GetHardwareAtAddressAsync("10.0.0.9", "admin", "secret")).ToList();

            var added = (await agent.AddHardwareToSystemAsync("localhost", hardware, "admin", "secret")).ToList();

            // Each returned content carries the alias it was added under, is a network chassis and
            // reads as reserved by this host.
            Assert.Equal(new[] { "found", "alone" }, added.Select(p => p.GetValue(DiscoverySymbols.HardwareAlias)));
            Assert.All(added, p => Assert.True(p.IsKind<CompactDAQNetworkChassisKind>()));
            Assert.All(added, p => Assert.Equal(ReservationStatusEnum.ByCurrentHost, p.GetValue(DAQmxSymbols.LastReservationStatus)));
            // Each deployment's children share one mode; the first deployment creates resources
            // and the second updates them.
            var modes = host.DeploymentManager.Deployments.Select(d => d.Descriptor.Children.Select(c => c.Mode).Distinct().Single());
            Assert.Equal(new[] { ResourceChangeMode.Creation, ResourceChangeMode.Update }, modes);

            // The plug-in asks for a resource per device, named and addressed as the device answered, then reserves the resource made for each.
            var (creation, reservation) = (host.DeploymentManager.Deployments[0].Descriptor, host.DeploymentManager.Deployments[1].Descriptor);
            // Each creation child names the catalog item and the symbol changes taken from the
            // device's answer: alias, MAC address, host name and IP address list.
            Assert.Equal(new[]
            {
                "NIcDAQ9185_78C7: HardwareAlias = found, MACAddress = 00:01, ConnectionHostname = found, ConnectionIPAddress = [10.0.0.1]",
                "NIcDAQ9185_78C7: HardwareAlias = alone, MACAddress = 00:09, ConnectionHostname = alone, ConnectionIPAddress = [10.0.0.9]",
            }, creation.Children.Select(c => $"{c.CatalogItemName.LocalName}: {string.Join(", ", c.SymbolChanges)}"));
            // alone had no local bag before adding, so its bag is found by MAC address among the
            // bags the creation made; Single requires exactly one.
            var alone = host.Database.Local.Bags.Single(b => (string)b.GetPropertyOrDefault(AttributeTag.TcpDefaultPrimaryMAC, "") == "00:09");
            // The update targets found's existing bag and alone's new bag in the same order as the
            // creation.
            Assert.Equal(new[] { host.LocalBag("found"), alone }, reservation.Children.Select(c => ((SystemApiResource)c.Resource).Bag));
            Assert.All(reservation.Children, c => Assert.Equal("RequestedReservationStatus = ForceReserve", Assert.Single(c.SymbolChanges).ToString()));

            // Both connections were held for the reservation and closed after it; the list no longer offers the devices.
            Assert.Equal(new[] { "10.0.0.1", "10.0.0.9", "10.0.0.1", "10.0.0.9" }, host.HardwareManagerFactory.OpenedAddresses);
            // Each address appears twice, in the same order: once for the lookup and once for the
            // reservation.
            Assert.Empty(host.HardwareManagerFactory.OpenConnections);
            Assert.Empty(agent.DiscoveredHardware);
        }

        [Fact]
        public async Task ForgetHardware_AsksToRemoveTheAddedDeviceAndTakesItFromTheList()
        {
            // unreserved is added with a reservation held elsewhere; found is only discovered.
            using var host = Create(Local
                + Chassis("unreserved", "network,daqmx", "10.0.0.2", "00:02", "LastReservationStatus = 7001")
                + Chassis("found", "network", "10.0.0.1", "00:01"));
            var agent = Subscribe(host);
            // Listed reads the current list on each call, so it sees the removal made by the first
            // forget.
            AvailableHardwareInfo Listed(string name) => agent.DiscoveredHardware.Single(h => h.DisplayName == name);

            // Both forgets are awaited in turn, but only the first leads to a deployment.
            await agent.ForgetHardwareAsync(Listed("unreserved"));
            await agent.ForgetHardwareAsync(Listed("found"));

            // Only the added device's resource is asked to be removed, on this computer.
            var (systemId, removal, _) = Assert.Single(host.DeploymentManager.Deployments);
            // The deployment splits into the system id, one change and a part this test ignores;
            // the change's resource wraps unreserved's local bag.
            Assert.Equal(("localhost", ResourceChangeMode.Removal, host.LocalBag("unreserved")), (systemId, removal.Mode, ((SystemApiResource)removal.Resource).Bag));
            // found stays listed after its forget, while unreserved is gone.
            Assert.Equal(new[] { "found" }, agent.DiscoveredHardware.Select(h => h.DisplayName));
        }
    }
}
