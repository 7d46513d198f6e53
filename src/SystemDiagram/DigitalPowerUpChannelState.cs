/*
 * Holds one power-up line entry as read-only values: the channel name, the port it belongs to, and
 * a SelectorList for the line's state, all fixed at construction.
 */
using NationalInstruments.DAQmx.SystemDesigner.Controls;

namespace NationalInstruments.DAQmx.SystemDesign.SystemDiagram
{
    /// <summary>
    /// holds the state of the power up channels
    /// </summary>
    public class DigitalPowerUpChannelState
    {
        public DigitalPowerUpChannelState(string channelName, string portName, SelectorList lineState)
        {
            ChannelName = channelName;
            PortName = portName;
            LineState = lineState;
        }

        public string ChannelName { get; }

        public string PortName { get; }

        public SelectorList LineState { get; }
    }
}
