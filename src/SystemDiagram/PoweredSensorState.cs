using System;
using NationalInstruments.DAQmx.SystemDesigner.Controls;

namespace NationalInstruments.DAQmx.SystemDesign.SystemDiagram
{
    /// <summary>
    /// This class holds the results of the drivers calls of the Powered Sensors Dropdown.
    /// </summary>
    public class PoweredSensorState : IEquatable<PoweredSensorState>
    {
        public PoweredSensorState(string channelName, SelectorList enabledState, PhysicalValue physicalValue, SelectorList powerType)
        {
            ChannelName = channelName;
            EnabledState = enabledState;
            PowerType = powerType;
            PhysicalValue = physicalValue;
        }

        public string ChannelName { get; }

        public SelectorList EnabledState { get; }

        /// <summary>
        /// This is the only settable member, so a stored instance can change its equality result
        /// after comparison.
        /// </summary>
        public PhysicalValue PhysicalValue { get; set; }

        public SelectorList PowerType { get; }

        /// <summary>
        /// Check to see if two PoweredSensorState objects are equal
        /// </summary>
        /// <param name="other">The other object that should be compared to.</param>
        public bool Equals(PoweredSensorState other)
        {
            // Compares selected items and the numeric value rather than the selector lists
            // themselves; a null other or null member throws instead of returning false.
            return ChannelName.Equals(other.ChannelName) && EnabledState.SelectedItem.Equals(other.EnabledState.SelectedItem)
                   && PhysicalValue.Value == other.PhysicalValue.Value && PowerType.SelectedItem.Equals(other.PowerType.SelectedItem);
        }
    }
}
