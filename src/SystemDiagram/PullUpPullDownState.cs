using NationalInstruments.DAQmx.SystemDesigner.Controls;

namespace NationalInstruments.DAQmx.SystemDesign.SystemDiagram
{
    /// <summary>
    /// Holds the state of the power up ports
    /// </summary>
    public class PullUpPullDownState
    {
        /// <summary>
        /// Port name and biasing selection are fixed at construction.
        /// </summary>
        public PullUpPullDownState(string portName, SelectorList inputBiasing)
        {
            PortName = portName;
            InputBiasing = inputBiasing;
        }

        public string PortName { get; }

        public SelectorList InputBiasing { get; }
    }
}
