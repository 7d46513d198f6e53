/*
 * Reads single entries from the shared catalog to check what each Build produced: child names and
 * kinds, connector wiring, slot numbering, power-up defaults and diagnostics values. Two private
 * helpers keep the checks short. Child insists on exactly one child with a given name.
 * AssertConnector compares a connector's kind, type string and referenced catalog item as one
 * tuple, so one mismatch shows all three values. Items are fetched by their catalog names, so each
 * test depends only on its own entry having been built.
 */
using NationalInstruments.DAQmx.SystemDesign.SystemModel;
using NationalInstruments.DAQmx.SystemDesigner.Plugin.Resources;
using NationalInstruments.Hosting;
using NationalInstruments.SourceModel;
using NationalInstruments.SystemManagement;
using NationalInstruments.SystemModel;
using Xunit;

namespace NationalInstruments.DAQmx.SystemDesign.Plugin.Tests.Catalog
{
    /// <summary>The built catalog entries, one test per kind of Build: the structure and values the plug-in's helpers made.</summary>
    public class CatalogItemBuildTests
    {
        /// <summary>
        /// All tests read the same catalog instance from the test host, so the built items are
        /// shared across tests.
        /// </summary>
        private static HostCatalog Catalog => TestHost.Plugin.Catalog;

        /// <summary>
        /// Assert.Single fails when the name is missing or appears twice, so this also checks that
        /// child names are unique.
        /// </summary>
        private static ISystemModelContent Child(ISystemModelContent parent, string name) => Assert.Single(parent.ChildContent, c => c.Name == name);

        /// <summary>
        /// The catalog item is compared as its string form, which for an XName includes the
        /// namespace in braces.
        /// </summary>
        private static void AssertConnector(ISystemModelContent connector, string type, System.Xml.Linq.XName connectorItem) =>
            Assert.Equal((ConnectorPortKind.Name, type, connectorItem.ToString()), (connector.Kind, connector.GetValue(Symbols.ConnectorType), connector.GetValue(Symbols.ConnectorCatalogItem)));

        [Fact]
        public void CSeriesModule_HasASlotConnectorDiagnosticsAndNoFpgaInternalsWithoutTheControllerPlugin()
        {
            var module = Catalog.GetItem(NI9201_72C5CatalogItem.Name);

            Assert.Equal(CompactDAQModuleKind.Name, module.Kind);
            AssertConnector(Assert.Single(module.ChildContent), "cSeries", CompactDaqConnectorCatalogItem.Name);
            // A C Series module supports one reset mode and one self-test mode, and no
            // self-calibration.
            Assert.Equal((1, 1, false), (module.GetValue(DiscoverySymbols.SupportedResetModes), module.GetValue(DiscoverySymbols.SupportedSelfTestModes), module.GetValue(DiscoverySymbols.SupportsSelfCalibration)));
            // With no controller plug-in loaded, the module gets no FPGA internals.
            Assert.Null(module.Internals);
        }

        [Fact]
        public void FieldDaqDevice_HoldsImmovableCopiesOfItsBanksInItsSlots()
        {
            var device = Catalog.GetItem(NIFD11601_7A07CatalogItem.Name);

            Assert.Equal(new[] { "Ethernet", "NetworkController", "Slot1", "Slot2" }, device.ChildContent.Select(c => c.Name));
            // Two banks that are distinct objects show that each slot holds its own copy of the
            // bank entry rather than one shared instance.
            var banks = device.GetFieldDAQBanks().ToList();
            Assert.Equal(2, banks.Count);
            Assert.NotSame(banks[0], banks[1]);
            for (int slot = 1; slot <= 2; slot++)
            {
                // The bank is found under its slot by the bank catalog item's local name, not by
                // its alias.
                var bank = Child(Child(device, $"Slot{slot}"), NIFD11601_7A06CatalogItem.Name.LocalName);
                Assert.Contains(bank, banks);
                // Each copy carries the localized voltage-input alias and has Immovable set to
                // true.
                Assert.Equal(LocalizedStrings.FieldDAQVoltageInputDevice, bank.GetValue(Symbols.AliasName));
                Assert.True(bank.GetValue(Symbols.Immovable));
            }
            // The catalog's own bank entry stays as built.
            Assert.False(Catalog.GetItem(NIFD11601_7A06CatalogItem.Name).IsValueSet(Symbols.Immovable));
        }

        [Fact]
        public void Chassis_HaveNumberedSlotsWithTheirFamilysConnectors()
        {
            var compactDaq = Catalog.GetItem(NIcDAQ9178_74A4CatalogItem.Name);
            // The USB port comes first, then Slot1 to Slot8 in ascending order.
            Assert.Equal(new[] { "USB" }.Concat(Enumerable.Range(1, 8).Select(i => $"Slot{i}")), compactDaq.ChildContent.Select(c => c.Name));
            for (int slot = 1; slot <= 8; slot++)
            {
                var slotContent = Child(compactDaq, $"Slot{slot}");
                Assert.Equal((SlotKind.Name, slot), (slotContent.Kind, slotContent.GetValue(Symbols.SlotNumber)));
                // Each connector's type string names its own slot, for example Slot3Connector, and
                // points at the CompactDAQ connector item.
                AssertConnector(Assert.Single(slotContent.ChildContent), $"Slot{slot}Connector", CompactDaqConnectorCatalogItem.Name);
            }

            var testScale = Catalog.GetItem(NITS15000_7ADCCatalogItem.Name);
            // A TestScale chassis follows the same slot pattern but points at its own connector
            // item; Slot8 is checked as a sample.
            AssertConnector(Assert.Single(Child(testScale, "Slot8").ChildContent), "Slot8Connector", TestScaleConnectorCatalogItem.Name);
        }

        [Fact]
        public void Modules_SetPowerUpDefaultsForTheirLinesAndStaticAoRanges()
        {
            var board = Catalog.GetItem(NIPCI6224_70F2CatalogItem.Name);
            var lines = board.GetValue(DAQmxSymbols.DILines);
            // There are 48 lines across three ports. Port0 holds 32 (index 31 is line31), port1
            // starts at index 32, and port2 ends at index 47, so ports 1 and 2 hold 8 lines each.
            Assert.Equal((48, "port0/line31", "port1/line0", "port2/line7"), (lines.Count, lines[31], lines[32], lines[47]));
            Assert.True(board.GetValue(DAQmxSymbols.IsDigitalPowerUpStateSupported));
            // The power-up line list equals the digital input line list, and each of its 48 states
            // defaults to Tristate.
            Assert.Equal(lines, board.GetValue(DAQmxSymbols.DigitalPowerUpStateLines));
            Assert.Equal(Enumerable.Repeat(DigitalPowerUpStatesEnum.Tristate, 48), board.GetValue(DAQmxSymbols.DigitalPowerUpStates));
            Assert.Equal(new[] { "Connector0", "Connector1", "Desktop" }, board.ChildContent.Select(c => c.Name));

            var module = Catalog.GetItem(NIPXIe4322_76ABC4C4CatalogItem.Name);
            Assert.True(module.GetValue(DAQmxSymbols.IsStaticAOPowerUpStateSupported));
            // The static AO power-up lines mirror the module's AO channels, and all 8 states
            // default to high impedance.
            Assert.Equal(module.GetValue(DAQmxSymbols.AOChannels), module.GetValue(DAQmxSymbols.StaticAOPowerUpStateLines));
            Assert.Equal(Enumerable.Repeat(StaticAoPowerUpStatesEnum.HighImpedance, 8), module.GetValue(DAQmxSymbols.StaticAOPowerUpStateTypes));
            // The voltage range is ±16 and the current range ±0.02, both compared as exact
            // doubles.
            Assert.Equal((-16.0, 16.0, -0.02, 0.02), (
                module.GetValue(DAQmxSymbols.StaticAOPowerUpStateVoltageMinValue), module.GetValue(DAQmxSymbols.StaticAOPowerUpStateVoltageMaxValue),
                module.GetValue(DAQmxSymbols.StaticAOPowerUpStateCurrentMinValue), module.GetValue(DAQmxSymbols.StaticAOPowerUpStateCurrentMaxValue)));
        }

        [Fact]
        public void Accessory_ClearsDiagnosticsAndHasADisabledCjcSensor()
        {
            var accessory = Catalog.GetItem(NISCB100_44CCatalogItem.Name);

            Assert.Equal(DAQAccessoryKind.Name, accessory.Kind);
            // Cleared diagnostics are stored values, not unset ones.
            Assert.True(accessory.IsValueSet(DiscoverySymbols.SupportedResetModes));
            // All three diagnostics are stored as zero or false, and the accessory reports a CJC
            // sensor that starts disabled.
            Assert.Equal((0, 0, false), (accessory.GetValue(DiscoverySymbols.SupportedResetModes), accessory.GetValue(DiscoverySymbols.SupportedSelfTestModes), accessory.GetValue(DiscoverySymbols.SupportsSelfCalibration)));
            Assert.Equal((true, false), (accessory.GetValue(DAQmxSymbols.AccessoryHasCJCSensor), accessory.GetValue(DAQmxSymbols.AccessoryCJCSensorEnabled)));
        }

        [Fact]
        public void ConnectorAndRtsiCable_AreBareRootsOfTheirKinds()
        {
            var connector = Catalog.GetItem(CompactDaqConnectorCatalogItem.Name);
            Assert.Equal(CompactDAQConnectorPortKind.Name, connector.Kind);
            // A connector root is built with no children at all.
            Assert.Empty(connector.ChildContent);

            var cable = Catalog.GetItem(RtsiCatalogItem.Name);
            Assert.Equal((RtsiKind.Name, LocalizedStrings.RtsiCableDisplayName), (cable.Kind, cable.GetValue(Symbols.Description)));
            Assert.Empty(cable.ChildContent);
            // Unlike the accessory, the cable leaves the diagnostics values unset.
            Assert.False(cable.IsValueSet(DiscoverySymbols.SupportedResetModes));
        }
    }
}
