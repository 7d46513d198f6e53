using System;
using System.Linq;
using NationalInstruments.DAQmx.SystemDesign.SystemModel;
using NationalInstruments.DAQmx.SystemDesigner.Plugin.Resources;
using NationalInstruments.SourceModel;
using NationalInstruments.SourceModel.Persistence;
using NationalInstruments.SystemModel;
using NationalInstruments.Tools;
using NationalInstruments.Restricted;

namespace NationalInstruments.DAQmx.SystemDesign.SystemModel
{
    /// <summary>
    /// C Series specific helper for the catalog system definition object builder.
    /// </summary>
    internal class CSeriesFpgaSdHelper
    {
        private static readonly string _crioAssemblyName = "NationalInstruments.CompactRio.SystemDesign";
        private static readonly string _crioNamespaceUrl = "{http://www.ni.com/CompactRio/SystemModel}";

        private readonly ICatalogItemBuilder _catalogBuilder;

        /// <summary>
        /// Scanned once, on first use, across the assemblies loaded at that moment. An assembly
        /// loaded later is not seen, so the result stays fixed for the life of the process.
        /// </summary>
        private static Lazy<bool> _crioContentAvailable = new Lazy<bool>(() =>
            AppDomain.CurrentDomain.GetAssemblies().Any((assembly) => assembly.GetName().Name == _crioAssemblyName));

        private static bool CrioContentAvailable => _crioContentAvailable.Value;

        /// <summary>
        /// Constructs an instance.
        /// </summary>
        /// <param name="catalogBuilder">Catalog builder with which to interface.</param>
        internal CSeriesFpgaSdHelper(ICatalogItemBuilder catalogBuilder)
        {
            _catalogBuilder = catalogBuilder;
        }

        /// <summary>
        /// Adds FPGA internals if available to the CSeries module.
        /// </summary>
        /// <param name="moduleProcess">The CSeries module process to be augmented.</param>
        /// <param name="moduleType">The type of CSeries module that is being modified. This type should be the hardware part number with hyphens replaced with underscores.</param>
        /// <param name="labelName">The module label name.</param>
        /// <returns>True if internals were added, otherwise false.</returns>
        internal bool TryAddFpgaInternals(IProcess moduleProcess, string moduleType, string labelName)
        {
            // Without the controller content package nothing is changed, not even the label, and
            // every module keeps its plain DAQ definition.
            if (!CrioContentAvailable)
            {
                return false;
            }

            // The label is set before the lookup, so a module whose internals item is missing
            // still keeps this label after the method returns false.
            _catalogBuilder.SetValue(moduleProcess, Symbols.LabelName, labelName);

            try
            {
                IModuleHighLevelHelper moduleHelper = _catalogBuilder.GetHighLevelHelper<IModuleHighLevelHelper>();

                string internalsCatalogName = GetInternalsCatalogName(moduleType);
                string internalsProcessName = GetInternalsProcessName(moduleType);

                var internalsProcess = (IProcess)_catalogBuilder.InstantiateCatalogItem(internalsCatalogName, internalsProcessName);
                moduleHelper.AddInternalsProcess(moduleProcess, internalsProcess);

                return true;
            }
            catch (InvalidOperationException)
            {
                // Catalog item doesn't exist
                return false;
            }
        }

        /// <summary>
        /// Keys use underscores, as in "NI_9421", and must match the moduleType the catalog items
        /// pass in exactly.
        /// </summary>
        private static string GetInternalsProcessName(string moduleType)
        {
            switch (moduleType)
            {
                case "NI_9215":
                case "NI_9201":
                case "NI_9205":
                case "NI_9206":
                case "NI_9221":
                    return "C Series Voltage Input Module";
                case "NI_9203":
                    return "C Series Current Input Module";
                case "NI_9401":
                case "NI_9425":
                case "NI_9426":
                case "NI_9476":
                case "NI_9477":
                case "NI_9478":
                    return "C Series Digital Module";
                case "NI_9263":
                case "NI_9264":
                case "NI_9269":
                    return "C Series Voltage Output Module";
                case "NI_9265":
                case "NI_9266":
                    return "C Series Current Output Module";
                case "NI_9213":
                case "NI_9214":
                    return "C Series Temperature Input Module";
                // Unlisted types such as NI_9421, NI_9472 and NI_9481 fall through to "Mod".
                default:
                    return "Mod";
            }
        }

        private static string GetInternalsCatalogName(string moduleType)
        {
            // The namespace URL already includes the braces, giving the expanded
            // "{namespace}local" XName form.
            return _crioNamespaceUrl + moduleType + ".Function";
        }
    }
}
