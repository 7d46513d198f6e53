/*
 * Drives each discovery creation service the host composes against resources from a small hardware
 * file, and records what each service asks for in a Creations context instead of letting it create
 * content. Each test builds a host from Local plus bag texts, picks the service by its type name,
 * offers it every bag, and checks that exactly one bag led to a request. The field DAQ test
 * instead associates a chassis content and runs the host's full Discover pass, then checks the
 * content tree and the report.
 */
using NationalInstruments.DAQmx.SystemDesign.SystemManagement;
using NationalInstruments.DAQmx.SystemDesign.SystemModel;
using NationalInstruments.SourceModel;
using NationalInstruments.SystemManagement;
using NationalInstruments.SystemModel;
using Xunit;
using static NationalInstruments.DAQmx.SystemDesign.Plugin.Tests.Management.ManagementHost;

namespace NationalInstruments.DAQmx.SystemDesign.Plugin.Tests.Management
{
    /// <summary>The three composed discovery creation services, each given the bags of a hardware file.</summary>
    public class DiscoveryCreationServiceTests
    {
        [Fact]
        public void DaqSystemDiscoveryCreationService_CreatesLongPidBoardsForTheSystemConfigurationExpertOnly()
        {
            // Dev1 and Dev2 share bus, vendor and model, but Dev2 also lists daqmx as a driver,
            // and Dev3 has no bus type, so only Dev1 is the nisyscfg-only board on Pci.
            using var host = Create(Local
                + Bag("Dev1", "nisyscfg", "ConnectsToBusType = Pci", "VendorNumber = 4243", "ModelNumber = 29735")
                + Bag("Dev2", "daqmx,nisyscfg", "ConnectsToBusType = Pci", "VendorNumber = 4243", "ModelNumber = 29735")
                + Bag("Dev3", "nisyscfg", "VendorNumber = 4243", "ModelNumber = 29735"));
            // Service takes the single export whose runtime type name matches, so exactly one
            // service of that type must be composed or the lookup throws.
            var service = host.Service(host.DiscoveryManager.CreationServices, nameof(DaqSystemDiscoveryCreationService));
            var context = new Creations();

            // Every resource is offered with the same context, so Created gathers the requests
            // from all three calls.
            foreach (var name in new[] { "Dev1", "Dev2", "Dev3" })
            {
                service.CreateContentForResource(host.DiscoveryManager, host.Resource(name), context);
            }

            // Assert.Single fails if Dev2 or Dev3 also produced a request; the tuple is the
            // resource, the catalog item name and the unique name, here the bag name.
            var created = Assert.Single(context.Created);
            Assert.Equal(((IDiscoveryResource)host.Resource("Dev1"), NIPCIe6321_7427C4C4CatalogItem.Name, "Dev1"), created);

            // Through the host's discovery the board becomes content of the long-id item.
            host.DiscoveryManager.Discover();
            // The kind is compared by its registered name, which is what the content's Kind holds.
            Assert.Equal(KindRegistry.GetName(typeof(XSeriesPCIeModuleKind)), host.DiscoveryManager.GetAssociatedContent(host.Resource("Dev1")).Kind);
        }

        [Fact]
        public void CSeriesDiscoveryCreationService_CreatesModulesOnTheCompactRioBusByTheirCompactRioProductId()
        {
            // Both modules have the same model number and differ only in bus type, so Mod4 on the
            // CompactDAQChassis bus must be skipped.
            using var host = Create(Local
                + Bag("Mod1", "ni-rio", "ConnectsToBusType = CompactRio", "ModelNumber = 28836")
                + Bag("Mod4", "ni-rio", "ConnectsToBusType = CompactDAQChassis", "ModelNumber = 28836"));
            // The service is found by a string rather than nameof, so a rename of its type breaks
            // this lookup without a compile error.
            var service = host.Service(host.DiscoveryManager.CreationServices, "CSeriesDiscoveryCreationService");
            var context = new Creations();

            foreach (var name in new[] { "Mod1", "Mod4" })
            {
                service.CreateContentForResource(host.DiscoveryManager, host.Resource(name), context);
            }

            // The expected item is the one the model number is mapped to for the CompactRio bus.
            Assert.Equal(((IDiscoveryResource)host.Resource("Mod1"), NI9201_72C5CatalogItem.Name, "Mod1"), Assert.Single(context.Created));
        }

        [Fact]
        public void DaqFieldDaqBankDiscoveryCreationService_AssociatesBanksWithTheBankInTheirChassisSlot()
        {
            // FD1 and FD2 are network chassis of the same model; FD1 has banks in slots 2 and 9,
            // FD2 one bank in slot 1.
            using var host = Create(Local
                + Bag("FD1", "daqmx", "ConnectsToBusType = Network", "VendorNumber = 14627", "ModelNumber = 31239")
                + Bag("FD1Bank2", "daqmx", "Parent = FD1", "ModelNumber = 31238", "SlotNumber = 2")
                + Bag("FD1Bank9", "daqmx", "Parent = FD1", "ModelNumber = 31238", "SlotNumber = 9")
                + Bag("FD2", "daqmx", "ConnectsToBusType = Network", "VendorNumber = 14627", "ModelNumber = 31239")
                + Bag("FD2Bank1", "daqmx", "Parent = FD2", "ModelNumber = 31238", "SlotNumber = 1"));
            // Only FD1 gets designed content: a chassis instance registered as a discovered root
            // of localhost and associated with FD1's resource before Discover runs.
            var chassis = host.Content(NIFD11601_7A07CatalogItem.Name);
            host.DiscoveryManager.AddDiscoveredRoot(chassis, "localhost");
            host.DiscoveryManager.Associate(host.Resource("FD1"), chassis);

            var report = host.DiscoveryManager.Discover();

            var bank = host.DiscoveryManager.GetAssociatedContent(host.Resource("FD1Bank2"));
            Assert.True(bank.IsKind<FieldDAQBankKind>());
            // The bank sits under a parent whose SlotNumber is 2, and that parent sits under the
            // chassis, so the bank is matched through the chassis slot.
            Assert.Equal(2, bank.ParentContent.GetValue(Symbols.SlotNumber));
            Assert.Same(chassis, bank.ParentContent.ParentContent);
            Assert.Contains(report, line => line.Contains("'FD1Bank2:Bank2'"));
            // The test expects no content for a bank whose slot the chassis content does not
            // yield, nor for a bank whose chassis has no associated content.
            Assert.Null(host.DiscoveryManager.GetAssociatedContent(host.Resource("FD1Bank9")));
            Assert.Null(host.DiscoveryManager.GetAssociatedContent(host.Resource("FD2Bank1")));
        }
    }
}
