/*
 * Reports alias problems for processes on a system diagram. An invalid name gets an error, and a
 * duplicate alias between two modules under the same chassis gets a warning. Each accepted check
 * records the process against its alias in a cache of weak references, so a later check of another
 * process with that alias can find it. The result for a process therefore depends on which
 * processes were checked earlier and whether they are still alive.
 */
using System.Collections.Generic;
using System.Linq;
using NationalInstruments.DAQmx.NameValidation;
using NationalInstruments.DAQmx.SystemDesign.SystemModel;
using NationalInstruments.SourceModel;
using NationalInstruments.SystemModel;

namespace NationalInstruments.DAQmx.SystemDesign.SystemDiagram
{
    /// <summary>
    /// Error detector implementation class for harware aliases.
    /// </summary>
    internal class DaqHardwareAliasChecker : ErrorDetector
    {
        /// <summary>
        /// Weak references keep the cache from holding processes alive; an entry whose target has
        /// been collected fails TryGetTarget and is simply overwritten.
        /// </summary>
        private readonly Dictionary<string, System.WeakReference<IProcess>> _aliasCache = new();

        protected override void CheckCore(IProcess process, IErrorReporter reporter)
        {
            // Content on any other definition type is ignored and never cached.
            if (!IsContentOnDesignDiagram(process))
            {
                return;
            }

            string userAlias = process.GetUserAlias();
            // Invalid aliases are reported and not cached, so they never count as duplicates of
            // later processes.
            if (NameValidator.ValidateName(userAlias, NameValidationType.Device) != NameValidationErrorCode.NoError)
            {
                reporter.SetErrorOnResource(process, DaqHardwareAliasCheckerErrorMessage.InvalidAlias);
                return;
            }

            IProcess existingProcess = null;
            // A hit on the same process is not a conflict and only refreshes the entry.
            if (_aliasCache.TryGetValue(userAlias, out var processRef) &&
                processRef.TryGetTarget(out existingProcess) &&
                existingProcess != process)
            {
                // The first chassis among the ancestors, or null when there is none.
                var chassis = process.AncestorContent.OfKind<ChassisKind>().FirstOrDefault();
                
                // If the alias already exists in the same tree under the same chassis, and both contents are
                // CompactDaq or TestScale modules, then set a warning on the content's alias.
                if (process.Tree.SelfAndDescendantContent.Contains(existingProcess) &&
                    existingProcess.GetUserAlias().Equals(userAlias) &&
                    existingProcess.IsUnderChassis(chassis) &&
                    process.IsCompactDaqOrTestScaleModuleKind() &&
                    existingProcess.IsCompactDaqOrTestScaleModuleKind())
                {
                    reporter.SetWarningOnResource(process, DaqHardwareAliasCheckerErrorMessage.DuplicateAlias);
                    return;
                }

                // When the earlier holder no longer qualifies as a duplicate (another tree, a
                // changed alias, another chassis or another kind), its entry is dropped and the
                // current process takes the alias.
                _aliasCache.Remove(userAlias);
            }

            // Skipped after a warning, so in that case the earlier process stays the cached owner
            // and later processes keep being compared against it.
            _aliasCache[userAlias] = new System.WeakReference<IProcess>(process);
        }

        /// <summary>
        /// Checks if the content is on DesignDiagram.
        /// </summary>
        private bool IsContentOnDesignDiagram(IProcess process)
        {
            // The direct cast throws if the process is not an Element; its definition type is
            // compared with the system diagram definition keyword.
            return ((Element) process).Definition.ModelDefinitionType ==
                   (BindingKeyword) "NationalInstruments.SystemDesigner.SystemDiagram."
                   + "SystemDiagramDefinition";
        }
    }
}
