/*
 * Checks the rules discovery rests on, one at a time: four state predicates over network device
 * bags, the registration state read from a reservation status, the agreement of the product id
 * tables with the catalog's hardware metadata, and which settings the DAQ match comparer compares.
 * Most tests build a host from Local only to reach its catalog and curator; the predicate test
 * adds three bags and reads them back by name. Each assertion compares whole sequences, so one
 * wrong entry fails the test with every value shown.
 */
using NationalInstruments.DAQmx.SysAPI.Internal;
using NationalInstruments.DAQmx.SystemDesign.SystemManagement;
using NationalInstruments.DAQmx.SystemDesign.SystemModel;
using NationalInstruments.SystemApi;
using NationalInstruments.SystemManagement;
using Xunit;
using static NationalInstruments.DAQmx.SystemDesign.Plugin.Tests.Management.ManagementHost;

namespace NationalInstruments.DAQmx.SystemDesign.Plugin.Tests.Management
{
    /// <summary>The rules discovery rests on: bag states, reservation codes, the product id tables, hardware matching.</summary>
    public class ManagementRuleTests
    {
        [Fact]
        public void PropertyBagHelpers_SortNetworkBagsByDriverClassAndReservation()
        {
            // reserved is a network chassis with status 7000, classless adds a second
            // SystemDeviceClass line with the value Other after the one Chassis writes, and usb is
            // a bag on the Pci bus.
            using var host = Create(Local
                + Chassis("reserved", "daqmx", "10.0.0.3", "00:03", "LastReservationStatus = 7000")
                + Chassis("classless", "daqmx", "10.0.0.4", "00:04", "SystemDeviceClass = Other")
                + Bag("usb", "daqmx", "ConnectsToBusType = Pci", "SystemDeviceClass = DAQmx Device"));
            // Encodes the four predicates as a four-character string, a letter for each true
            // result in the order D, A, U, P and a dash otherwise; for example -A-P means added
            // and possibly added, but neither discovered-only nor added-but-unreserved.
            string States(string name)
            {
                var bag = host.LocalBag(name);
                return string.Concat(
                    DaqNetworkPropertyBagHelpers.IsDiscoveredButNotAddedDaqNetworkDeviceBag(bag) ? "D" : "-",
                    DaqNetworkPropertyBagHelpers.IsAddedDaqNetworkDeviceBag(bag) ? "A" : "-",
                    DaqNetworkPropertyBagHelpers.IsAddedButNotReservedDaqNetworkDeviceBag(bag) ? "U" : "-",
                    DaqNetworkPropertyBagHelpers.IsPossiblyAddedDaqNetworkDeviceBag(bag) ? "P" : "-");
            }

            // The reserved chassis counts as added and possibly added, the classless one only as
            // possibly added, and the Pci bag as none of them.
            Assert.Equal(new[] { "-A-P", "---P", "----" }, new[] { "reserved", "classless", "usb" }.Select(States));
            // A null bag is accepted and reads as not added rather than throwing.
            Assert.False(DaqNetworkPropertyBagHelpers.IsAddedDaqNetworkDeviceBag(null));
        }

        [Fact]
        public void LastReservationStatus_IsRegisteredOnlyForTheUnsignedSuccessCode()
        {
            // A bare bag with only the reservation status set, so the state depends on that one
            // property.
            RegistrationState StateOf(SysProperty status)
            {
                var bag = new PropertyBag(Guid.NewGuid());
                bag.SetProperty(DAQSysAPITags.LastReservationStatus, status);
                return DaqNetworkPropertyBagHelpers.GetBagRegistrationState(bag);
            }

            // The same 7000 gives Registered as uint but Pending as int, so the stored type
            // matters, not only the number.
            Assert.Equal(new[] { RegistrationState.Registered, RegistrationState.Pending }, new SysProperty[] { 7000u, 7000 }.Select(StateOf));
        }

        [Fact]
        public void ProductIdTables_NameCatalogItemsOfTheSameProductId()
        {
            using var host = Create(Local);
            // The cast gives access to GetMetadata for the catalog item names held in the tables.
            var catalog = (NationalInstruments.SourceModel.ICatalog)host.Catalog;

            // For each long product id entry the key must have bus 1 and vendor 4243, the item's
            // metadata must list the product id among its additional ids, and the last
            // underscore-separated part of the item name must begin with that id as four uppercase
            // hex digits.
            Assert.All(DaqmxPidAdjustmentCatalog.LongPidDevices, pair =>
            {
                var identity = HardwareIdentifierMetadata.GetFrom(catalog.GetMetadata(pair.Value));
                Assert.Equal((1, 4243), (pair.Key.BusType, pair.Key.VendorId));
                Assert.Contains(pair.Key.ProductId, identity.AdditionalIds);
                Assert.StartsWith(pair.Key.ProductId.ToString("X4"), pair.Value.LocalName.Split('_').Last());
            });
            // Each CompactRio entry must round-trip: the DAQ product id in the item's metadata
            // must map back to the entry's key.
            Assert.All(ProductIdMappings.CompactRioProductIdsToCatalogItems, pair =>
            {
                var identity = HardwareIdentifierMetadata.GetFrom(catalog.GetMetadata(pair.Value));
                Assert.True(ProductIdMappings.TryGetCompactRioPidFromDaqPid(identity.HardwareIdentifier.ProductId, out var compactRioPid), pair.Value.LocalName);
                Assert.Equal(pair.Key, compactRioPid);
            });
        }

        [Fact]
        public void DaqProductMatchComparer_ComparesTheSettingsEachProductSupports()
        {
            using var host = Create(Local);
            // Two fresh instances of the same board item start with equal settings, so they match
            // fully.
            var designed = host.Content(NIPCIe6321_7427C4C4CatalogItem.Name);
            var found = host.Content(NIPCIe6321_7427C4C4CatalogItem.Name);
            var comparer = Assert.IsType<DaqProductMatchComparer>(Assert.Single(designed.QueryService<IHardwareMatchComparer>()));

            Assert.True(comparer.IsFullMatch(designed, found));
            // Changing only the found board's power-up states keeps a basic match; the full match
            // then fails exactly when the designed board reports power-up states as supported.
            found.SetValue(DAQmxSymbols.DigitalPowerUpStates, new[] { DigitalPowerUpStatesEnum.High });
            Assert.True(comparer.IsBasicMatch(designed, found));
            Assert.Equal(designed.GetValue(DAQmxSymbols.IsDigitalPowerUpStateSupported), !comparer.IsFullMatch(designed, found));

            // Without a CJC sensor on the accessory the enabled flag drops out of the basic
            // matching symbols; with one, a differing flag breaks the basic match and is reported
            // as mismatched.
            designed.SetValue(DAQmxSymbols.AccessoryHasCJCSensor, false);
            Assert.DoesNotContain(DAQmxSymbols.AccessoryCJCSensorEnabled, comparer.GetBasicMatchingSymbols(designed));
            designed.SetValue(DAQmxSymbols.AccessoryHasCJCSensor, true);
            found.SetValue(DAQmxSymbols.AccessoryCJCSensorEnabled, !designed.GetValue(DAQmxSymbols.AccessoryCJCSensorEnabled));
            Assert.False(comparer.IsBasicMatch(designed, found));
            Assert.Contains(DAQmxSymbols.AccessoryCJCSensorEnabled, comparer.GetMismatchedSymbols(designed, found));
        }
    }
}
