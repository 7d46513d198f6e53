using NationalInstruments.DAQmx.SystemDesign.SystemModel;
using NationalInstruments.SourceModel;
using System.ComponentModel;

namespace NationalInstruments.DAQmx.SystemDesign.SystemDiagram
  {
  /// <summary>
  /// Data item abstraction used to populate a selection list for RTSI cable connectivity.
  /// </summary>
  internal class RtsiDeviceSelectionDataItem : INotifyPropertyChanged
    {
    private bool _attached;
    private bool _canAttach;

    /// <summary>
    /// Constructs a new instance of <see cref="RtsiDeviceSelectionDataItem"/>.
    /// </summary>
    public RtsiDeviceSelectionDataItem(ISystemModelContent device, ISystemModelContent rtsiCable, bool isAttached, bool canAttach)
      {
      // Device must be non-null, because DeviceName is read from it at the end of the constructor.
      Device = device;
      RtsiCable = rtsiCable;
      // Set through the properties; PropertyChanged has no subscribers yet, so nothing is
      // notified.
      IsAttached = isAttached;
      CanAttach = canAttach;
      // Captured once, so a later rename of the device does not change this item.
      DeviceName = Device.GetUserAlias();
      }

    /// <summary>
    /// Raised when a property value changes.
    /// </summary>
    public event PropertyChangedEventHandler PropertyChanged;

    /// <summary>
    /// Represents a device that can be attached to a RTSI cable content.
    /// </summary>
    public ISystemModelContent Device
      {
      get;
      }

    /// <summary>
    /// The RTSI cable that's connected to the <see cref="Device"/>.
    /// </summary>
    public ISystemModelContent RtsiCable
      {
      get;
      }

    /// <summary>
    /// The current name of the device. Backing field to prevent TypeSystem dependency.
    /// </summary>
    public string DeviceName
      {
      get;
      }

    /// <summary>
    /// Gets the product family of the device.
    /// </summary>
    public string ProductFamily => Device.AliasName;

    /// <summary>
    /// Gets the model name of the device.
    /// </summary>
    public string ModelName => Device.GetModelName();

    /// <summary>
    /// Gets or sets whether or not the device is attached.
    /// </summary>
    public bool IsAttached
      {
      get { return _attached; }
      set
        {
        // Setting the same value raises no PropertyChanged, so bindings are not refreshed
        // needlessly.
        if (value == _attached)
          return;
        _attached = value;
        this.PropertyChanged?.Invoke(this, new PropertyChangedEventArgs(nameof(IsAttached)));
        }
      }

    /// <summary>
    /// The attach state that will be assigned after changes have been deployed.
    /// </summary>
    public bool IsAttachPending
      {
      // Not observable: changing it raises no PropertyChanged, so a UI bound to it is not updated.
      get;
      set;
      }

    /// <summary>
    /// Whether the user is able to change the connection state. Used when the cable is actually on the physical card.
    /// </summary>
    public bool CanAttach
      {
      get { return _canAttach; }
      set
        {
        // Raises PropertyChanged only when the value actually changes.
        if (value == _canAttach)
          return;
        _canAttach = value;
        this.PropertyChanged?.Invoke(this, new PropertyChangedEventArgs(nameof(CanAttach)));
        }
      }

    /// <summary>
    /// Sees if the <see cref="RtsiDeviceSelectionDataItem"/> is equivalent to the given object.
    /// </summary>
    /// <remarks>
    /// If <paramref name="compareIsAttached"/> is false, ignores the comparison of the <see cref="IsAttached"/> states.
    /// </remarks>
    public bool IsEquivalentTo(RtsiDeviceSelectionDataItem other, bool compareIsAttached)
      {
      // Devices and cables are compared by reference. Passing false for compareIsAttached lets an
      // item with only a changed attach state still count as equivalent. Other must be non-null.
      return Device == other.Device &&
        DeviceName == other.DeviceName &&
        RtsiCable == other.RtsiCable && 
        (IsAttached == other.IsAttached || !compareIsAttached) &&
        CanAttach == other.CanAttach;
      }
    }
  }
