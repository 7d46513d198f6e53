namespace NationalInstruments.DAQmx.Api.Internal
{
    /// <summary>
    /// The driver's absolute time: whole seconds since 1 Jan 1904 UTC in msb, the fraction of a second
    /// as a share of 2^64 in lsb.
    /// </summary>
    internal struct CVITime
    {
        public long msb;
        public ulong lsb;
    }
}
