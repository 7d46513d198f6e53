/*
 * Holds a cable name, a module reference and a button command for data binding. Only the cable
 * name raises PropertyChanged, and only when its value actually changes; the module and command
 * raise no notifications.
 */
using System.ComponentModel;
using System.Windows.Input;
using NationalInstruments.SourceModel;

namespace NationalInstruments.DAQmx.SystemDesign.SystemDiagram
{
    internal class ConnectedRtsiData : INotifyPropertyChanged
    {
        private string _cableName;

        public ConnectedRtsiData(string cableName, ICommand clickButtonCommand)
        {
            _cableName = cableName;
            ClickButtonCommand = clickButtonCommand;
        }

        public event PropertyChangedEventHandler PropertyChanged;

        public string CableName
        {
            get => _cableName;
            set
            {
                // Skipping equal values avoids redundant notifications, so assigning the same text
                // twice raises nothing.
                if (value == _cableName)
                {
                    return;
                }

                _cableName = value;
                PropertyChanged?.Invoke(this, new PropertyChangedEventArgs(nameof(CableName)));
            }
        }

        public ISystemModelContent Module { get; set; }

        public ICommand ClickButtonCommand { get; }
    }
}
