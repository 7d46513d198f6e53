/*
 * Discards every warning it receives; DaqException.NullLogger holds one shared instance.
 */
namespace NationalInstruments.DAQmx.Api.Internal
{
	#region Documentation File Generator
	/// <exclude/>
	#endregion
    sealed class NullLogger : ILogger
    {
        public void Warn(int code, string message)
        {
        }
    }
}
