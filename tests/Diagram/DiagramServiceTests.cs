/*
 * Checks the per-kind services that elements of a parsed system document answer through
 * QueryService. These cover the driver packages each kind requires per platform, where simulated
 * hardware may be created, how compact DAQ modules take their lock and their name, and how modules
 * are labelled and found by search. Each test opens its own document with DiagramHost.Open and
 * reads services from its elements.
 */
using NationalInstruments.DAQmx.SystemDesign.SystemManagement;
using NationalInstruments.MetaDiagram.Design;
using NationalInstruments.SourceModel;
using NationalInstruments.SystemManagement;
using NationalInstruments.SystemModel;
using Xunit;

namespace NationalInstruments.DAQmx.SystemDesign.Plugin.Tests.Diagram
{
    public class DiagramServiceTests
    {
        [Fact]
        public void EachKindRequiresItsDriverPackageSet()
        {
            // One element per package set: a PCIe device, a network chassis, a TestScale module,
            // an RTSI cable, and a desktop that requires nothing.
            using var document = DiagramHost.Open(
                "NIPCIe6321_7427C4C4 Dev1",
                "NIcDAQ9181_755F cDAQ1",
                "NITS15000_7ADC TS1",
                "NITS15100_7AD5 TSMod1 in TS1 slot 1",
                "Desktop PC",
                "RtsiCable RTSI0 in PC");
            // The kind's own registration comes first (a cDAQ network chassis is also a DAQ chassis).
            HardwareDriverPackageInfo[] Packages(string alias, PlatformSupportType platform) =>
                document.Get(alias).QueryService<RequiredSoftwareService>().First().GetRequiredSoftware(document.Get(alias), platform).ToArray();
            HardwareDriverPackageInfo[] Set(params HardwareDriverPackageInfo[] packages) => packages;

            // Each kind maps to its own pair: a driver package and the runtime for the platform
            // asked. cDAQ1 is asked for Linux and gets the network-device Linux runtime.
            Assert.Equal(Set(DaqPackageData.StandardDriverPackage, DaqPackageData.WindowsDriverRuntimePackage), Packages("Dev1", PlatformSupportType.Windows));
            Assert.Equal(Set(DaqPackageData.DriverPackageForNetworkDevices, DaqPackageData.LinuxDriverRuntimePackageForNetworkDevices), Packages("cDAQ1", PlatformSupportType.Linux));
            Assert.Equal(Set(DaqPackageData.DriverPackageForTestScaleDevices, DaqPackageData.WindowsDriverRuntimePackageForTestScaleDevices), Packages("TSMod1", PlatformSupportType.Windows));
            Assert.Equal(Set(DaqPackageData.DriverPackageForRtsi, DaqPackageData.WindowsDriverRuntimePackageForRtsi), Packages("RTSI0", PlatformSupportType.Windows));
            // The desktop registers no required-software service at all.
            Assert.Empty(document.Get("PC").QueryService<RequiredSoftwareService>());
        }

        [Fact]
        public void SimulatedHardwareIsCreatedUnderItsParentKindModulesOnlyUnderSimulatedChassis()
        {
            using var document = DiagramHost.Open(
                "NIUSB6509_72FF USB1",
                "Desktop PC",
                "NIPCIe6321_7427C4C4 Dev1 in PC",
                "PxiChassis PXI",
                "NIPXIe6361_7432C4C4 PXI1 in PXI",
                "NIcDAQ9178_74A4 cDAQ1 discovered IsSimulated=true",
                "NIcDAQ9178_74A4 cDAQ2 discovered",
                "NIcDAQ9178_74A4 cDAQ3",
                "NI9205_7265 Mod1 in cDAQ1 slot 1",
                "NITS15000_7ADC TS1 discovered IsSimulated=true",
                "NITS15100_7AD5 TSMod1 in TS1 slot 1");
            // Asks the element's own simulated-creation service whether its catalog item can go
            // under the parent, passing a null parent through as null.
            bool Supports(string alias, string parent)
            {
                var content = document.Get(alias);
                var service = content.QueryService<SimulatedCreationSupportService>().First();
                return service.SupportsCreateUnderParent(System.Xml.Linq.XName.Get(content.GetValue(Symbols.CatalogItemName)), parent == null ? null : document.Find(parent));
            }

            // A module may go under cDAQ1, which is discovered and simulated, but not under cDAQ2
            // (discovered, not simulated) or cDAQ3 (not discovered). TSMod1 may go under the
            // simulated TS1.
            Assert.Equal(
                new[] { true, true, true, true, true, false, false, true },
                new (string, string)[] { ("USB1", null), ("cDAQ1", null), ("Dev1", "PC"), ("PXI1", "PXI"), ("Mod1", "cDAQ1"), ("Mod1", "cDAQ2"), ("Mod1", "cDAQ3"), ("TSMod1", "TS1") }
                    .Select(c => Supports(c.Item1, c.Item2)));
        }

        [Fact]
        public void CompactDaqModulesTakeTheirChassisLockAndTakeTheirHardwareAliasAsNameBeforeAModelSwap()
        {
            // The network chassis has a NetworkController child, which holds the lock the module
            // reports.
            using var document = DiagramHost.Open("NIcDAQ9185_78C7 cDAQ1", "NI9205_7265 Mod1 in cDAQ1 slot 1");
            var module = document.Get("Mod1");
            var locks = module.QueryService<ILockStatusProvider>().Single();

            Assert.False(locks.GetLockStatus(module).IsLocked);
            ((SystemModelProcess)document.Find("cDAQ1").ChildContent.Single(c => c.Name == "NetworkController")).SetValue(LockStatus.IsLockedSymbol, true);
            // Locking the chassis's NetworkController child locks the module.
            Assert.True(locks.GetLockStatus(module).IsLocked);

            module.SetValue(DiscoverySymbols.HardwareAlias, "Inlet");
            // Before a model swap, the module's name is replaced by its hardware alias.
            module.QueryService<ModelSwapCustomizationService>().Single().PreModelSwap(module);
            Assert.Equal("Inlet", module.Name);
        }

        [Fact]
        public async Task CompactDaqModulesAreLabelledAndSearchedByTheirLabelName()
        {
            using var document = DiagramHost.Open(
                "NIcDAQ9178_74A4 cDAQ1",
                "NI9205_7265 Mod1 in cDAQ1 slot 1",
                "NI9205_7265 Mod2 in cDAQ1 slot 2 LabelName=Pressure");
            // One label service serves both modules: Mod2 starts with a label name, Mod1 without
            // one.
            var labels = document.Single<LabelService>("Mod1");
            var mod1 = document.Get("Mod1");
            var mod2 = document.Get("Mod2");

            // On the system diagram a module shows its product family; in a system design its alias, or its label name once it has one.
            Assert.Equal("$productFamily", labels.GetDefaultLabelValue(mod1));
            // Switching the curator to a system-design definition changes the default label.
            document.Curator.Definition = new Definition(SystemDesignDefinition.ModelDefinitionTypeKeyword);
            Assert.Equal("$aliasName", labels.GetDefaultLabelValue(mod1));
            Assert.Equal("$labelName", labels.GetDefaultLabelValue(mod2));
            Assert.Equal("Pressure", labels.GetLabelString("$labelName", mod2));

            // Search finds a labelled module by its label name and alias; an unlabelled one is left as it is.
            var search = document.Single<SystemModelSearchableConfigurator>("Mod2");
            var searchable = new Searchable();
            search.Configure(searchable, mod2);
            // Both the label name and the alias match.
            Assert.True(searchable.Matches("Pressure") && searchable.Matches("Mod2"));
            var unlabelled = new Searchable();
            search.Configure(unlabelled, mod1);
            // An unlabelled module gets no searchable properties.
            Assert.Empty(unlabelled.SearchableProperties);

            // Editing the live label writes the label name in a user transaction.
            await labels.SetLabelStringAsync(mod1, "$labelName", "Flow", null);
            Assert.Equal("Flow", mod1.GetValue(Symbols.LabelName));
            // The edit completes exactly one transaction, named as shown.
            Assert.Equal(new[] { "Update label name" }, mod1.FindSystemModelFacade().TransactionManager.CompletedTransactions);
        }
    }
}
