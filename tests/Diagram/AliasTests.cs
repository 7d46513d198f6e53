/*
 * Tests hardware alias handling on diagrams opened from one-line element descriptions. The alias
 * service proposes default aliases and validates typed ones, and each element's error detectors
 * report invalid or duplicated aliases. Each test opens a document through DiagramHost and takes
 * the alias service from an element. It then finds elements by alias or by their position in the
 * opened order. The checker test renders every reported message as one line of text and compares
 * the whole list at once.
 */
using NationalInstruments.CommonModel;
using NationalInstruments.DAQmx.SystemDesign.SystemModel;
using NationalInstruments.DAQmx.SystemDesigner.Plugin.Resources;
using NationalInstruments.SourceModel;
using NationalInstruments.SystemManagement;
using NationalInstruments.SystemModel;
using Xunit;

namespace NationalInstruments.DAQmx.SystemDesign.Plugin.Tests.Diagram
{
    public class AliasTests
    {
        [Fact]
        public void TheAliasServiceProposesDefaultAliasesAndValidatesTypedOnes()
        {
            using var document = DiagramHost.Open(
                "NIcDAQ9178_74A4 cDAQ1 discovered",
                "NI9205_7265 Mod3 in cDAQ1 slot 1 discovered",
                "NI9205_7265 - in cDAQ1 slot 3",
                "NIPCIe6321_7427C4C4 PCIe-6321 ModelName=PCIe-6321",
                "NIPCIe6321_7427C4C4 Bad.Name ModelName=PCIe-6321",
                "NIPCIe6321_7427C4C4 - ModelName=PCIe-6321",
                "NIFD11601_7A07 FD1",
                "NIPXIe6361_7432C4C4 PXI1");
            // The service is taken from the cDAQ1 element and then used for elements anywhere in
            // the document.
            var aliases = document.Single<HardwareAliasService>("cDAQ1");
            // Elements keep the order of the lines, so index 2 is the unaliased module in slot 3
            // and index 5 the unaliased PCIe device.
            var unnamedModule = document.Elements[2];
            var unnamedDevice = document.Elements[5];

            // A module in slot N is "ModN", bumped to "ModN_2" while another module of the chassis holds it; a device is its model
            // name without white space and parentheses, then "_1"; a FieldDAQ bank is "<device>-BankN".
            Assert.Equal("Mod3_2", aliases.GetDefaultHardwareAlias(unnamedModule));
            Assert.Equal("PCIe-6321_1", aliases.GetDefaultHardwareAlias(unnamedDevice));
            ((IProcess)unnamedDevice).SetValue(Symbols.ModelName, "USB-6001 (OEM)");
            // The model name USB-6001 (OEM) comes back as USB-6001_OEM.
            Assert.Equal("USB-6001_OEM", aliases.GetDefaultHardwareAlias(unnamedDevice));
            var banks = document.Find("FD1").SelfAndDescendantContent.OfKind<FieldDAQBankKind>().ToList();
            ((IProcess)banks[0]).SetValue(DiscoverySymbols.HardwareAlias, "FD1-Bank1");
            // With Bank1 already taken by the first bank, the second bank gets FD1-Bank2.
            Assert.Equal("FD1-Bank2", aliases.GetDefaultHardwareAlias(banks[1]));

            // Before adding to a system, the discovered hardware of that system decides (and PXI modules get none).
            var discoveredChassis = document.Find("cDAQ1").FindMatchingDiscoveryContent();
            Assert.Equal("Mod3_2", aliases.GetDefaultHardwareAlias("localhost", unnamedModule, discoveredChassis, 3));
            Assert.Equal("Mod3", aliases.GetDefaultHardwareAlias("10.0.0.9", unnamedModule, discoveredChassis, 3));
            // A PXI module gets the empty string, here with no discovered content and slot 0.
            Assert.Equal(string.Empty, aliases.GetDefaultHardwareAlias("localhost", document.Find("PXI1"), null, 0));

            // A name in use is reported before a malformed one.
            Assert.False(aliases.ValidateHardwareAlias("Bad.Name", unnamedDevice, out var message));
            Assert.Equal(LocalizedStrings.NameInUse, message);
            // A space makes Dev 1 invalid, while Dev_1 passes and leaves the message null.
            Assert.False(aliases.ValidateHardwareAlias("Dev 1", unnamedDevice, out message));
            Assert.Equal(LocalizedStrings.InvalidHardwareAlias, message);
            Assert.True(aliases.ValidateHardwareAlias("Dev_1", unnamedDevice, out message));
            Assert.Null(message);
        }

        [Fact]
        public void ModuleAliasesNeedBeUniqueOnlyInTheirChassisOtherAliasesEverywhere()
        {
            using var document = DiagramHost.Open(
                "NIcDAQ9178_74A4 cDAQ1",
                "NI9205_7265 Mod1 in cDAQ1 slot 1",
                "NI9205_7265 Mod2 in cDAQ1 slot 2",
                "NIcDAQ9178_74A4 cDAQ2",
                "NI9205_7265 Other in cDAQ2 slot 1",
                "NIPCIe6321_7427C4C4 Dev1",
                "NITS15000_7ADC TS1 discovered",
                "NITS15100_7AD5 Mod1 in TS1 slot 1 discovered",
                "NITS15110_7AD6 - in TS1 slot 2");
            var aliases = document.Single<HardwareAliasService>("cDAQ1");

            // TestScale modules clash within their chassis like cDAQ modules do, on the diagram and among the discovered hardware.
            Assert.False(aliases.ValidateHardwareAlias("Mod1", document.Elements[8], out _));
            // The same clash bumps the default for slot 1 to Mod1_2.
            Assert.Equal("Mod1_2", aliases.GetDefaultHardwareAlias("localhost", document.Elements[8], document.Find("TS1").FindMatchingDiscoveryContent(), 1));

            // Other sits in cDAQ2, so it may reuse Mod1 from cDAQ1, and the device Dev1 may also
            // take a module's alias.
            Assert.True(aliases.ValidateHardwareAlias("Mod1", document.Find("Other"), out _));
            Assert.True(aliases.ValidateHardwareAlias("Mod1", document.Find("Dev1"), out _));
            // A module may not take Dev1, because the device alias is checked across the whole
            // document.
            Assert.False(aliases.ValidateHardwareAlias("Dev1", document.Find("Other"), out _));
        }

        [Fact]
        public void TheCheckerReportsInvalidAliasesAndDuplicateModulesInAChassisOnTheSystemDiagramOnly()
        {
            // Indexes in the expected text: 2 is the second Mod1 in cDAQ1, 5 the unaliased module
            // in cDAQ2, and 8 is Dev.2; the Mod1 in cDAQ2 and both Dev1 devices draw no message.
            var lines = new[]
            {
                "NIcDAQ9178_74A4 cDAQ1",
                "NI9205_7265 Mod1 in cDAQ1 slot 1",
                "NI9205_7265 Mod1 in cDAQ1 slot 2",
                "NIcDAQ9178_74A4 cDAQ2",
                "NI9205_7265 Mod1 in cDAQ2 slot 1",
                "NI9205_7265 - in cDAQ2 slot 2",
                "NIPCIe6321_7427C4C4 Dev1",
                "NIPCIe6321_7427C4C4 Dev1",
                "NIPCIe6321_7427C4C4 Dev.2",
            };
            using var document = DiagramHost.Open(lines);
            var reported = Check(document);

            // Descriptions are rendered from the string resources exported under the checker's
            // dictionary name, so the expected text is the resolved resource text.
            var providers = document.Management.Container.GetExports<IStringResourceProvider, IDictionary<string, object>>();
            var text = providers.Single(p => (string)p.Metadata["ResourceDictionary"] == "DaqHardwareAliasCheckerMessages").Value;
            // Each entry reads as the element's index in the opened order, then severity, message
            // key and description.
            Assert.Equal(
                new[]
                {
                    "2 Warning DuplicateHardwareAlias: Another module in the same chassis already uses this hardware alias.",
                    "5 Error InvalidHardwareAlias: The hardware alias is not a valid name.",
                    "8 Error InvalidHardwareAlias: The hardware alias is not a valid name.",
                },
                reported.Select(r => $"{document.Elements.ToList().IndexOf(r.Process)} {r.Severity} {r.Message.MessageKey}: {r.Message.GetDescription(text)}"));

            using var design = DiagramHost.Open(lines);
            // The same lines under a system design definition produce no reports.
            design.Curator.Definition = new Definition(SystemDesignDefinition.ModelDefinitionTypeKeyword);
            Assert.Empty(Check(design));
        }

        /// <summary>
        /// Runs every ErrorDetector service of every element, in element order, against one shared
        /// reporter and returns what it collected.
        /// </summary>
        private static IReadOnlyList<ReportedMessage> Check(NationalInstruments.Hosting.SystemDocument document)
        {
            var reporter = new ErrorReporter();
            foreach (var process in document.Elements.Cast<IProcess>())
            {
                foreach (var detector in process.QueryService<ErrorDetector>())
                {
                    detector.Check(process, reporter);
                }
            }
            return reporter.Messages;
        }
    }
}
