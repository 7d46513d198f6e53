namespace NationalInstruments.DAQmx.Api.Ccl
{
    /// <summary>
    /// One counter output pulse given by its high and low times, in seconds.
    /// </summary>
    internal struct CtrTime
    {
        public double HighTime;
        public double LowTime;
    }
}
