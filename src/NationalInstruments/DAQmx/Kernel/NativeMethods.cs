using System.Runtime.InteropServices;

namespace NationalInstruments.DAQmx.Kernel
{
    /// <summary>
    /// Entry points of the DAQmx driver library. The driver is a device's software and is not part of this
    /// project; nothing here calls these unless a driver is installed.
    /// </summary>
    internal static class NativeMethods
    {
        private const string DriverLibrary = "daqmx";

        [DllImport(DriverLibrary)]
        public static extern int DAQmxGetReadPowerSupplyFaultChans(nuint taskHandle, [Out] byte[] data, uint bufferSize);

        [DllImport(DriverLibrary)]
        public static extern int DAQmxGetReadPowerSupplyFaultChansExist(nuint taskHandle, out int data);

        [DllImport(DriverLibrary)]
        public static extern int DAQmxGetReadInputLimitsFaultChans(nuint taskHandle, [Out] byte[] data, uint bufferSize);

        [DllImport(DriverLibrary)]
        public static extern int DAQmxGetReadInputLimitsFaultChansExist(nuint taskHandle, out int data);

        [DllImport(DriverLibrary)]
        public static extern int DAQmxGetReadOvercurrentChans(nuint taskHandle, [Out] byte[] data, uint bufferSize);

        [DllImport(DriverLibrary)]
        public static extern int DAQmxGetReadOvercurrentChansExist(nuint taskHandle, out int data);
    }
}
