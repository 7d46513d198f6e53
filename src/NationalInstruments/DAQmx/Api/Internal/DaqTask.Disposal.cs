using System;

namespace NationalInstruments.DAQmx.Api.Internal
{
    internal sealed partial class DaqTask
    {
        /// <summary>
        /// The task holds no handle of its own (its wrappers take the handle as an argument), so there is nothing to release.
        /// </summary>
        public void Dispose()
        {
            GC.SuppressFinalize(this);
        }
    }
}
