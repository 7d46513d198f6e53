using NationalInstruments.DAQmx.SystemDesigner.Controls;

namespace NationalInstruments.DAQmx.SystemDesign.SystemDiagram
{
    /// <summary>
    /// State for Power up channel command in live view.
    /// </summary>
    public class AnalogPowerUpChannelState
    {
        /// <summary>
        /// Initializes an instance of <see cref="AnalogPowerUpChannelState"/>
        /// </summary>
        /// <param name="channelName">Channel name</param>
        /// <param name="configuration">Power up configuration list control</param>
        /// <param name="physicalValue">Power up voltage value</param>
        public AnalogPowerUpChannelState(string channelName, SelectorList configuration, PhysicalValue physicalValue)
        {
            // The channel name and configuration are fixed at construction. Only PhysicalValue can
            // be replaced later.
            ChannelName = channelName;
            Configuration = configuration;
            PhysicalValue = physicalValue;
        }

        /// <summary>
        /// Channel Name of the module.
        /// </summary>
        public string ChannelName { get; }

        /// <summary>
        /// Power up config list control.
        /// </summary>
        public SelectorList Configuration { get; }

        /// <summary>
        /// Power up physical value control.
        /// </summary>
        public PhysicalValue PhysicalValue { get; set; }
    }
}
