/*
 * Checks the resource change services the curator registers for content kinds by applying change
 * descriptors to fresh property bags and reading bags back with UpdateContent. All tests share one
 * static host built from Local, whose catalog and curator provide content and services. Change
 * builds a descriptor for a mode and content with symbol changes whose old value is null, and
 * Apply runs a service against a bag with the shared discovery manager and returns its result.
 * Tests cover the DAQ service's export, new, modifiable and configuration modes and its reading of
 * driver values, the bus a module gets from its surroundings, and the RTSI and sync connection
 * services.
 */
using NationalInstruments.DAQmx.SysAPI.Internal;
using NationalInstruments.DAQmx.SystemDesign.SystemManagement;
using NationalInstruments.DAQmx.SystemDesign.SystemModel;
using NationalInstruments.SourceModel;
using NationalInstruments.SystemApi;
using NationalInstruments.SystemApi.SystemManagement;
using NationalInstruments.SystemManagement;
using Xunit;
using static NationalInstruments.DAQmx.SystemDesign.Plugin.Tests.Management.ManagementHost;

namespace NationalInstruments.DAQmx.SystemDesign.Plugin.Tests.Management
{
    /// <summary>The resource change services registered for each content kind, writing content into bags and reading bags into content.</summary>
    public class ResourceChangeServiceTests
    {
        /// <summary>
        /// Shared by every test in the class and by both helpers below.
        /// </summary>
        private static readonly NationalInstruments.Hosting.SystemManagementHost Host = Create(Local);

        /// <summary>
        /// Each pair becomes a change from null to the given value, added in argument order.
        /// </summary>
        private static ResourceChangeDescriptor Change(ResourceChangeMode mode, ISystemModelContent content, params (DynamicPropertySymbol Symbol, object Value)[] values)
        {
            var builder = ResourceChangeDescriptor.CreateBuilder().WithMode(mode).WithContent(content);
            foreach (var (symbol, value) in values)
            {
                builder.WithSymbolValueChange(symbol, null, value);
            }
            return builder.Build();
        }

        /// <summary>
        /// Tests assert on this boolean to show which modes a service takes on, for example
        /// Configuration gives false for the DAQ service but true for RTSI.
        /// </summary>
        private static bool Apply(SystemApiResourceChangeService service, ResourceChangeDescriptor change, PropertyBag bag) =>
            service.ApplyChange(Host.DiscoveryManager, change, bag, null);

        [Fact]
        public void DaqService_WritesContentValuesByModeAndReadsDriverValuesBack()
        {
            // The board gets an alias and two power-up lines with the states High and Tristate,
            // which export must write out.
            var board = Host.Content(NIPCIe6321_7427C4C4CatalogItem.Name);
            board.SetValue(DiscoverySymbols.HardwareAlias, "Dev1");
            board.SetValue(DAQmxSymbols.DigitalPowerUpStateLines, new[] { "port0/line0", "port0/line1" });
            board.SetValue(DAQmxSymbols.DigitalPowerUpStates, new[] { DigitalPowerUpStatesEnum.High, DigitalPowerUpStatesEnum.Tristate });
            var service = Host.ChangeService(board, nameof(DaqSystemApiResourceChangeService));

            // Export writes the content's lists with their count; the line names carry the alias.
            var exported = new PropertyBag(Guid.NewGuid());
            // Export writes the count 2 as uint, each state as an int at the base tag plus its
            // index, and each channel name prefixed by the alias and a slash, such as
            // Dev1/port0/line1 at index 1, but no driver list.
            Assert.True(Apply(service, Change(ResourceChangeMode.Export, board), exported));
            Assert.Equal(new SysProperty(2u), exported[DAQSysAPITags.DigitalPowerUpStateCount]);
            Assert.Equal(new SysProperty((int)DigitalPowerUpStatesEnum.Tristate), exported[DAQSysAPITags.DigitalPowerUpState0 + 1]);
            Assert.Equal("Dev1/port0/line1", (string)exported[DAQSysAPITags.DigitalPowerUpPhysChan0 + 1]);
            Assert.False(exported.ContainsProperty(AttributeTag.DriverProgName0));

            // A new resource gets the driver, alias and network identity; a modifiable one the reservation request.
            var created = new PropertyBag(Guid.NewGuid());
            // The new resource bag gets daqmx as its only driver, the alias, the MAC, an address
            // count of 2 and the second address at index 1, while the reservation request is not
            // written in this mode.
            Apply(service, Change(ResourceChangeMode.NewResource, board, (DiscoverySymbols.HardwareAlias, "Dev9"), (DAQmxSymbols.MACAddress, "00:09"),
                (DiscoverySymbols.ConnectionIPAddress, new[] { System.Net.IPAddress.Parse("10.0.0.9"), System.Net.IPAddress.Parse("10.0.1.9") }),
                (DAQmxSymbols.RequestedReservationStatus, RequestedReservationStatusEnum.ForceReserve)), created);
            Assert.Equal(new[] { "daqmx" }, created.Experts());
            Assert.Equal(("Dev9", "00:09", 2, "10.0.1.9"), ((string)created[AttributeTag.DriverUserAlias0], (string)created[AttributeTag.TcpDefaultPrimaryMAC], (int)created[AttributeTag.TcpNumberOfAddr], (string)created[AttributeTag.TcpAddrIP0 + 1]));
            Assert.False(created.ContainsProperty(DAQSysAPITags.RequestedReservationStatus));
            var reserved = new PropertyBag(Guid.NewGuid());
            // In ModifiableResource mode the ForceReserve request is written as 1u.
            Apply(service, Change(ResourceChangeMode.ModifiableResource, board, (DAQmxSymbols.RequestedReservationStatus, RequestedReservationStatusEnum.ForceReserve)), reserved);
            Assert.Equal(new SysProperty(1u), reserved[DAQSysAPITags.RequestedReservationStatus]);
            // The DAQ service does not take Configuration changes for this board.
            Assert.False(Apply(service, Change(ResourceChangeMode.Configuration, board), new PropertyBag(Guid.NewGuid())));

            // Reading: enums arrive as numbers (LED states as uint); a list is as long as its count.
            var driver = new PropertyBag(Guid.NewGuid());
            // The driver bag holds status 7000 as uint, a power-up count of 1 with two states
            // present, and an LED count of 2 with only index 1 set.
            driver.SetProperty(DAQSysAPITags.LastReservationStatus, 7000u);
            driver.SetProperty(DAQSysAPITags.DigitalPowerUpStateCount, 1u);
            driver.SetProperty(DAQSysAPITags.DigitalPowerUpState0, (int)DigitalPowerUpStatesEnum.Low);
            driver.SetProperty(DAQSysAPITags.DigitalPowerUpState0 + 1, (int)DigitalPowerUpStatesEnum.High);
            driver.SetProperty(AttributeTag.PhysElementLedCount, 2u);
            driver.SetProperty(AttributeTag.PhysElementLedState0 + 1, (uint)LedStateEnum.BlinkingGreen);
            // Reading maps 7000u to ByCurrentHost, keeps only as many power-up states as the count
            // says, so High at index 1 is dropped, and reads the unset LED at index 0 as Off.
            service.UpdateContent(Host.DiscoveryManager, board, driver, new Modifications());
            Assert.Equal(ReservationStatusEnum.ByCurrentHost, board.GetValue(DAQmxSymbols.LastReservationStatus));
            Assert.Equal(new[] { DigitalPowerUpStatesEnum.Low }, board.GetValue(DAQmxSymbols.DigitalPowerUpStates));
            Assert.Equal(new[] { LedStateEnum.Off, LedStateEnum.BlinkingGreen }, board.GetValue(DAQmxSymbols.LedStates));
        }

        [Fact]
        public void DaqService_GivesModulesTheBusOfTheChassisTheyAreIn()
        {
            // One module content is written under three descriptors, so only the change's
            // surroundings decide the bus.
            var module = Host.Content(NI9201_72C5CatalogItem.Name);
            var service = Host.ChangeService(module, nameof(DaqSystemApiResourceChangeService));
            // Applies a change to an empty bag and reads back the bus type the service left there.
            AttrBusType BusOf(ResourceChangeDescriptor change)
            {
                var bag = new PropertyBag(Guid.NewGuid());
                Apply(service, change, bag);
                return bag.GetConnectsToBusType();
            }

            // As an ExistingResource child of a chassis in a system editor diagram change the
            // module gets DaqChassis, on its own in ExistingResource mode CompactDaq, and in
            // ModifiableResource mode the bag reads Unknown.
            var inChassis = ResourceChangeDescriptor.CreateBuilder().WithMode(ResourceChangeMode.Diagram_SystemEditor).WithContent(Host.Content(NIcDAQ9185_78C7CatalogItem.Name))
                .WithChild(ResourceChangeDescriptor.CreateBuilder().WithMode(ResourceChangeMode.ExistingResource).WithContent(module))
                .Build();
            Assert.Equal(AttrBusType.DaqChassis, BusOf(inChassis.Children[0]));
            Assert.Equal(AttrBusType.CompactDaq, BusOf(Change(ResourceChangeMode.ExistingResource, module)));
            Assert.Equal(AttrBusType.Unknown, BusOf(Change(ResourceChangeMode.ModifiableResource, module)));
        }

        [Fact]
        public void RtsiAndSyncConnectionServices_WriteTheirListsWhenConfiguredAndReadThemBack()
        {
            // The cable's bag starts with two sync lines and a provided sync name, as a driver
            // would report them.
            var cable = Host.Content(RtsiCatalogItem.Name);
            var rtsi = Host.ChangeService(cable, nameof(RtsiSystemApiResourceChangeService));
            var bag = new PropertyBag(Guid.NewGuid());
            bag.SetProperty(AttributeTag.NumSyncLines, 2u);
            bag.SetProperty(AttributeTag.ProvidesSyncName, "RTSI0");

            // Export is refused by the RTSI service, while Configuration writes the two
            // reservations, Exclusive and AutoRouted, as the single value 1u.
            Assert.False(Apply(rtsi, Change(ResourceChangeMode.Export, cable), bag));
            Assert.True(Apply(rtsi, Change(ResourceChangeMode.Configuration, cable,
                (DAQmxSymbols.StaticSyncReservations, new[] { SyncReservationType.Exclusive, SyncReservationType.AutoRouted })), bag));
            Assert.Equal(new SysProperty(1u), bag[AttributeTag.StaticSyncReservations]);
            // Reading the same bag back yields both reservations again and the sync name the bag
            // started with.
            rtsi.UpdateContent(Host.DiscoveryManager, cable, bag, new Modifications());
            Assert.Equal(new[] { SyncReservationType.Exclusive, SyncReservationType.AutoRouted }, cable.GetValue(DAQmxSymbols.StaticSyncReservations));
            Assert.Equal("RTSI0", cable.GetValue(DAQmxSymbols.ProvidesSyncName));

            // The sync connection service is registered for the board; its bag reports one sync
            // connection of type Rtsi.
            var board = Host.Content(NIPCIe6321_7427C4C4CatalogItem.Name);
            var sync = Host.ChangeService(board, nameof(SyncConnectionResourceChangeService));
            var boardBag = new PropertyBag(Guid.NewGuid());
            boardBag.SetProperty(AttributeTag.NumSyncConnections, 1u);
            boardBag.SetProperty(AttributeTag.ConnectsToSyncTypes, (uint)SyncLinkType.Rtsi);
            // BeginEdit is accepted and writes the connection names; reading back gives the name
            // and the type the bag reports.
            Assert.True(Apply(sync, Change(ResourceChangeMode.BeginEdit, board, (DAQmxSymbols.ConnectsToSyncNames, new[] { "RTSI0" })), boardBag));
            sync.UpdateContent(Host.DiscoveryManager, board, boardBag, new Modifications());
            Assert.Equal(new[] { "RTSI0" }, board.GetValue(DAQmxSymbols.ConnectsToSyncNames));
            Assert.Equal(new[] { SyncLinkType.Rtsi }, board.GetValue(DAQmxSymbols.ConnectsToSyncTypes));
        }
    }
}
