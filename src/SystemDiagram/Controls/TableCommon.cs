namespace NationalInstruments.DAQmx.SystemDesigner.Controls
{
    /// <summary>
    /// Types shared by the configuration table cells.
    /// </summary>
    public static class TableCommon
    {
        /// <summary>
        /// Units of a <see cref="PhysicalValue"/> shown in a configuration table. A value with no
        /// units, such as a high impedance output, uses <see cref="NoUnits"/>.
        /// </summary>
        public enum Units
        {
            NoUnits,
            Volt,
            Amp
        }
    }
}
