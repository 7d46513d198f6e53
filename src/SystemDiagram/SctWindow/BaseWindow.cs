using System.Windows;

namespace NationalInstruments.DAQmx.SystemDesigner.SctWindow
{
    /// <summary>
    /// A dialog window that is shown modal to an owner window and centred on it.
    /// </summary>
    public class BaseWindow : Window
    {
        public BaseWindow()
        {
            WindowStartupLocation = WindowStartupLocation.CenterOwner;
            ShowInTaskbar = false;
        }

        /// <summary>
        /// Shows the window modal to <paramref name="owner"/> and returns when it closes;
        /// <see cref="Window.DialogResult"/> then tells how it was closed.
        /// </summary>
        public void ShowModal(Window owner)
        {
            Owner = owner;
            ShowDialog();
        }
    }
}
