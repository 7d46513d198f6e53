/*
 * Exercises the helpers that catalog Builds use, on new processes outside any catalog. They
 * generate line, channel and port names and fill repeated arrays. They also set power-up and
 * sensor-power values together with their supported flags. Doubles are compared within a
 * tolerance, checked both directly and through the symbols' change tracking.
 */
using NationalInstruments.DAQmx.SystemDesign.SystemModel;
using NationalInstruments.SourceModel;
using NationalInstruments.SystemModel;
using Xunit;

namespace NationalInstruments.DAQmx.SystemDesign.Plugin.Tests.Catalog
{
    /// <summary>The rules the catalog items' Builds rest on: names, arrays, power-up setters, value tolerances.</summary>
    public class CatalogItemUtilitiesTests
    {
        /// <summary>
        /// Each call makes a new device process with no values set, so tests never share values.
        /// </summary>
        private static SystemModelProcess NewDevice() => new SystemModelProcess(DAQDeviceKind.Name, "Device");

        [Fact]
        public void Names_FollowThePortsInOrderAndStopAtTheirCaps()
        {
            // With no ports given, the result is empty.
            Assert.Empty(CatalogItemUtilities.GetLineNames());
            Assert.Equal(
                new[] { "port0/line0", "port0/line1", "port2/line0", "port2/line1", "port2/line2" },
                CatalogItemUtilities.GetLineNames((0, 2), (2, 3)));
            // A 32-line port ends at line31, which sits at index 31.
            Assert.Equal("port11/line31", CatalogItemUtilities.GetLineNames((11, 32))[31]);
            // Each call gives a fresh array: a caller's change does not reach the next caller.
            CatalogItemUtilities.GetLineNames((0, 1))[0] = "changed";
            Assert.Equal("port0/line0", CatalogItemUtilities.GetLineNames((0, 1))[0]);

            // 208 channels are named ai0 through ai207.
            Assert.Equal(("ai0", "ai207"), (CatalogItemUtilities.GetAnalogInputNames(208)[0], CatalogItemUtilities.GetAnalogInputNames(208)[207]));
            var ports = new[] { "a", "b", "c" };
            // Only the first two entries are overwritten; the third keeps its old value.
            CatalogItemUtilities.FillPortNames(ports, 2);
            Assert.Equal(new[] { "port0", "port1", "c" }, ports);
        }

        [Fact]
        public void CreateArray_FillsOneRun()
        {
            Assert.Equal(new[] { 7, 7, 7 }, CatalogItemUtilities.CreateArray(7, 3));
        }

        [Fact]
        public void PowerUpSetters_SetTheSupportedFlagWithTheValuesButRangesAlone()
        {
            var builder = new CatalogItemBuilder();
            var device = NewDevice();

            // The range setters store only the ranges, and the supported flag stays unset.
            CatalogItemUtilities.SetStaticAOVoltageRange(builder, device, -10, 10);
            CatalogItemUtilities.SetStaticAOCurrentRange(builder, device, 0, 0.02);
            Assert.False(device.IsValueSet(DAQmxSymbols.IsStaticAOPowerUpStateSupported));

            // Setting the values themselves (pull states, logic family, sensor power) also sets
            // the matching supported flag, which a new device lacks.
            builder.SetDigitalPullUpPullDownStates(device, new[] { "port0/line0" }, new[] { DigitalPullUpPullDownEnum.PullDown });
            CatalogItemUtilities.SetDigitalPowerUpStateLogicFamily(builder, device, DigitalPowerUpStateLogicFamilyEnum.LogicFamily3Point3V);
            CatalogItemUtilities.SetSensorPowerValues(builder, device, new[] { "ai0" }, new[] { true }, new[] { 12.0 }, new[] { 1.0 }, new[] { 24.0 }, new[] { SensorPowerTypesEnum.DC }, new[] { 2 });
            Assert.True(device.GetValue(DAQmxSymbols.IsDigitalPullUpPullDownSupported));
            Assert.True(device.GetValue(DAQmxSymbols.IsDigitalPowerUpStateLogicFamilySupported));
            Assert.True(device.IsSensorPowerSupported());
            Assert.False(NewDevice().IsSensorPowerSupported());
        }

        [Fact]
        public void DoubleEqualityComparer_ToleranceIsInclusiveAndAppliesToEveryElement()
        {
            var staticAO = DoubleEqualityComparer.StaticAOValuesEqualityComparer;

            // The default comparer treats a difference of 1e-12 as unequal.
            Assert.False(DoubleEqualityComparer.DefaultComparer.Equals(1.0, 1.0 + 1e-12));
            // The static AO tolerance is inclusive at 0.00005: a difference of exactly 0.00005 is
            // equal, while 0.0000501 is not.
            Assert.True(staticAO.Equals(0.0, 0.00005));
            Assert.False(staticAO.Equals(0.0, 0.0000501));
            // Two null lists are equal, but null against a list is not.
            Assert.True(staticAO.Equals((IReadOnlyList<double>)null, null));
            Assert.False(staticAO.Equals(null, new[] { 1.0 }));
            // Lists compare element by element: 1.00003 against 1.00007 differ by 0.00004 and
            // pass, while 2.0 against 2.001 makes the whole list unequal.
            Assert.True(staticAO.Equals(new[] { 1.00003, 2.0 }, new[] { 1.00007, 2.0 }));
            Assert.False(staticAO.Equals(new[] { 1.0, 2.0 }, new[] { 1.0, 2.001 }));

            // The symbols compare with it: a value within tolerance is no change.
            var device = NewDevice();
            device.SetValue(DAQmxSymbols.StaticAOPowerUpStates, new[] { 1.00003 });
            device.SetValue(DAQmxSymbols.StaticAOPowerUpStates, new[] { 1.00007 });
            device.SetValue(DAQmxSymbols.SensorPowerValues, new[] { 5.0 });
            device.SetValue(DAQmxSymbols.SensorPowerValues, new[] { 5.00003 });
            // Only the first set of each symbol counts as a change, because each second value lies
            // within 0.00005 of the first.
            Assert.Equal(
                new[] { DAQmxSymbols.StaticAOPowerUpStates, DAQmxSymbols.SensorPowerValues },
                device.ValueChanges.Select(c => c.Symbol));
        }
    }
}
