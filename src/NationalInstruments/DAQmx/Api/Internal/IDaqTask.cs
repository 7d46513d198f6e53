namespace NationalInstruments.DAQmx.Api.Internal
{
    /// <summary>
    /// A DAQmx task, implemented by the driver-backed task and by the test task.
    /// </summary>
    internal interface IDaqTask
    {
    }
}
