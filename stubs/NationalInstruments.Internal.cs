// Stand-in for the host application's NationalInstruments.Internal namespace: only what the plug-in calls.
namespace NationalInstruments.Internal
{
    /// <summary>Bus code 2 (USB) under the name some items use.</summary>
    public static class ObjectTypes
    {
        public const int DaqMX = 2;
    }
}
