// Stand-in for the hardware driver: the measurement driver's own attribute ids in the system API's
// property bags. The real driver is not here; the ids are distinct numbers (above the common
// attributes of NationalInstruments.SystemApi.AttributeTag), each leaving room for an indexed run.
using NationalInstruments.SystemApi;

namespace NationalInstruments.DAQmx.SysAPI.Internal
{
    /// <summary>The measurement driver's attributes.</summary>
    public static class DAQSysAPITags
    {
        [AttributeValueType(typeof(bool))] public const AttributeTag AccessoryCJCSensorEnabled = (AttributeTag)0x10100;
        [AttributeValueType(typeof(int))] public const AttributeTag DeviceFamily = (AttributeTag)0x10200;
        [AttributeValueType(typeof(string))] public const AttributeTag DigitalPowerUpPhysChan0 = (AttributeTag)0x10300;
        [AttributeValueType(typeof(int))] public const AttributeTag DigitalPowerUpState0 = (AttributeTag)0x10400;
        [AttributeValueType(typeof(uint))] public const AttributeTag DigitalPowerUpStateCount = (AttributeTag)0x10500;
        [AttributeValueType(typeof(int))] public const AttributeTag DigitalPowerUpStateLogicFamily = (AttributeTag)0x10600;
        [AttributeValueType(typeof(uint))] public const AttributeTag DigitalPullUpPullDownCount = (AttributeTag)0x10700;
        [AttributeValueType(typeof(int))] public const AttributeTag DigitalPullUpPullDownState0 = (AttributeTag)0x10800;
        [AttributeValueType(typeof(uint))] public const AttributeTag LastReservationStatus = (AttributeTag)0x10900;
        [AttributeValueType(typeof(uint))] public const AttributeTag PoweredSensorCount = (AttributeTag)0x10A00;
        [AttributeValueType(typeof(bool))] public const AttributeTag PoweredSensorEnabled0 = (AttributeTag)0x10B00;
        [AttributeValueType(typeof(double))] public const AttributeTag PoweredSensorStateValue0 = (AttributeTag)0x10C00;
        [AttributeValueType(typeof(int))] public const AttributeTag PoweredSensorType0 = (AttributeTag)0x10D00;
        [AttributeValueType(typeof(uint))] public const AttributeTag RequestedReservationStatus = (AttributeTag)0x10E00;
        [AttributeValueType(typeof(uint))] public const AttributeTag StaticAOPowerUpStateCount = (AttributeTag)0x10F00;
        [AttributeValueType(typeof(int))] public const AttributeTag StaticAOPowerUpStateType0 = (AttributeTag)0x11000;
        [AttributeValueType(typeof(double))] public const AttributeTag StaticAOPowerUpStateValue0 = (AttributeTag)0x11100;
        [AttributeValueType(typeof(bool))] public const AttributeTag SupportTestPanel = (AttributeTag)0x11200;
    }
}
