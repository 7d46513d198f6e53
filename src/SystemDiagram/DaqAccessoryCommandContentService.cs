/*
 * Adds an accessory options group to the configuration pane. Inside it, a CJC checkbox appears
 * only for content whose AccessoryHasCJCSensor value is true. The checkbox reads and writes
 * AccessoryCJCSensorEnabled and is given LogCeipDataAsync as its post-set action. That action logs
 * a usage event recording the model name and the enabled value.
 */
using System.Threading.Tasks;
using NationalInstruments.Controls.Shell;
using NationalInstruments.Core;
using NationalInstruments.DAQmx.NameValidation;
using NationalInstruments.DAQmx.SystemDesign.SystemModel;
using NationalInstruments.DAQmx.SystemDesigner.Plugin.Resources;
using NationalInstruments.Design;
using NationalInstruments.MetaDiagram.Design;
using NationalInstruments.SourceModel;
using NationalInstruments.SystemApi;
using NationalInstruments.SystemDiagram.Design;
using NationalInstruments.SystemManagement;
using NationalInstruments.UsageDataLogging;

namespace NationalInstruments.DAQmx.SystemDesign.SystemDiagram
{
    /// <summary>
    /// Command content service for accessories.
    /// </summary>
    internal class DaqAccessoryCommandContentService : CommandContentService
    {
        #region Commands

        internal static readonly ICommandEx
            AccessoryGroupCommand = new ShellRelayCommand
            {
                LabelTitle = LocalizedStrings.AccessoryOptions,
                UniqueId = ContextHelpIdentifiers.AccessoryGroupCommandId
            };

        /// <summary>
        /// A single static command shared by all content; LogCeipDataAsync is registered as the
        /// action run after a value is set.
        /// </summary>
        public static ICommandEx CjcCheckBoxCommand = new CheckableCommandBuilder()
                          .WithUniqueId(ContextHelpIdentifiers.DaqHelpDomainId, "CjcCheckbox")
                          .WithLabelTitle(LocalizedStrings.CjcCheckbox)
                          .WithReadWriteSymbol(DAQmxSymbols.AccessoryCJCSensorEnabled)
                          .WithPostSetValueAction(LogCeipDataAsync)
                          .WithWeight(0.5)
                          .ToCommand();

        #endregion

        #region CommandContentService Override Methods

        protected override void CreateConfigurationPaneCommandContentCore(ICommandPresentationContext context,
            ISystemModelContent content)
        {
            using (context.AddConfigurationPaneContent())
            {
                using (context.AddGroup(AccessoryGroupCommand))
                {
                    // Accessories without a CJC sensor still get the group, but it is left empty.
                    if (content.CheckValueIsTrue(DAQmxSymbols.AccessoryHasCJCSensor))
                    {
                        context.Add(CjcCheckBoxCommand);
                    }
                }
            }
        }

        /// <summary>
        /// Does all its work synchronously and returns an already completed task to fit the
        /// asynchronous callback signature.
        /// </summary>
        private static Task LogCeipDataAsync(ISystemModelContent content)
        {
            var metadata = UserActionMetadataHelper.Create("CjcCheckBoxCommand:Execute", CommandSourceType.PushButton,
                "ConfigurationPane");
            var modelName = content.GetModelName();
            metadata.AddCustomMetadata("Model", modelName);
            // The enabled value is read back from the content, so the log records whatever the
            // content holds when the action runs.
            metadata.AddCustomMetadata("Value", content.GetValue<bool>(DAQmxSymbols.AccessoryCJCSensorEnabled));
            UserActionUsageEvent.LogUserAction(metadata);
            return Task.CompletedTask;
        }

        #endregion
    }
}
