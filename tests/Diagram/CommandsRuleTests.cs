/*
 * Drives the power-up and powered-sensor content services without their windows. Each test names a
 * service method by string, with parameter types to pick the overload, and invokes it through
 * CommandsHost.Call. The rows are either built in code or produced by the service from a document
 * that DiagramHost.Open parses from system-file lines. Service-built rows are edited as a user
 * would and handed back to the service's write-back method. The test then reads the model's
 * symbols to see which entries changed. The same coerced-value numbers go through both services.
 */
using System.Collections.ObjectModel;
using NationalInstruments.DAQmx.SystemDesign.SystemDiagram;
using NationalInstruments.DAQmx.SystemDesign.SystemModel;
using NationalInstruments.DAQmx.SystemDesigner.Controls;
using NationalInstruments.DAQmx.SystemDesigner.Plugin.Resources;
using NationalInstruments.SourceModel;
using NationalInstruments.SystemManagement;
using Xunit;
using static NationalInstruments.DAQmx.SystemDesigner.Controls.TableCommon;

namespace NationalInstruments.DAQmx.SystemDesign.Plugin.Tests.Diagram
{
    /// <summary>
    /// The rules behind the power-up and powered-sensor windows (which need WPF): what the rows are made of, how the
    /// user's rows are written back, and which read-back values count as coerced.
    /// </summary>
    public class CommandsRuleTests
    {
        /// <summary>
        /// Target types for CommandsHost.Call: the static AO and pull-up/pull-down rows go through
        /// the power-up service, the bank rows through the sensor service.
        /// </summary>
        private static readonly Type PowerUp = typeof(DaqPowerUpStatesCommandContentService);
        private static readonly Type SensorPower = typeof(DaqPoweredSensorStatesCommandContentService);

        [Fact]
        public void CoercedValuesAreTheRowsWhoseReadBackValueDiffersBeyondTheTolerance()
        {
            double[] requested = { 1.0, 2.0, 3.0, 4.0 };
            // The read-back values differ from the requested ones by 0.00004, about 0.0001, 0 and
            // 0.1. The expected indices 1 and 3 put the tolerance above 0.00004 and at or below
            // about 0.0001, and show that an exact match is never coerced.
            double[] readBack = { 1.00004, 2.0001, 3.0, 3.9 };
            // The static AO and the sensor power windows compare their rows' values with the tolerance of their values.
            var choice = new SelectorList(new[] { LocalizedStrings.Voltage }, 0);
            // Both lists carry the same name and selector in every row, so only the value
            // comparison can decide. The requested rows are the first argument and the read-back
            // rows the second.
            var ao = CommandsHost.Call(PowerUp, "FindCoercedValuesIndices", new[] { typeof(IList<AnalogPowerUpChannelState>), typeof(IList<AnalogPowerUpChannelState>) }, new object[]
            {
                requested.Select(v => new AnalogPowerUpChannelState("ao", choice, new PhysicalValue(v, Units.Volt))).ToList(),
                readBack.Select(v => new AnalogPowerUpChannelState("ao", choice, new PhysicalValue(v, Units.Volt))).ToList(),
            });
            Assert.Equal(new[] { 1, 3 }, (SortedSet<int>)ao);
            // The sensor rows carry a second selector, equal on both sides here, and must give the
            // same indices as the AO rows.
            var sensor = CommandsHost.Call(SensorPower, "FindCoercedValuesIndices", new[] { typeof(IList<PoweredSensorState>), typeof(IList<PoweredSensorState>) }, new object[]
            {
                requested.Select(v => new PoweredSensorState("B-p", choice, new PhysicalValue(v, Units.Volt), choice)).ToList(),
                readBack.Select(v => new PoweredSensorState("B-p", choice, new PhysicalValue(v, Units.Volt), choice)).ToList(),
            });
            Assert.Equal(new[] { 1, 3 }, (SortedSet<int>)sensor);
        }

        [Fact]
        public void PullUpPullDownChoicesArePerPortAndWrittenBackToEveryLineOfThatPortOnly()
        {
            // Five lines over three ports. port1's name is a prefix of port10's, so the final
            // assertion holds only if ports are matched by whole name.
            using var document = DiagramHost.Open("NIUSB6509_72FF USB1 DigitalPullUpPullDownLines=[\"port0/line0\",\"port0/line1\",\"port1/line0\",\"port10/line0\",\"port10/line1\"]"
                + " DigitalPullUpPullDownStates=[\"PullDown\",\"PullDown\",\"PullDown\",\"PullUp\",\"PullUp\"]");
            var usb = document.Find("USB1");

            // One row per port, showing the port's first line.
            var rows = (IList<PullUpPullDownState>)CommandsHost.Call(PowerUp, "CreatePullUpPullDownStateProperties", new[] { typeof(ISystemModelContent) }, new object[] { usb });
            // One row per port, in order of first appearance, each showing its port's first line:
            // port10 shows PullUp from port10/line0.
            Assert.Equal(new[] { ("port0", LocalizedStrings.PullDown), ("port1", LocalizedStrings.PullDown), ("port10", LocalizedStrings.PullUp) },
                rows.Select(r => (r.PortName, r.InputBiasing.SelectedItem)));

            // port1's choice must not reach the lines of port10.
            rows[1].InputBiasing.SelectedItem = LocalizedStrings.PullUp;
            // The two later ports swap their choices, port1 to PullUp and port10 to PullDown,
            // while port0 is left untouched.
            rows[2].InputBiasing.SelectedItem = LocalizedStrings.PullDown;
            CommandsHost.Call(PowerUp, "SetPowerUpStateAsync", new[] { typeof(ISystemModelContent), typeof(IList<PullUpPullDownState>) }, new object[] { usb, rows });
            // Traced per line: both port0 lines keep PullDown, port1/line0 takes PullUp, and both
            // port10 lines take PullDown.
            Assert.Equal(new[] { DigitalPullUpPullDownEnum.PullDown, DigitalPullUpPullDownEnum.PullDown, DigitalPullUpPullDownEnum.PullUp, DigitalPullUpPullDownEnum.PullDown, DigitalPullUpPullDownEnum.PullDown },
                usb.GetValue(DAQmxSymbols.DigitalPullUpPullDownStates));
        }

        [Fact]
        public void SensorPowerRowsAreWrittenBackToTheBankTheyWereReadFromEvenWhenOneBankAliasContainsTheOther()
        {
            using var document = DiagramHost.Open("NIFD11603_7945 FD1");
            var banks = document.Find("FD1").GetFieldDAQBanks().Cast<SystemModelProcess>().ToList();
            // Gives a bank an alias and two enabled sensor-power lines, each with range 0 to 24
            // and DC selected. The first line supports AC and DC, the second DC only, so their
            // rows get different type lists.
            void Bank(SystemModelProcess bank, string alias, params double[] values)
            {
                bank.SetValue(DiscoverySymbols.HardwareAlias, alias);
                bank.SetValue(DAQmxSymbols.SensorPowerLines, new[] { "pwr0", "pwr1" });
                bank.SetValue(DAQmxSymbols.SensorPowerEnabledStates, new[] { true, true });
                bank.SetValue(DAQmxSymbols.SensorPowerValues, values);
                bank.SetValue(DAQmxSymbols.SensorPowerMinValue, new[] { 0.0, 0.0 });
                bank.SetValue(DAQmxSymbols.SensorPowerMaxValue, new[] { 24.0, 24.0 });
                bank.SetValue(DAQmxSymbols.SensorPowerTypes, new[] { SensorPowerTypesEnum.DC, SensorPowerTypesEnum.DC });
                bank.SetValue(DAQmxSymbols.SensorPowerSupportedTypes, new[] { (int)(SensorPowerTypeBitmasksEnum.AC | SensorPowerTypeBitmasksEnum.DC), (int)SensorPowerTypeBitmasksEnum.DC });
            }
            Bank(banks[0], "FD1-B10", 5, 6);
            // FD1-B1 is a prefix of FD1-B10 and belongs to the second bank, so bank order and
            // alias order disagree. The distinct values (5, 6 and 1, 2) show afterwards which bank
            // each row reached.
            Bank(banks[1], "FD1-B1", 1, 2);

            // The window lists the device's banks by alias, one row per powered line, with the types each line supports.
            var contents = (IList<ISystemModelContent>)CommandsHost.Call(SensorPower, "GetAssociatedContents", new[] { typeof(ISystemModelContent) }, new object[] { document.Find("FD1") });
            // The contents come back sorted by alias, B1 before B10, the reverse of the device's
            // bank order.
            Assert.Equal(new[] { banks[1], banks[0] }, contents);
            var rows = (ObservableCollection<PoweredSensorState>)CommandsHost.Call(SensorPower, "CreatePoweredSensorStateProperties", new[] { typeof(IEnumerable<ISystemModelContent>) }, new object[] { contents });
            // Each channel name is the bank alias, a dash and the line name, two rows per bank in
            // the contents' order.
            Assert.Equal(new[] { "FD1-B1-pwr0", "FD1-B1-pwr1", "FD1-B10-pwr0", "FD1-B10-pwr1" }, rows.Select(r => r.ChannelName));
            // FD1-B1-pwr0 reads the AC|DC bitmask, so it lists both types; DC is selected from
            // SensorPowerTypes.
            Assert.Equal(new[] { LocalizedStrings.AC, LocalizedStrings.DC }, rows[0].PowerType.Items);
            Assert.Equal(LocalizedStrings.DC, rows[0].PowerType.SelectedItem);

            // The edits hit one row in each bank: row 1 is FD1-B1-pwr1 and row 3 is FD1-B10-pwr1.
            rows[1].PhysicalValue.Value = 12;
            rows[3].EnabledState.SelectedItem = LocalizedStrings.SensorPowerDisabled;
            CommandsHost.Call(SensorPower, "SetSensorPowerValueAsync", new[] { typeof(IList<ISystemModelContent>), typeof(IList<PoweredSensorState>) }, new object[] { contents, rows });
            // B1 takes only the new pwr1 value and keeps its enabled states; B10 keeps its values
            // and has only pwr1 disabled.
            Assert.Equal(new[] { 1.0, 12.0 }, banks[1].GetValue(DAQmxSymbols.SensorPowerValues));
            Assert.Equal(new[] { true, true }, banks[1].GetValue(DAQmxSymbols.SensorPowerEnabledStates));
            Assert.Equal(new[] { 5.0, 6.0 }, banks[0].GetValue(DAQmxSymbols.SensorPowerValues));
            Assert.Equal(new[] { true, false }, banks[0].GetValue(DAQmxSymbols.SensorPowerEnabledStates));
        }
    }
}
