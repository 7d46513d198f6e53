using System;

namespace NationalInstruments.DAQmx.SystemDesign.SystemModel
{
    /// <summary>
    /// Power-up state of a digital line. The values are the integers the driver property bag
    /// holds for a line (read and written through a cast to int).
    /// </summary>
    public enum DigitalPowerUpStatesEnum
    {
        /// <summary>The line drives low at power up.</summary>
        Low = 0,

        /// <summary>The line drives high at power up.</summary>
        High = 1,

        /// <summary>The line is not driven at power up.</summary>
        Tristate = 2
    }

    /// <summary>
    /// Logic family (output voltage level) that applies to every digital power-up line of a
    /// device. Read and written through a cast to int.
    /// </summary>
    public enum DigitalPowerUpStateLogicFamilyEnum
    {
        /// <summary>2.5 V logic.</summary>
        LogicFamily2Point5V = 0,

        /// <summary>3.3 V logic, the default of the model symbol.</summary>
        LogicFamily3Point3V = 1,

        /// <summary>5 V logic.</summary>
        LogicFamily5V = 2
    }

    /// <summary>
    /// Input biasing of a digital line. Read and written through a cast to int.
    /// </summary>
    public enum DigitalPullUpPullDownEnum
    {
        /// <summary>The line is pulled up.</summary>
        PullUp = 0,

        /// <summary>The line is pulled down, the default of the model symbol.</summary>
        PullDown = 1
    }

    /// <summary>
    /// Power-up output type of a static analog output line. Each value is the bit position of
    /// the same type in <see cref="StaticAoPowerUpStatesBitmasksEnum"/>.
    /// </summary>
    public enum StaticAoPowerUpStatesEnum
    {
        /// <summary>The line outputs a current.</summary>
        Current = 0,

        /// <summary>The line outputs a voltage.</summary>
        Voltage = 1,

        /// <summary>The line is not driven.</summary>
        HighImpedance = 2
    }

    /// <summary>
    /// The output types a static analog output line supports, one bit per type. For example a
    /// current-only line reports 1, a voltage-only line 2 and a line supporting all three 7.
    /// </summary>
    [Flags]
    public enum StaticAoPowerUpStatesBitmasksEnum
    {
        /// <summary>Current output is supported.</summary>
        Current = 1,

        /// <summary>Voltage output is supported.</summary>
        Voltage = 2,

        /// <summary>High impedance is supported.</summary>
        HighImpedance = 4
    }

    /// <summary>
    /// Type of power a sensor power line supplies. Each value is the bit position of the same
    /// type in <see cref="SensorPowerTypeBitmasksEnum"/>.
    /// </summary>
    public enum SensorPowerTypesEnum
    {
        /// <summary>Alternating current power.</summary>
        AC = 0,

        /// <summary>Direct current power.</summary>
        DC = 1,

        /// <summary>Bipolar direct current power.</summary>
        BipolarDC = 2
    }

    /// <summary>
    /// The power types a sensor power line supports, one bit per type, listed in value order
    /// (AC, then DC, then bipolar DC).
    /// </summary>
    [Flags]
    public enum SensorPowerTypeBitmasksEnum
    {
        /// <summary>AC power is supported.</summary>
        AC = 1,

        /// <summary>DC power is supported.</summary>
        DC = 2,

        /// <summary>Bipolar DC power is supported.</summary>
        BipolarDC = 4
    }

    /// <summary>
    /// State of a device LED. The driver holds it as an unsigned integer.
    /// </summary>
    public enum LedStateEnum
    {
        /// <summary>The LED is off.</summary>
        Off = 0,

        /// <summary>The LED is solid green.</summary>
        SolidGreen = 1,

        /// <summary>The LED is solid yellow.</summary>
        SolidYellow = 2,

        /// <summary>The LED blinks green.</summary>
        BlinkingGreen = 3,

        /// <summary>The LED blinks yellow.</summary>
        BlinkingYellow = 4
    }

    /// <summary>
    /// Result of the last reservation of a network device, as the driver reports it in its last
    /// reservation status (0 when no result is known, 7000 when this host holds the device).
    /// </summary>
    public enum ReservationStatusEnum
    {
        /// <summary>No reservation result is known.</summary>
        Unknown = 0,

        /// <summary>The device is reserved by this host.</summary>
        ByCurrentHost = 7000
    }

    /// <summary>
    /// Reservation change requested of the driver for a network device. The type's default, 0,
    /// requests nothing.
    /// </summary>
    public enum RequestedReservationStatusEnum
    {
        /// <summary>Reserve the device for this host, even when another host holds it.</summary>
        ForceReserve = 1,

        /// <summary>Release the device.</summary>
        Unreserve = 2
    }

    /// <summary>
    /// How a line of a synchronization cable is reserved. The driver holds it as an unsigned
    /// integer.
    /// </summary>
    public enum SyncReservationType : uint
    {
        /// <summary>The line is routed automatically, the choice shown when none is stored.</summary>
        AutoRouted = 0,

        /// <summary>The line is reserved exclusively and routed by hand.</summary>
        Exclusive = 1
    }

    /// <summary>
    /// Type of a synchronization link a device connects to. The driver holds it as an unsigned
    /// integer.
    /// </summary>
    public enum SyncLinkType : uint
    {
        /// <summary>An RTSI cable link.</summary>
        Rtsi = 1
    }
}
