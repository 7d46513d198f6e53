// Stand-in: the part of the host application that loads the plug-in and composes its MEF parts.
// The real host is not here; this one does the same steps in memory for the example and the tests.
using System;
using System.Collections.Generic;
using System.ComponentModel.Composition;
using System.ComponentModel.Composition.Hosting;
using System.Linq;
using System.Reflection;

namespace NationalInstruments.Hosting
{
    /// <summary>
    /// Stand-in for the host's licence service: it grants no licence, so every licensed part is refused.
    /// </summary>
    public sealed class LicenseService
    {
        public bool IsLicensed(string licenseIdentifier) => false;
    }

    /// <summary>
    /// Loads a plug-in assembly the way the host does: the types that load, the licence gate, then MEF.
    /// </summary>
    public sealed class PluginHost : IDisposable
    {
        public const string LicenseIdentifierKey = "LicenseIdentifier";

        private PluginHost(IReadOnlyList<Type> composedTypes, int refusedCount)
        {
            ComposedTypes = composedTypes;
            RefusedCount = refusedCount;
            Container = new CompositionContainer(new TypeCatalog(composedTypes), CompositionOptions.DisableSilentRejection);
        }

        /// <summary>The types handed to MEF.</summary>
        public IReadOnlyList<Type> ComposedTypes { get; }

        /// <summary>How many licensed parts the licence service refused.</summary>
        public int RefusedCount { get; }

        public CompositionContainer Container { get; }

        /// <summary>Composes the plug-in's loadable types, leaving out each part whose licence is refused.</summary>
        public static PluginHost Load(Assembly plugin, LicenseService licenses)
        {
            var loadable = LoadableTypes(plugin);
            var refused = loadable.Where(t => GetLicenseIdentifier(t) is string id && !licenses.IsLicensed(id)).ToList();
            return new PluginHost(loadable.Except(refused).ToList(), refused.Count);
        }

        /// <summary>Composes every loadable type of the plug-in (what a licensed host sees).</summary>
        public static PluginHost LoadAll(Assembly plugin) => new PluginHost(LoadableTypes(plugin), 0);

        /// <summary>The types of the assembly that load here (types deriving from classes that cannot load are left out).</summary>
        public static IReadOnlyList<Type> LoadableTypes(Assembly assembly)
        {
            try
            {
                return assembly.GetTypes();
            }
            catch (ReflectionTypeLoadException e)
            {
                return e.Types.Where(t => t != null).ToList();
            }
        }

        private static string GetLicenseIdentifier(Type type)
        {
            try
            {
                return type.GetCustomAttributes<PartMetadataAttribute>(false)
                    .FirstOrDefault(m => m.Name == LicenseIdentifierKey)?.Value as string;
            }
            catch (Exception e) when (e is TypeLoadException || e is System.IO.FileNotFoundException)
            {
                return null;
            }
        }

        public void Dispose() => Container.Dispose();
    }
}
