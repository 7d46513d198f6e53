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
    }
}
