// Stand-in for the host application: launching the hardware configuration utility. The real host is
// not here; there is no process start here, so a launch is recorded (argument and wait limit).
using System.Collections.Generic;
using System.Linq;
using System.Threading.Tasks;
using NationalInstruments.Composition;
using NationalInstruments.SourceModel;
using NationalInstruments.SystemManagement;

namespace NationalInstruments.SystemDiagram.Design.Activity
{
    /// <summary>Starts the hardware configuration utility.</summary>
    public static class NiMaxLauncherUtilities
    {
        private static readonly List<(string Argument, int TimeoutMilliseconds)> _launches = new List<(string, int)>();

        /// <summary>
        /// The utility's argument that opens <paramref name="content"/>'s hardware (its hardware alias), or null when the
        /// content has no discovered hardware alias.
        /// </summary>
        public static Task<string> FormatMaxArgumentAsync(ICompositionHost host, ISystemModelContent content)
        {
            var discoveryContent = content.FindMatchingDiscoveryContent() ?? content;
            string alias = discoveryContent.GetValue(DiscoverySymbols.HardwareAlias);
            return Task.FromResult(string.IsNullOrEmpty(alias) ? null : alias);
        }

        /// <summary>Starts the utility with <paramref name="argument"/>, waiting at most <paramref name="timeoutMilliseconds"/> for it to start.</summary>
        public static Task LaunchApplicationAsync(string argument, int timeoutMilliseconds)
        {
            lock (_launches)
            {
                _launches.Add((argument, timeoutMilliseconds));
            }
            return Task.CompletedTask;
        }

        /// <summary>The launches requested, oldest first.</summary>
        public static IReadOnlyList<(string Argument, int TimeoutMilliseconds)> Launches
        {
            get { lock (_launches) { return _launches.ToList(); } }
        }
    }
}
