namespace NationalInstruments.DAQmx.Api.Internal
{
    /// <summary>
    /// Receives the warnings (positive status codes) that <see cref="DaqException.ThrowOnError"/> does not throw.
    /// </summary>
    internal interface ILogger
    {
        void Warn(int code, string message);
    }
}
