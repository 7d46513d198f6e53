using NationalInstruments.DAQmx.SystemDesigner.Controls;

namespace NationalInstruments.DAQmx.SystemDesign.SystemDiagram
{
    /// <summary>
    /// Takes a selectorlist and the name of the object
    /// </summary>
    public class DigitalLogicLevelState
    {
        /// <summary>
        /// Name and value are fixed at construction; there are no setters.
        /// </summary>
        public DigitalLogicLevelState(string name, SelectorList value)
        {
            Name = name;
            Value = value;
        }

        public string Name { get; }

        public SelectorList Value { get; }
    }
}
