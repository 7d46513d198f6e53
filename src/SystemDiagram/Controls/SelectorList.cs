using System.Collections.Generic;
using System.ComponentModel;

namespace NationalInstruments.DAQmx.SystemDesigner.Controls
{
    /// <summary>
    /// A list of choices with one selected item, shown as a drop-down cell in a configuration
    /// table. The table writes the user's choice to <see cref="SelectedItem"/>.
    /// </summary>
    public class SelectorList : INotifyPropertyChanged
    {
        private string _selectedItem;

        /// <summary>
        /// Selects the item at <paramref name="selectedIndex"/>; an index of -1 selects nothing.
        /// </summary>
        public SelectorList(IList<string> items, int selectedIndex)
            : this(items, selectedIndex < 0 ? null : items[selectedIndex])
        {
        }

        public SelectorList(IList<string> items, string selectedItem)
        {
            Items = items;
            _selectedItem = selectedItem;
        }

        public event PropertyChangedEventHandler PropertyChanged;

        /// <summary>
        /// The choices, in the order they are offered.
        /// </summary>
        public IList<string> Items { get; }

        /// <summary>
        /// The chosen item, or null when nothing is selected. Raises PropertyChanged only when the
        /// choice really changes.
        /// </summary>
        public string SelectedItem
        {
            get => _selectedItem;
            set
            {
                if (value == _selectedItem)
                {
                    return;
                }

                _selectedItem = value;
                PropertyChanged?.Invoke(this, new PropertyChangedEventArgs(nameof(SelectedItem)));
            }
        }
    }
}
