using System;
using System.Collections.Generic;
using System.ComponentModel;
using NationalInstruments.Controls;
using static NationalInstruments.DAQmx.SystemDesigner.Controls.TableCommon;

namespace NationalInstruments.DAQmx.SystemDesigner.Controls
{
    /// <summary>
    /// A number with units, shown as an editable cell in a configuration table. A range can be kept
    /// for each unit; a value the user enters is limited to the range of the current units.
    /// </summary>
    public class PhysicalValue : INotifyPropertyChanged
    {
        private readonly Dictionary<Units, Range<double>> _ranges = new Dictionary<Units, Range<double>>();
        private double _value;
        private Units _units;
        private bool _hasValue = true;

        /// <summary>
        /// The value is kept as given, so a value read from the device is shown as it is.
        /// </summary>
        public PhysicalValue(double value, Units units)
        {
            _value = value;
            _units = units;
        }

        public PhysicalValue(double value, Range<double> range, Units units)
            : this(value, units)
        {
            SetRange(range, units);
        }

        public event PropertyChangedEventHandler PropertyChanged;

        /// <summary>
        /// The number. Setting it limits it to the range kept for the current units, if any.
        /// </summary>
        public double Value
        {
            get => _value;
            set
            {
                if (_ranges.TryGetValue(_units, out var range))
                {
                    value = Math.Max(range.Minimum, Math.Min(range.Maximum, value));
                }

                if (value.Equals(_value))
                {
                    return;
                }

                _value = value;
                OnPropertyChanged(nameof(Value));
            }
        }

        /// <summary>
        /// The units of <see cref="Value"/>. Changing them selects the range kept for the new units
        /// for later edits; the value itself is not changed.
        /// </summary>
        public Units Units
        {
            get => _units;
            set
            {
                if (value == _units)
                {
                    return;
                }

                _units = value;
                OnPropertyChanged(nameof(Units));
            }
        }

        /// <summary>
        /// False marks the cell empty and not editable. The stored value is kept.
        /// </summary>
        public bool HasValue
        {
            get => _hasValue;
            set
            {
                if (value == _hasValue)
                {
                    return;
                }

                _hasValue = value;
                OnPropertyChanged(nameof(HasValue));
            }
        }

        /// <summary>
        /// Keeps <paramref name="range"/> as the limits for values in <paramref name="units"/>,
        /// replacing any range kept for those units before.
        /// </summary>
        public void SetRange(Range<double> range, Units units)
        {
            _ranges[units] = range;
        }

        private void OnPropertyChanged(string propertyName)
        {
            PropertyChanged?.Invoke(this, new PropertyChangedEventArgs(propertyName));
        }
    }
}
