using System;

namespace NationalInstruments.DAQmx.SystemDesigner.SctWindow
{
    /// <summary>
    /// Tells which row item of a <see cref="ConfigurationWindow"/> table the user changed.
    /// </summary>
    public class DataGridItemChangedEventArgs : EventArgs
    {
        public DataGridItemChangedEventArgs(object dataItem)
        {
            DataItem = dataItem;
        }

        /// <summary>
        /// The row item whose cell was edited.
        /// </summary>
        public object DataItem { get; }
    }
}
