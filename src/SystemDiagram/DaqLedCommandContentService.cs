/*
 * Adds one LED-state combo box per named LED to the configuration pane of DAQ content. When the
 * pane is built, it starts a property refresh for the LED attributes and reads LedStateNames. If
 * any names exist, it nests an LED settings group inside the Behavior group and adds a choice
 * command for each name. Each command reads and writes one entry of the LedStates list, matched by
 * its position. The constructor's isAccessory flag decides which states the combo boxes offer.
 */
using System.Collections.Generic;
using System.ComponentModel.Composition;
using System.Linq;
using System.Threading.Tasks;
using NationalInstruments.Core;
using NationalInstruments.Design;
using NationalInstruments.Controls.Shell;
using NationalInstruments.DAQmx.SystemDesign.SystemModel;
using NationalInstruments.SourceModel;
using NationalInstruments.SystemApi.SystemManagement;
using NationalInstruments.SystemDiagram.Design;
using NationalInstruments.MetaDiagram.Design;
using NationalInstruments.Shell;
using NationalInstruments.SystemApi;
using NationalInstruments.DAQmx.SystemDesigner.Plugin.Resources;
using NationalInstruments.SystemDiagram.SourceModel.Definitions;

namespace NationalInstruments.DAQmx.SystemDesign.SystemDiagram;

internal class DaqLedCommandContentService : CommandContentService
{
    /// <summary>
    /// Attributes refreshed each time the pane is built: the LED count and the name and state tags
    /// for index 0.
    /// </summary>
    private static readonly AttributeTag[] _ledStateAttributeTags =
    [
        AttributeTag.PhysElementLedCount,
        AttributeTag.PhysElementLedName0,
        AttributeTag.PhysElementLedState0
    ];

    /// <summary>
    /// Set once in the constructor and shared by every LED command this instance builds.
    /// </summary>
    private readonly LedStateEnum[] _ledStateChoices;

    /// <summary>
    /// Static, so every instance adds the same group command object.
    /// </summary>
    private static readonly ICommandEx _ledSettingsGroupCommand = new ShellRelayCommand
    {
        LabelTitle = LocalizedStrings.LedSettingsLabelTitle, UniqueId = ContextHelpIdentifiers.LedSettingsCommandId,
        Weight = 0.1
    };

    public DaqLedCommandContentService(bool isAccessory)
    {
        // Accessories offer Off, SolidGreen and BlinkingGreen; all other hardware offers Off and
        // BlinkingYellow.
        _ledStateChoices = isAccessory
            ? new[]
            {
                LedStateEnum.Off,
                LedStateEnum.SolidGreen,
                LedStateEnum.BlinkingGreen,
            }
            : [LedStateEnum.Off, LedStateEnum.BlinkingYellow];
    }

    protected override void CreateConfigurationPaneCommandContentCore(
        ICommandPresentationContext context,
        ISystemModelContent content)
    {
        using (context.AddConfigurationPaneContent())
        {
            // The refresh is not awaited, so the check below reads whatever values the content
            // holds at this moment.
            content.RefreshPropertiesAsync(_ledStateAttributeTags).IgnoreAwait();
            // If the value is absent or the list is empty, no groups or commands are added.
            if (content.TryGetValue(DAQmxSymbols.LedStateNames, out IReadOnlyList<string> ledStateNames) &&
                ledStateNames.Count > 0)
            {
                using (context.AddGroup(ResourceCommands.BehaviorGroup, CategoryLayoutFactory.ForConfigurationPane))
                {
                    using (context.AddGroup(_ledSettingsGroupCommand))
                    {
                        // Position i links each combo box to LedStates[i], so LedStates needs at
                        // least as many entries as LedStateNames.
                        for (int i = 0; i < ledStateNames.Count; i++)
                        {
                            context.Add(
                                BuildLedStateCommand(_ledStateChoices, ledStateNames[i], i),
                                ChoiceComboBoxFactory.ForConfigurationPane);
                        }
                    }
                }
            }
        }
    }

    /// <summary>
    /// The index is part of the unique ID, which keeps each LED's command distinct. The getter
    /// reads LedStates fresh each time and returns entry index.
    /// </summary>
    internal static ICommandEx BuildLedStateCommand(LedStateEnum[] ledStateChoices, string ledStateName, int index)
    {
        return new ChoiceCommandBuilder<LedStateEnum>()
            .WithUniqueId("DAQmx", $"DAQLedStateConfigure{index}")
            .WithLabelTitle(ledStateName)
            .WithWeight(.11)
            .WithChoices(v => v.ToLocalizedString(), ledStateChoices)
            .WithCustomGetValue(c => c.GetValue<IReadOnlyList<LedStateEnum>>(DAQmxSymbols.LedStates)[index])
            .WithCustomSetValue((c, v, e) => UpdateLedStateAsync(c, v, e, index))
            .ToCommand();
    }

    /// <summary>
    /// Copies the current list, replaces one entry and writes the whole list back through the edit
    /// site. An index outside the list makes the List indexer throw.
    /// </summary>
    private static Task UpdateLedStateAsync(
        ISystemModelContent content,
        LedStateEnum value,
        DocumentEditSite site,
        int index)
    {
        List<LedStateEnum> ledStates = content.GetValue<IReadOnlyList<LedStateEnum>>(DAQmxSymbols.LedStates).ToList();
        ledStates[index] = value;
        return content.SetValueOnContentAsync(DAQmxSymbols.LedStates, ledStates, site);
    }
}
