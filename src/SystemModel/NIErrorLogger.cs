/*
 * Supplies hardware alias support for DAQ modules: a MEF-exported string resource provider whose
 * two message descriptors name invalid and duplicate alias errors, a name validator that hands
 * each requested name to the process's HardwareAliasService, a model-swap hook that reapplies the
 * alias before a swap, and a lock status provider that ties a module's lock state to the targets
 * under its chassis. The classes share no state, and each is reached separately through its
 * interface or base class.
 */
using System;
using System.ComponentModel.Composition;
using System.Linq;
using System.Resources;
using NationalInstruments.CommonModel;
using NationalInstruments.DAQmx.SystemDesigner.Plugin.Resources;
using NationalInstruments.SourceModel;
using NationalInstruments.SystemDiagram.SourceModel;
using NationalInstruments.SystemManagement;
using NationalInstruments.SystemModel;
using NationalInstruments.SystemModel.Envoys;

namespace NationalInstruments.DAQmx.SystemDesign.SystemModel
{
    /// <summary>
    /// The exported metadata repeats ResourceDictionaryName, the same dictionary name both message
    /// descriptors are created with.
    /// </summary>
    [Export(typeof(IStringResourceProvider))]
    [ExportMetadata("ResourceDictionary", DaqHardwareAliasCheckerErrorMessage.ResourceDictionaryName)]
    public class DaqHardwareAliasCheckerErrorMessage : IStringResourceProvider
    {
        public const string ResourceDictionaryName = "DaqHardwareAliasCheckerMessages";
        public static readonly MessageDescriptor InvalidAlias = CreateMessageDescriptor("InvalidHardwareAlias");
        public static readonly MessageDescriptor DuplicateAlias = CreateMessageDescriptor("DuplicateHardwareAlias");

        #region IStringResourceProvider
        /// <summary>
        /// Message text comes from LocalizedStrings, while no attribute titles or value translator
        /// are supplied, so those return null.
        /// </summary>
        ResourceManager IStringResourceProvider.Descriptions => LocalizedStrings.ResourceManager;
        ResourceManager IStringResourceProvider.AttributeTitles => null;
        Func<string, object, string> IStringResourceProvider.AttributeValuesTranslator => null;
        #endregion // IStringResourceProvider

        public ResourceManager AttributeTitles => null;

        private static MessageDescriptor CreateMessageDescriptor(string messageKey)
        {
            return new MessageDescriptor(ResourceDictionaryName, messageKey);
        }
    }

    class DaqHardwareAliasValidationService : IValidateNameService
    {
        /// <summary>
        /// The result and the error message both come from the first HardwareAliasService the
        /// process offers.
        /// </summary>
        public bool ValidateName(string requestedNewName, IProcess process, out string errorMessage)
        {
            return process.QueryService<HardwareAliasService>().FirstOrDefault().ValidateHardwareAlias(requestedNewName, process, out errorMessage);
        }
    }

    class DaqModuleModelSwapCustomizationService : ModelSwapCustomizationService
    {
        public override object PreModelSwap(IProcess originalProcess)
        {
            // Renames only when the process is its own internals as reported by
            // GetInternalsIfDefined, and reapplies the stored alias without refactoring
            // references.
            if(originalProcess.GetInternalsIfDefined() == originalProcess)
            {
                new AliasNameSetter(originalProcess).RenameWithoutRefactor(originalProcess.GetValue(DiscoverySymbols.HardwareAlias));
            }

            // No object is returned, so nothing is carried forward from this step.
            return null;
        }
    }

    /// <summary>
    /// Implements a lock status provider for DAQ modules connected to DAQ chassis.
    /// </summary>
    class DaqModuleLockStatusProvider : ILockStatusProvider
    {
        public ILockStatus GetLockStatus(ISystemModelContent content)
        {
            ISystemModelContent chassis = content.AncestorContent.OfKind<ChassisKind>().FirstOrDefault();
            if (chassis is null)
            {
                // A module with no chassis among its ancestors is always unlocked.
                return LockStatus.Unlocked;
            }
            // Otherwise the lock state is queried over every target-kind content in the chassis
            // subtree, the chassis itself included.
            return LockStatus.Query(chassis.SelfAndDescendantContent.OfKind<TargetKind>());
        }
    }
}
