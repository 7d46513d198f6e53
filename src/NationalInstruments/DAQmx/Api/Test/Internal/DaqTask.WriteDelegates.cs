/*
 * Declares the delegate shapes for write operations on the test DaqTask: array writes take a
 * per-channel sample count, an int auto-start flag, a timeout, a fill mode and the data, and
 * report samples written through an out parameter, while scalar writes take only auto-start,
 * timeout and one value.
 */
using NationalInstruments.DAQmx.Api.Ccl;
using NationalInstruments.DAQmx.Api.Internal.NativeSdk;
using NationalInstruments.DAQmx.Api.Internal;

namespace NationalInstruments.DAQmx.Api.Test.Internal
{
    partial class DaqTask : IDaqTask
    {
        public delegate void WriteCtrTimeDelegate(int numSampsPerChan, int autoStart, double timeout, FillMode dataLayout, CtrTime[] value, out int numSampsPerChanWritten);
        public delegate void WriteCtrTimeScalarDelegate(int autoStart, double timeout, CtrTime value);
        public delegate void WriteDigitalLinesDelegate(int numSampsPerChan, int autoStart, double timeout, FillMode dataLayout, byte[] writeArray, out int sampsPerChanWritten);
        public delegate void WriteDigitalScalarU32Delegate(int autoStart, double timeout, uint value);
        public delegate void WriteDigitalU16Delegate(int numSampsPerChan, int autoStart, double timeout, FillMode dataLayout, ushort[] writeArray, out int sampsPerChanWritten);
        public delegate void WriteDigitalU32Delegate(int numSampsPerChan, int autoStart, double timeout, FillMode dataLayout, uint[] writeArray, out int sampsPerChanWritten);
        public delegate void WriteDigitalU8Delegate(int numSampsPerChan, int autoStart, double timeout, FillMode dataLayout, byte[] writeArray, out int sampsPerChanWritten);
        /// <summary>
        /// Unlike the typed writes, this one takes its data as an untyped object and a count named
        /// numSamps instead of a per-channel count.
        /// </summary>
        public delegate void WriteRawDelegate(int numSamps, int autoStart, double timeout, object writeArray, out int sampsPerChanWritten);
    }
}
