using System;
using System.Diagnostics.CodeAnalysis;
using System.Runtime.InteropServices;
using Native = NationalInstruments.DAQmx.Kernel.NativeMethods;

namespace NationalInstruments.DAQmx.Api.Internal
{
    /// <summary>
    /// Implements <see cref="IDaqTask"/>.
    /// </summary>
    internal sealed partial class DaqTask : IDisposable, IDaqTask
    {
        /// <summary>
        /// Defines a delegate that returns <see cref="Int32"/> for use with the GetFaultChans method. These represent
        /// any of the four GetAndValidateReadXChans methods.
        /// </summary>
        /// <param name="taskHandle">Task handle.</param>
        /// <param name="data">Array data to be filled.</param>
        /// <param name="dataBufferSize">Array size.</param>
        /// <returns>This DAQmx method returns <see cref="Int32"/>.</returns>
        private delegate int FaultChansDelegate(
            nuint taskHandle,
            [Out] byte[] data,
            uint dataBufferSize);

        /// <summary>
        /// Defines a delegate that returns <see cref="Int32"/> for use with the GetFaultChans method. These represent
        /// any of the four GetAndValidateReadXChans methods.
        /// </summary>
        /// <param name="taskHandle">Task handle.</param>
        /// <param name="data">Array data to be filled.</param>
        /// <returns>This DAQmx method returns <see cref="Int32"/>.</returns>
        private delegate int FaultChansExistDelegate(
            nuint taskHandle,
            out int data);

        /// <summary>
        /// Represents a null handle.
        /// </summary>
        public static readonly nuint NullHandle = nuint.Zero;

        /// <summary>
        /// Calls DAQmxGetReadPowerSupplyFaultChans.
        /// </summary>
        /// <param name="taskHandle">Task handle.</param>
        /// <param name="chansWithFault">Array of channels with power supply faults.</param>
        /// <param name="arraySize">Size of the array.</param>
        /// <returns>A DAQmxStatus whose value is equivalent to the returned Int32 value on success.</returns>
        [SuppressMessage(
            SuppressMessageCategory.Microsoft_Design,
            SuppressMessageCheckId.AvoidOutParameters,
            Justification = MessageTextResources.AvoidOutParametersInGeneratedCode)]
        private static int PowerSupplyFaultChans(
            nuint taskHandle,
            [Out] byte[] chansWithFault,
            uint arraySize)
        {
            // The status code from the native call is passed back unchanged; callers must check it
            // before trusting anything in chansWithFault, since on failure the buffer may hold
            // nothing useful.
            return Native.DAQmxGetReadPowerSupplyFaultChans(taskHandle, chansWithFault, arraySize);
        }

        /// <summary>
        /// Calls DAQmxGetReadPowerSupplyFaultChansExist.
        /// </summary>
        /// <param name="taskHandle">Task handle.</param>
        /// <param name="faultsExist">Whether or not power supply faults exist.</param>
        /// <returns>A DAQmxStatus whose value is equivalent to the returned Int32 value on success.</returns>
        [SuppressMessage(
            SuppressMessageCategory.Microsoft_Design,
            SuppressMessageCheckId.AvoidOutParameters,
            Justification = MessageTextResources.AvoidOutParametersInGeneratedCode)]
        private static int PowerSupplyFaultChansExist(nuint taskHandle, out int faultsExist)
        {
            // This wrapper has the same shape as FaultChansExistDelegate, a handle in and an int
            // flag out, so it can be passed wherever that delegate is expected. Changing the
            // parameter list would break that fit.
            return Native.DAQmxGetReadPowerSupplyFaultChansExist(taskHandle, out faultsExist);
        }

        /// <summary>
        /// Calls DAQmxGetReadInputLimitsFaultChans.
        /// </summary>
        /// <param name="taskHandle">Task handle.</param>
        /// <param name="chansWithFault">Array of channels with input limits faults.</param>
        /// <param name="arraySize">Size of the array.</param>
        /// <returns>A DAQmxStatus whose value is equivalent to the returned Int32 value on success.</returns>
        [SuppressMessage(
            SuppressMessageCategory.Microsoft_Design,
            SuppressMessageCheckId.AvoidOutParameters,
            Justification = MessageTextResources.AvoidOutParametersInGeneratedCode)]
        private static int InputLimitsFaultChans(
            nuint taskHandle,
            [Out] byte[] chansWithFault,
            uint arraySize)
        {
            // The byte array and uint size match FaultChansDelegate, so this wrapper can be handed
            // to shared fault-reading code in place of the power-supply or overcurrent versions.
            return Native.DAQmxGetReadInputLimitsFaultChans(taskHandle, chansWithFault, arraySize);
        }

        /// <summary>
        /// Calls DAQmxGetReadInputLimitsFaultChansExist.
        /// </summary>
        /// <param name="taskHandle">Task handle.</param>
        /// <param name="faultsExist">Whether input limits faults exist.</param>
        /// <returns>A DAQmxStatus whose value is equivalent to the returned Int32 value on success.</returns>
        [SuppressMessage(
            SuppressMessageCategory.Microsoft_Design,
            SuppressMessageCheckId.AvoidOutParameters,
            Justification = MessageTextResources.AvoidOutParametersInGeneratedCode)]
        private static int InputLimitsChansExist(nuint taskHandle, out int faultsExist)
        {
            // This call answers only whether any input-limits fault exists, without a buffer. It
            // can serve as a cheap check before fetching channel names through
            // InputLimitsFaultChans.
            return Native.DAQmxGetReadInputLimitsFaultChansExist(taskHandle, out faultsExist);
        }

        /// <summary>
        /// Calls DAQmxGetReadOvercurrentChans.
        /// </summary>
        /// <param name="taskHandle">Task handle.</param>
        /// <param name="chansWithFault">Array of channels with overcurrent faults.</param>
        /// <param name="arraySize">Size of the array.</param>
        /// <returns>A DAQmxStatus whose value is equivalent to the returned Int32 value on success.</returns>
        [SuppressMessage(
            SuppressMessageCategory.Microsoft_Design,
            SuppressMessageCheckId.AvoidOutParameters,
            Justification = MessageTextResources.AvoidOutParametersInGeneratedCode)]
        private static int OvercurrentFaultChans(
            nuint taskHandle,
            [Out] byte[] chansWithFault,
            uint arraySize)
        {
            // The native name here lacks the "Fault" found in the power-supply and input-limits
            // calls, so this wrapper's name does not match the function it calls. Keep it as
            // written when searching for or renaming the native entry point.
            return Native.DAQmxGetReadOvercurrentChans(taskHandle, chansWithFault, arraySize);
        }

        /// <summary>
        /// Calls DAQmxGetReadOvercurrentChansExist.
        /// </summary>
        /// <param name="taskHandle">Task handle.</param>
        /// <param name="faultsExist">Whether overcurrent faults exist.</param>
        /// <returns>A DAQmxStatus whose value is equivalent to the returned Int32 value on success.</returns>
        [SuppressMessage(
            SuppressMessageCategory.Microsoft_Design,
            SuppressMessageCheckId.AvoidOutParameters,
            Justification = MessageTextResources.AvoidOutParametersInGeneratedCode)]
        private static int OvercurrentChansExist(nuint taskHandle, out int faultsExist)
        {
            // As with the other Exist wrappers, faultsExist is an int rather than a bool because
            // the native function writes an integer flag. Callers convert it themselves, and
            // should read it only when the returned status shows success.
            return Native.DAQmxGetReadOvercurrentChansExist(taskHandle, out faultsExist);
        }
    }
}
