// Stand-in for the host application's NationalInstruments.SystemModel.Internal namespace: only what the plug-in calls.
namespace NationalInstruments.SystemModel.Internal
{
    /// <summary>Bus code 2 (USB) for hardware that is part of another device.</summary>
    public static class HardwareInstanceType
    {
        public const int SubHardware = 2;
    }
}
