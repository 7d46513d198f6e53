using NationalInstruments.DAQmx.SystemDesign.SystemModel;
using NationalInstruments.SourceModel;
using NationalInstruments.SystemManagement;
using NationalInstruments.SystemModel;
using Xunit;

namespace NationalInstruments.DAQmx.SystemDesign.Plugin.Tests.Catalog
{
    /// <summary>The rules the catalog items' Builds rest on: names, arrays, power-up setters, diagnostics, slots.</summary>
    public class CatalogItemUtilitiesTests
    {
        private static SystemModelProcess NewDevice() => new SystemModelProcess(DAQDeviceKind.Name, "Device");

        [Fact]
        public void GetLineNames_FollowsThePortsInOrderWithinTwelvePortsOf32Lines()
        {
            Assert.Empty(CatalogItemUtilities.GetLineNames());
            Assert.Equal(
                new[] { "port0/line0", "port0/line1", "port2/line0", "port2/line1", "port2/line2" },
                CatalogItemUtilities.GetLineNames((0, 2), (2, 3)));
            var lastPort = CatalogItemUtilities.GetLineNames((11, 32));
            Assert.Equal(("port11/line0", "port11/line31"), (lastPort[0], lastPort[31]));
            Assert.ThrowsAny<ArgumentException>(() => CatalogItemUtilities.GetLineNames((12, 1)));

            // Each call gives a fresh array: a caller's change does not reach the next caller.
            CatalogItemUtilities.GetLineNames((0, 1))[0] = "changed";
            Assert.Equal("port0/line0", CatalogItemUtilities.GetLineNames((0, 1))[0]);
        }

        [Fact]
        public void ChannelNames_AreCountedFromZeroUpToTheirCaps()
        {
            var caps = new (Func<int, string[]> Get, string Prefix, int Cap)[]
            {
                (CatalogItemUtilities.GetAnalogInputNames, "ai", 208),
                (CatalogItemUtilities.GetAnalogOutputNames, "ao", 64),
                (CatalogItemUtilities.GetCounterNames, "ctr", 8),
                (CatalogItemUtilities.GetPortNames, "port", 12),
            };
            foreach (var (get, prefix, cap) in caps)
            {
                Assert.Empty(get(0));
                var names = get(cap);
                Assert.Equal((prefix + "0", prefix + (cap - 1)), (names[0], names[cap - 1]));
                Assert.ThrowsAny<ArgumentException>(() => get(cap + 1));
            }
            Assert.ThrowsAny<Exception>(() => CatalogItemUtilities.GetAnalogInputNames(-1));

            var ports = new[] { "a", "b", "c", "d" };
            CatalogItemUtilities.FillPortNames(ports, 2);
            Assert.Equal(new[] { "port0", "port1", "c", "d" }, ports);
        }

        [Fact]
        public void CreateArray_FillsOneRunOrTwoRunsInOrder()
        {
            Assert.Equal(new[] { 7, 7, 7 }, CatalogItemUtilities.CreateArray(7, 3));
            Assert.Empty(CatalogItemUtilities.CreateArray(DigitalPowerUpStatesEnum.High, 0));
            Assert.Equal(
                new[] { DigitalPowerUpStatesEnum.High, DigitalPowerUpStatesEnum.High, DigitalPowerUpStatesEnum.Low, DigitalPowerUpStatesEnum.Low, DigitalPowerUpStatesEnum.Low },
                CatalogItemUtilities.CreateArray(DigitalPowerUpStatesEnum.High, 2, DigitalPowerUpStatesEnum.Low, 3));
            Assert.Equal(new[] { 1.5 }, CatalogItemUtilities.CreateArray(0.0, 0, 1.5, 1));
            Assert.ThrowsAny<Exception>(() => CatalogItemUtilities.CreateArray(0, -1));
        }

        [Fact]
        public void PowerUpSetters_SetTheSupportedFlagWithTheValuesButRangesAlone()
        {
            var builder = new CatalogItemBuilder();
            var lines = new[] { "port0/line0", "port0/line1" };

            var digital = NewDevice();
            builder.SetDigitalPowerUpStates(digital, lines, DigitalPowerUpStatesEnum.High, DigitalPowerUpStatesEnum.Tristate);
            builder.SetDigitalPullUpPullDownStates(digital, lines, new[] { DigitalPullUpPullDownEnum.PullDown, DigitalPullUpPullDownEnum.PullDown });
            CatalogItemUtilities.SetDigitalPowerUpStateLogicFamily(builder, digital, DigitalPowerUpStateLogicFamilyEnum.LogicFamily3Point3V);
            Assert.True(digital.GetValue(DAQmxSymbols.IsDigitalPowerUpStateSupported));
            Assert.Equal(lines, digital.GetValue(DAQmxSymbols.DigitalPowerUpStateLines));
            Assert.Equal(new[] { DigitalPowerUpStatesEnum.High, DigitalPowerUpStatesEnum.Tristate }, digital.GetValue(DAQmxSymbols.DigitalPowerUpStates));
            Assert.True(digital.GetValue(DAQmxSymbols.IsDigitalPullUpPullDownSupported));
            Assert.Equal(lines, digital.GetValue(DAQmxSymbols.DigitalPullUpPullDownLines));
            Assert.True(digital.GetValue(DAQmxSymbols.IsDigitalPowerUpStateLogicFamilySupported));
            Assert.True(digital.IsValueSet(DAQmxSymbols.DigitalPowerUpStateLogicFamily));

            var analog = NewDevice();
            CatalogItemUtilities.SetStaticAOVoltageRange(builder, analog, -10, 10);
            CatalogItemUtilities.SetStaticAOCurrentRange(builder, analog, 0, 0.02);
            Assert.False(analog.IsValueSet(DAQmxSymbols.IsStaticAOPowerUpStateSupported));
            Assert.Equal((-10.0, 10.0, 0.0, 0.02), (
                analog.GetValue(DAQmxSymbols.StaticAOPowerUpStateVoltageMinValue), analog.GetValue(DAQmxSymbols.StaticAOPowerUpStateVoltageMaxValue),
                analog.GetValue(DAQmxSymbols.StaticAOPowerUpStateCurrentMinValue), analog.GetValue(DAQmxSymbols.StaticAOPowerUpStateCurrentMaxValue)));
            CatalogItemUtilities.SetStaticAOStates(builder, analog, new[] { "ao0" }, new[] { 1.5 }, new[] { StaticAoPowerUpStatesEnum.Voltage }, new[] { 3 });
            Assert.True(analog.GetValue(DAQmxSymbols.IsStaticAOPowerUpStateSupported));
            Assert.Equal(new[] { 1.5 }, analog.GetValue(DAQmxSymbols.StaticAOPowerUpStates));
            Assert.Equal(new[] { StaticAoPowerUpStatesEnum.Voltage }, analog.GetValue(DAQmxSymbols.StaticAOPowerUpStateTypes));

            var sensor = NewDevice();
            CatalogItemUtilities.SetSensorPowerValues(builder, sensor, new[] { "ai0" }, new[] { true }, new[] { 12.0 }, new[] { 1.0 }, new[] { 24.0 }, new[] { SensorPowerTypesEnum.DC }, new[] { 2 });
            Assert.True(sensor.GetValue(DAQmxSymbols.IsSensorPowerSupported));
            Assert.True(sensor.IsSensorPowerSupported());
            Assert.Equal((12.0, 1.0, 24.0), (sensor.GetValue(DAQmxSymbols.SensorPowerValues)[0], sensor.GetValue(DAQmxSymbols.SensorPowerMinValue)[0], sensor.GetValue(DAQmxSymbols.SensorPowerMaxValue)[0]));
            Assert.Equal(new[] { SensorPowerTypesEnum.DC }, sensor.GetValue(DAQmxSymbols.SensorPowerTypes));
            Assert.False(NewDevice().IsSensorPowerSupported());
        }

        [Fact]
        public void Diagnostics_AddSetsOneModeEachAndClearSetsThemOff()
        {
            var builder = new CatalogItemBuilder();
            var device = NewDevice();

            builder.AddDiagnosticSupport(device);
            Assert.Equal((1, 1, true), (device.GetValue(DiscoverySymbols.SupportedResetModes), device.GetValue(DiscoverySymbols.SupportedSelfTestModes), device.GetValue(DiscoverySymbols.SupportsSelfCalibration)));
            CatalogItemUtilities.AddDiagnosticSupport(builder, device, false);
            Assert.Equal((1, 1, false), (device.GetValue(DiscoverySymbols.SupportedResetModes), device.GetValue(DiscoverySymbols.SupportedSelfTestModes), device.GetValue(DiscoverySymbols.SupportsSelfCalibration)));

            CatalogItemUtilities.AddDiagnosticSupport(builder, device, true);
            CatalogItemUtilities.ClearDiagnosticSupport(builder, device);
            Assert.Equal((0, 0, false), (device.GetValue(DiscoverySymbols.SupportedResetModes), device.GetValue(DiscoverySymbols.SupportedSelfTestModes), device.GetValue(DiscoverySymbols.SupportsSelfCalibration)));
            // Cleared diagnostics are stored values, not unset ones.
            Assert.True(device.IsValueSet(DiscoverySymbols.SupportedResetModes));
        }

        [Fact]
        public void SlotsAndFieldDaqSubprocesses_FillSlotsInArgumentOrderAndFailWithoutASlotOrItem()
        {
            var builder = new CatalogItemBuilder(CatalogHost.Catalog.Items);
            var chassis = builder.CreateRootElement(FieldDAQChassisKind.Name, "Chassis", null, null);

            CatalogItemUtilities.AddCompactDaqSlotConnectors(builder, chassis, 0);
            Assert.Empty(chassis.ChildContent);
            CatalogItemUtilities.AddTestScaleSlotConnectors(builder, chassis, 2);
            Assert.Equal(new[] { "Slot1", "Slot2" }, chassis.ChildContent.Select(c => c.Name));
            Assert.Equal(TestScaleConnectorCatalogItem.Name.ToString(), chassis.FindSubprocess("Slot2").Subprocesses.Single().GetValue(Symbols.ConnectorCatalogItem));

            CatalogItemUtilities.AddFieldDaqSubprocesses(builder, chassis, "alias", NIFD11603_7944CatalogItem.Name, NIFD11601_7A06CatalogItem.Name);
            Assert.Equal(NIFD11603_7944CatalogItem.Name.LocalName, chassis.FindSubprocess("Slot1").Subprocesses.Last().Name);
            var second = chassis.FindSubprocess("Slot2").Subprocesses.Last();
            Assert.Equal(NIFD11601_7A06CatalogItem.Name.LocalName, second.Name);
            Assert.Equal("alias", second.Alias);
            Assert.True(second.GetValue(Symbols.Immovable));

            Assert.Throws<InvalidOperationException>(() => CatalogItemUtilities.AddFieldDaqSubprocesses(builder, chassis, "alias",
                NIFD11603_7944CatalogItem.Name, NIFD11603_7944CatalogItem.Name, NIFD11603_7944CatalogItem.Name));
            Assert.Throws<InvalidOperationException>(() => CatalogItemUtilities.AddFieldDaqSubprocesses(builder, chassis, "alias",
                System.Xml.Linq.XName.Get("Missing", DAQmxSystemDesignerPluginSystemModelNamespaceSchema.ParsableNamespaceName)));
        }

        [Fact]
        public void DoubleEqualityComparer_ToleranceIsInclusiveAndAppliesToEveryElement()
        {
            var exact = DoubleEqualityComparer.DefaultComparer;
            var staticAO = DoubleEqualityComparer.StaticAOValuesEqualityComparer;

            Assert.True(exact.Equals(1.5, 1.5));
            Assert.False(exact.Equals(1.0, 1.0 + 1e-12));
            Assert.True(staticAO.Equals(0.0, 0.00005));
            Assert.False(staticAO.Equals(0.0, 0.0000501));
            Assert.True(DoubleEqualityComparer.SensorPowerValuesEqualityComparer.Equals(24.00003, 24.00007));

            Assert.True(staticAO.Equals((IReadOnlyList<double>)null, null));
            Assert.False(staticAO.Equals(null, new[] { 1.0 }));
            Assert.False(staticAO.Equals(new[] { 1.0 }, new[] { 1.0, 2.0 }));
            Assert.True(staticAO.Equals(new[] { 1.00003, 2.0 }, new[] { 1.00007, 2.0 }));
            Assert.False(staticAO.Equals(new[] { 1.0, 2.0 }, new[] { 1.0, 2.001 }));

            // The symbols compare with it: a value within tolerance is no change.
            var device = NewDevice();
            device.SetValue(DAQmxSymbols.StaticAOPowerUpStates, new[] { 1.00003 });
            device.SetValue(DAQmxSymbols.StaticAOPowerUpStates, new[] { 1.00007 });
            device.SetValue(DAQmxSymbols.SensorPowerValues, new[] { 5.0 });
            device.SetValue(DAQmxSymbols.SensorPowerValues, new[] { 5.1 });
            Assert.Equal(
                new[] { DAQmxSymbols.StaticAOPowerUpStates, DAQmxSymbols.SensorPowerValues, DAQmxSymbols.SensorPowerValues },
                device.ValueChanges.Select(c => c.Symbol));
        }
    }
}
