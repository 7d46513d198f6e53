using NationalInstruments.Hosting;
using NationalInstruments.SourceModel;

namespace NationalInstruments.DAQmx.SystemDesign.Plugin.Tests.Diagram
{
    /// <summary>System documents (system file lines) over the shared test host.</summary>
    internal static class DiagramHost
    {
        /// <summary>A document of the lines (one element each, as in a system file); its builders ran into its own registry.</summary>
        public static SystemDocument Open(params string[] lines) => SystemDocument.Parse(TestHost.Plugin, string.Join("\n", lines));

        public static IProcess Get(this SystemDocument document, string alias) => (IProcess)document.Find(alias);

        /// <summary>The one service of type <typeparamref name="T"/> registered for the element's kind (or a base kind).</summary>
        public static T Single<T>(this SystemDocument document, string alias) where T : class => document.Get(alias).QueryService<T>().Single();
    }
}
