// Stand-in for the host application: the composition host that content reaches through its
// curator. The real host is not here; this one reads from a MEF export provider.
using System;
using System.ComponentModel.Composition.Hosting;

namespace NationalInstruments.Composition
{
    /// <summary>Gives the shared (one per host) exported values.</summary>
    public interface ICompositionHost
    {
        T GetSharedExportedValue<T>();

        /// <summary>Continues the awaiting method on a background (thread-pool) thread.</summary>
        System.Threading.Tasks.Task ContinueOnBackground(NationalInstruments.Core.AsyncTaskPriorityToken priority, string operationName);

        /// <summary>Continues the awaiting method on the host's UI context (the synchronization context the host was made on; none here: the caller's).</summary>
        System.Threading.Tasks.Task ContinueOnUI(NationalInstruments.Core.AsyncTaskPriorityToken priority, string operationName);
    }

    /// <summary>A composition host over a MEF export provider (for example a CompositionContainer).</summary>
    public class ExportProviderCompositionHost : ICompositionHost
    {
        public ExportProviderCompositionHost(ExportProvider exportProvider)
        {
            ExportProvider = exportProvider ?? throw new ArgumentNullException(nameof(exportProvider));
        }

        public ExportProvider ExportProvider { get; }

        public virtual T GetSharedExportedValue<T>() => ExportProvider.GetExportedValue<T>();

        private readonly System.Threading.SynchronizationContext _uiContext = System.Threading.SynchronizationContext.Current;

        public System.Threading.Tasks.Task ContinueOnBackground(NationalInstruments.Core.AsyncTaskPriorityToken priority, string operationName) =>
            System.Threading.Tasks.Task.Run(() => { });

        public System.Threading.Tasks.Task ContinueOnUI(NationalInstruments.Core.AsyncTaskPriorityToken priority, string operationName)
        {
            if (_uiContext == null || System.Threading.SynchronizationContext.Current == _uiContext)
            {
                return System.Threading.Tasks.Task.CompletedTask;
            }
            var switched = new System.Threading.Tasks.TaskCompletionSource<bool>();
            _uiContext.Post(_ => switched.SetResult(true), null);
            return switched.Task;
        }
    }
}
