/*
 * Proposes and validates user aliases for DAQ hardware on a system diagram. Both
 * GetDefaultHardwareAlias overloads pick a starting template, index and first proposal by hardware
 * category: FieldDAQ bank, cDAQ or TestScale module, or any other DAQ device. They then raise the
 * index until the proposal no longer collides. The diagram overload checks collisions against
 * other hardware in the content's own tree. The discovery overload checks them against discovered
 * catalog hardware in one system. Both go through IsAliasTaken, where a module alias only clashes
 * with hardware under the same chassis, while other hardware clashes anywhere in scope.
 */
using System;
using System.Collections.Generic;
using System.Globalization;
using System.Linq;
using NationalInstruments.DAQmx.NameValidation;
using NationalInstruments.DAQmx.SystemDesign.SystemModel;
using NationalInstruments.DAQmx.SystemDesigner.Plugin.Resources;
using NationalInstruments.Design;
using NationalInstruments.Pxi.SystemModel;
using NationalInstruments.SourceModel;
using NationalInstruments.SourceModel.Persistence;
using NationalInstruments.SystemApi.SystemManagement;
using NationalInstruments.SystemDiagram.SourceModel;
using NationalInstruments.SystemDiagram.SourceModel.Definitions;
using NationalInstruments.SystemManagement;
using NationalInstruments.SystemModel;
using NationalInstruments.SystemModel.SourceModel;

namespace NationalInstruments.DAQmx.SystemDesign.SystemDiagram;

internal class DaqHardwareAliasService : HardwareAliasService
{
    /// <summary>
    /// Catalog of discovered hardware, read only by the discovery overload's collision check.
    /// </summary>
    private readonly IDiscoveryCatalog _discoveryCatalog;

    public DaqHardwareAliasService(IDiscoveryCatalog discoveryCatalog)
    {
        _discoveryCatalog = discoveryCatalog;
    }

    /// <summary>
    /// Proposes an alias for content already on the diagram. Uniqueness is judged against the rest
    /// of the diagram, and the content itself is left out so its current alias cannot block it.
    /// </summary>
    public override string GetDefaultHardwareAlias(ISystemModelContent content)
    {
        string aliasTemplate;
        int aliasIndex;
        string proposedAlias;

        // For a bank, Single throws unless exactly one ancestor is a FieldDAQ device.
        if (content.IsFieldDAQBank())
        {
            //Handle FieldDAQ banks
            ISystemModelContent fieldDAQDevice = content.AncestorContent.Single(ancestor => ancestor.IsFieldDAQDevice());
            (aliasTemplate, aliasIndex, proposedAlias) = GetFieldDaqBankDefaults(fieldDAQDevice);
        }
        else if (content.IsCompactDaqOrTestScaleModuleKind())
        {
            //Handle cDAQ or TestScale modules
            proposedAlias = GetModuleDefaultDeviceName(content);
            (aliasTemplate, aliasIndex) = GetCompactDaqOrTestScaleModuleDefaults(proposedAlias);
        }
        else
        {
            //Handle all other DAQ hardware
            (aliasTemplate, aliasIndex, proposedAlias) = GetDeviceDefaults(content);
        }

        // The loop has no upper bound and stops at the first free alias. For a device whose base
        // alias is "Dev_X", the first proposal is "Dev_X" with index 0; if it is taken, index 1
        // gives "Dev_X_1", then "Dev_X_2", and so on.
        while (IsAliasTakenOnDiagram(proposedAlias, content))
        {
            aliasIndex++;
            proposedAlias = string.Format(CultureInfo.InvariantCulture, aliasTemplate, aliasIndex);
        }

        return proposedAlias;
    }

    /// <summary>
    /// Proposes an alias for a catalog item that is about to be added under parent at slot. parent
    /// serves as the FieldDAQ device for bank names and as the chassis scope for collision checks.
    /// </summary>
    public override string GetDefaultHardwareAlias(
        string persistentSystemId,
        ISystemModelContent catalogItem,
        ISystemModelContent parent,
        int slot)
    {
        // PXI modules get no proposed alias, and the caller receives an empty string.
        if (catalogItem.IsKind<PxiModuleKind>())
        {
            return string.Empty;
        }

        string aliasTemplate;
        int aliasIndex;
        string proposedAlias;

        if (catalogItem.IsFieldDAQBank())
        {
            //Handle FieldDAQ banks
            (aliasTemplate, aliasIndex, proposedAlias) = GetFieldDaqBankDefaults(parent);
        }
        else if (catalogItem.IsCompactDaqOrTestScaleModuleKind())
        {
            //Handle cDAQ or TestScale modules
            proposedAlias = GetModuleDefaultDeviceName(slot);
            (aliasTemplate, aliasIndex) = GetCompactDaqOrTestScaleModuleDefaults(proposedAlias);
        }
        else
        {
            //Handle all other DAQ hardware
            (aliasTemplate, aliasIndex, proposedAlias) = GetDeviceDefaults(catalogItem);
        }

        // Uniqueness here is checked against discovered hardware in the system with
        // persistentSystemId, not against the diagram.
        while (IsAliasTakenInDiscovery(proposedAlias, persistentSystemId, parent))
        {
            aliasIndex++;
            proposedAlias = string.Format(CultureInfo.InvariantCulture, aliasTemplate, aliasIndex);
        }

        return proposedAlias;
    }

    /// <summary>
    /// A name already in use is reported before a syntax error, so at most one message comes back.
    /// message stays null when the alias is valid.
    /// </summary>
    public override bool ValidateHardwareAlias(string hardwareAlias, ISystemModelContent content, out string message)
    {
        bool valid = true;
        message = null;

        if (IsAliasTakenOnDiagram(hardwareAlias, content))
        {
            message = LocalizedStrings.NameInUse;
            valid = false;
        }
        else if (NameValidator.ValidateName(hardwareAlias, NameValidationType.Device) != NameValidationErrorCode.NoError)
        {
            message = LocalizedStrings.InvalidHardwareAlias;
            valid = false;
        }

        return valid;
    }

    /// <summary>
    /// Bank names come from the FieldDAQ device's user alias. For an alias "FD1", the template is
    /// "FD1-Bank{0}" and the first proposal is "FD1-Bank1"; a collision then tries "FD1-Bank2".
    /// </summary>
    private (string aliasTemplate, int aliasIndex, string proposedAlias) GetFieldDaqBankDefaults(
        ISystemModelContent parent)
    {
        string aliasTemplate = parent.GetUserAlias() + "-Bank{0}";
        int aliasIndex = 1;
        string proposedAlias = string.Format(CultureInfo.InvariantCulture, aliasTemplate, aliasIndex);
        return (aliasTemplate, aliasIndex, proposedAlias);
    }

    /// <summary>
    /// The index starts at 1 and the loop raises it before formatting, so the first retry is "_2".
    /// For example, "Mod3" that is taken becomes "Mod3_2".
    /// </summary>
    private (string aliasTemplate, int aliasIndex) GetCompactDaqOrTestScaleModuleDefaults(string alias)
    {
        //The user alias when a module is modified is set, but is empty when first added. So the alias default
        //should be Mod<slotNumber> or C<index>_Mod<slotNumber>
        string aliasTemplate = alias + "_{0}";
        int aliasIndex = 1;
        return (aliasTemplate, aliasIndex);
    }

    /// <summary>
    /// Unlike banks and modules, the first proposal is the bare base alias with index 0, so the
    /// first retry appends "_1".
    /// </summary>
    private (string aliasTemplate, int aliasIndex, string proposedAlias) GetDeviceDefaults(ISystemModelContent content)
    {
        string baseAlias = ReplaceParentheses(
            SystemDocumentContentUtilities.GetModelName(content).RemoveAllWhiteSpace());
        string aliasTemplate = baseAlias + "_{0}";
        int aliasIndex = 0;
        string proposedAlias = baseAlias;
        return (aliasTemplate, aliasIndex, proposedAlias);
    }

    /// <summary>
    /// Turns each parenthesis into an underscore and trims underscores from both ends. After
    /// whitespace removal, the model name "Dev (X)" becomes "Dev(X)", then "Dev_X_", then "Dev_X".
    /// </summary>
    private string ReplaceParentheses(string alias) => alias.Replace('(', '_').Replace(')', '_').Trim('_');

    /// <summary>
    /// parentChassis is the nearest chassis ancestor, or null when the content has none; it limits
    /// module clashes to that chassis.
    /// </summary>
    private bool IsAliasTakenOnDiagram(string alias, ISystemModelContent content)
    {
        ISystemModelContent parentChassis = content.AncestorContent.OfKind<ChassisKind>().FirstOrDefault();
        IEnumerable<ISystemModelContent> allDaqHardware =
            content.Tree.SelfAndDescendantContent.Where(
                c => c != content && (c.IsDaqKind() || c.IsCompactDaqOrTestScaleModuleKind()));
        return IsAliasTaken(alias, allDaqHardware, parentChassis);
    }

    /// <summary>
    /// Only discovered hardware that IsContentInSystem reports as part of persistentSystemId is
    /// considered.
    /// </summary>
    private bool IsAliasTakenInDiscovery(string alias, string persistentSystemId, ISystemModelContent parentChassis)
    {
        IEnumerable<ISystemModelContent> allDaqHardware =
            _discoveryCatalog.Hardware.Where(c => (c.IsDaqKind() || c.IsCompactDaqOrTestScaleModuleKind()) && c.IsContentInSystem(persistentSystemId));
        return IsAliasTaken(alias, allDaqHardware, parentChassis);
    }

    /// <summary>
    /// Comparison uses string ==, which is ordinal and case-sensitive, so "mod1" does not clash
    /// with "Mod1". Module entries clash only when they sit under parentChassis; every other DAQ
    /// entry clashes whenever the alias matches.
    /// </summary>
    private bool IsAliasTaken(
        string alias,
        IEnumerable<ISystemModelContent> daqContents,
        ISystemModelContent parentChassis) => daqContents.Any(
        c => c.GetUserAlias() == alias && (!c.IsCompactDaqOrTestScaleModuleKind() || c.IsUnderChassis(parentChassis)));

    /// <summary>
    /// Under a slot that has a slot number, the result is "Mod&lt;n&gt;". Outside any slot, it is
    /// the model name with spaces removed. If either of these is empty, including a slot with no
    /// number, content.Name is used.
    /// </summary>
    private string GetModuleDefaultDeviceName(ISystemModelContent content)
    {
        string aliasTemplate = string.Empty;
        ISystemModelContent moduleParent = content.AncestorContent.OfKind<SlotKind>().FirstOrDefault();
        if (moduleParent != null)
        {
            if (moduleParent.TryGetValue(NationalInstruments.SystemModel.Symbols.SlotNumber, out int slotNumber))
            {
                aliasTemplate = GetModuleDefaultDeviceName(slotNumber);
            }
        }
        else
        {
            aliasTemplate = SystemDocumentContentUtilities.GetModelName(content).Replace(" ", string.Empty);
        }

        if (string.IsNullOrEmpty(aliasTemplate))
        {
            aliasTemplate = content.Name;
        }

        return aliasTemplate;
    }

    /// <summary>
    /// Slot 4 yields "Mod4".
    /// </summary>
    private string GetModuleDefaultDeviceName(int slotNumber) => string.Format("Mod{0}", slotNumber);
}
