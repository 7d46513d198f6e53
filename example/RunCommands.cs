// The configuration-pane commands, run: `run FILE ELEMENT COMMAND [VALUE]` loads a system file written by hand (see the
// README, "System file"), builds the commands of ELEMENT as the services its kind registered add them (the configuration
// pane, the context menu, the label, the removal and the model swap service), executes the one named COMMAND (its label
// or unique id) and prints the values, resource changes and launches that result. WPF does not run here: a command that
// goes on to a WPF window or control stops there and says so.
using System.Collections;
using System.Globalization;
using System.IO;
using System.Reflection;
using NationalInstruments.Controls.Shell;
using NationalInstruments.Core;
using NationalInstruments.Design;
using NationalInstruments.Hosting;
using NationalInstruments.MetaDiagram.Design;
using NationalInstruments.Shell;
using NationalInstruments.SoftFrontPanel.Design;
using NationalInstruments.SourceModel;
using NationalInstruments.SystemDiagram.Design;
using NationalInstruments.SystemDiagram.Design.Activity;
using NationalInstruments.SystemManagement;

internal static class RunCommands
{
    private const string NoWpf = "WPF does not run here";

    /// <summary>A command the element offers: the service it comes from, its label and id, and how it runs with VALUE (gives the exit code).</summary>
    private sealed record Offer(string Source, string Label, string UniqueId, Func<string, int> Run);

    /// <summary>`run FILE ELEMENT COMMAND [VALUE]`: ELEMENT is an alias (or a catalog item that one element has); VALUE is a choice, true/false for a check box, or the text of an action that takes one.</summary>
    public static int Run(PluginHost host, string[] args)
    {
        if (args.Length < 4)
        {
            Console.Error.WriteLine("Usage: run FILE ELEMENT COMMAND [VALUE]");
            return 2;
        }
        var document = DiagramCommands.Load(host, args[1]);
        if (document == null)
        {
            return 1;
        }
        using (document)
        {
            var element = document.Find(args[2]) ?? FindByItem(document, args[2]);
            if (element == null)
            {
                Console.Error.WriteLine($"No element '{args[2]}' in {args[1]} (elements: {string.Join(", ", document.Elements.Select(e => e.Name.Length > 0 ? e.Name : ItemName(e)))}).");
                return 1;
            }
            var notes = new List<string>();
            var offers = Offers(document, element, notes);
            var matches = offers.Where(o => string.Equals(o.Label, args[3], StringComparison.OrdinalIgnoreCase) || string.Equals(o.UniqueId, args[3], StringComparison.OrdinalIgnoreCase)).ToList();
            if (matches.Count != 1)
            {
                Console.Error.WriteLine($"{(matches.Count == 0 ? "No" : $"{matches.Count} commands match: no single")} command '{args[3]}' on {Describe(element)}. Its commands:");
                offers.ForEach(o => Console.Error.WriteLine($"  '{o.Label}' ({o.UniqueId}) from {o.Source}"));
                notes.ForEach(n => Console.Error.WriteLine(n));
                return 1;
            }
            var offer = matches[0];
            Console.WriteLine($"{Describe(element)}: '{offer.Label}' ({offer.UniqueId}) from {offer.Source}");
            return RunAndReport(document, () => offer.Run(args.Length > 4 ? args[4] : null));
        }
    }

    /// <summary>The commands of the element: its configuration pane per command content service, its context menu, its removal, its label and its model swap.</summary>
    private static List<Offer> Offers(SystemDocument document, ISystemModelContent element, List<string> notes)
    {
        var process = (IProcess)element;
        var selection = new IViewModel[] { new ViewModel(element) };
        var offers = new List<Offer>();
        foreach (var service in process.QueryService<CommandContentService>())
        {
            var name = service.GetType().Name;
            var context = new CommandPresentationContext(selection);
            try
            {
                service.CreateConfigurationPaneCommandContent(context, element);
            }
            catch (Exception e) when (NeedsWpf(e))
            {
                notes.Add($"The pane of {name} is not built: it creates a WPF control or sets a WPF value ({WpfName(e)}); {NoWpf}.");
                if (name == "RtsiCommandContentService")
                {
                    offers.AddRange(RtsiPaneWithoutVisuals(document, element, service, selection));
                }
                continue;
            }
            foreach (var presented in context.Commands.Where(c => !c.IsGroup))
            {
                offers.Add(new Offer(name, presented.Command.LabelTitle ?? presented.Command.UniqueId, presented.Command.UniqueId,
                    value => RunCommand(document, presented.Command, presented.CreateParameter(), selection, value)));
            }
        }
        foreach (var menu in process.QueryService<SystemHardwareContextMenuService>())
        {
            var menuArgs = new CreateContextMenuRoutedEventArgs();
            menu.OnCreateContextMenu(element, menuArgs, new DocumentEditSite());
            offers.AddRange(menuArgs.Commands.Select(c => new Offer($"the context menu of {menu.GetType().Name}", c.LabelTitle ?? c.UniqueId, c.UniqueId,
                value => RunCommand(document, c, new CommandParameter(c.Parameter), selection, value))));
        }
        foreach (var removal in process.QueryService<ContentRemovalService>())
        {
            offers.Add(new Offer(removal.GetType().Name, "remove", "remove", _ => Remove(document, element, removal)));
        }
        foreach (var label in process.QueryService<LabelService>())
        {
            offers.Add(new Offer(label.GetType().Name, "label", "label", value => Label(element, label, value)));
        }
        foreach (var swap in process.QueryService<ModelSwapCustomizationService>())
        {
            offers.Add(new Offer(swap.GetType().Name, "swap", "swap", _ => Swap(element, swap)));
        }
        // A command the pane and the context menu both offer is one command.
        return offers.GroupBy(o => o.UniqueId).Select(g => g.First()).ToList();
    }

    /// <summary>Runs a command as the host does for its visual: can-execute fills the parameter, the value goes into it, then execute.</summary>
    private static int RunCommand(SystemDocument document, ICommandEx command, ICommandParameter parameter, IViewModel[] selection, string value)
    {
        var host = document.Management.CompositionHost;
        var site = new DocumentEditSite();
        if (parameter is not ChoiceCommandParameter && command.GetType().Name == "ChoiceCommand`1")
        {
            parameter = new ChoiceCommandParameter { Parameter = command.Parameter };
        }
        var enabled = command.CanExecute(parameter, selection, host, site);
        Console.WriteLine($"  before: {(enabled ? "enabled" : "disabled")}{State(parameter)}");
        if (!enabled)
        {
            Console.Error.WriteLine("The command is disabled for this element.");
            return 1;
        }
        if (parameter is ChoiceCommandParameter choice)
        {
            var chosen = choice.Choices.FirstOrDefault(c => string.Equals(c.Label, value, StringComparison.OrdinalIgnoreCase)
                || string.Equals(Convert.ToString(c.Value, CultureInfo.InvariantCulture), value, StringComparison.OrdinalIgnoreCase));
            if (chosen == null)
            {
                Console.Error.WriteLine($"Give one of the choices: {string.Join(", ", choice.Choices.Select(c => $"'{c.Label}'"))}.");
                return 2;
            }
            choice.Chosen = chosen.Value;
        }
        else if (command is CheckableCommand)
        {
            if (value != null && !bool.TryParse(value, out _))
            {
                Console.Error.WriteLine("Give true or false (or nothing: the box is toggled).");
                return 2;
            }
            parameter.Parameter = value == null ? !(parameter.Parameter is true) : bool.Parse(value);
        }
        else if (value != null)
        {
            Console.Error.WriteLine("This command takes no value.");
            return 2;
        }
        command.Execute(parameter, selection, host, site);
        return 0;
    }

    /// <summary>The removal the host makes when the user deletes the element: the service's descriptor (null: the service deployed it itself), deployed.</summary>
    private static int Remove(SystemDocument document, ISystemModelContent element, ContentRemovalService removal)
    {
        var descriptor = removal.CreateRemoveResourceChangeDescriptorAsync(element, new DocumentEditSite()).GetAwaiter().GetResult();
        if (descriptor == null)
        {
            Console.WriteLine("  the service deployed the removal itself (no descriptor for the host)");
            return 0;
        }
        var systemId = DiscoveryUtilities.GetPersistentSystemIdForContent(element);
        document.Management.DeploymentManager.DeployResourceChangesAsync(systemId, descriptor, ResourceDependencyMode.SelectedOnly).GetAwaiter().GetResult();
        return 0;
    }

    /// <summary>The user edits the element's label (its default label value) to VALUE.</summary>
    private static int Label(ISystemModelContent element, LabelService label, string value)
    {
        var labelValue = label.GetDefaultLabelValue(element);
        Console.WriteLine($"  label value '{labelValue}' shows '{label.GetLabelString(labelValue, element)}'");
        if (value == null)
        {
            Console.Error.WriteLine("Give the new label text.");
            return 2;
        }
        label.SetLabelStringAsync(element, labelValue, value, new DocumentEditSite()).GetAwaiter().GetResult();
        var newValue = label.GetDefaultLabelValue(element);
        Console.WriteLine($"  label value '{newValue}' now shows '{label.GetLabelString(newValue, element)}'");
        return 0;
    }

    /// <summary>What the host does before it swaps the element's model: the swap service's PreModelSwap.</summary>
    private static int Swap(ISystemModelContent element, ModelSwapCustomizationService swap)
    {
        Console.WriteLine($"  name before the model swap: '{element.Name}'");
        swap.PreModelSwap((IProcess)element);
        Console.WriteLine($"  name after: '{element.Name}'");
        return 0;
    }

    /// <summary>
    /// The RTSI cable's pane without its visuals. The pane itself is not built here (it sets the WPF Orientation of its
    /// devices table); these are the commands it adds, made from the service's own members: the connected-devices table
    /// (its rows as the service makes them; VALUE "DEVICE=true|false" sets a row's check box as the grid does), one line
    /// command per reservation (built as the pane builds it, on the service's handlers) and the remove command.
    /// </summary>
    private static IEnumerable<Offer> RtsiPaneWithoutVisuals(SystemDocument document, ISystemModelContent cable, CommandContentService service, IViewModel[] selection)
    {
        const BindingFlags all = BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.Static | BindingFlags.Instance;
        var type = service.GetType();
        var source = $"{type.Name} (its pane without the WPF visuals)";
        var table = (ICommandEx)type.GetField("ConnectedDevicesCommand", all).GetValue(null);
        yield return new Offer(source, table.LabelTitle, table.UniqueId, value => SetTableRow(type, cable, value));

        var reservations = cable.GetValue(NationalInstruments.DAQmx.SystemDesign.SystemModel.DAQmxSymbols.StaticSyncReservations);
        var template = (string)type.GetField("LineReservationCommandUniqueIdTemplate", all).GetValue(null);
        var lineLabel = (string)type.Assembly.GetType("NationalInstruments.DAQmx.SystemDesigner.Plugin.Resources.LocalizedStrings").GetProperty("LineNumber", all).GetValue(null);
        var execute = type.GetMethod("ChangeLineBehavior", all).CreateDelegate<Action<ICommandParameter, IEnumerable<IViewModel>, NationalInstruments.Composition.ICompositionHost, DocumentEditSite>>(service);
        var canExecute = type.GetMethod("CanChangeLineBehavior", all).CreateDelegate<Func<ICommandParameter, IEnumerable<IViewModel>, NationalInstruments.Composition.ICompositionHost, DocumentEditSite, bool>>(service);
        for (var i = 0; i < (reservations?.Count ?? 0); i++)
        {
            var line = new ShellSelectionRelayCommand(execute, canExecute)
            {
                LabelTitle = string.Format(CultureInfo.CurrentCulture, lineLabel, i),
                UniqueId = string.Format(CultureInfo.InvariantCulture, template, i),
            }.SetParameter(i);
            yield return new Offer(source, line.LabelTitle, line.UniqueId,
                value => RunCommand(document, line, ChoiceComboBoxFactory.ForConfigurationPane.CreateCommandParameter(line), selection, value));
        }
        var remove = (ICommandEx)type.GetField("RemoveRtsiCableCommand", all).GetValue(null);
        yield return new Offer(source, remove.LabelTitle, remove.UniqueId, value => RunCommand(document, remove, new CommandParameter(remove.Parameter), selection, value));
    }

    /// <summary>Lists the table's rows (device, attached, can attach); with "DEVICE=true|false" sets that row's check box.</summary>
    private static int SetTableRow(Type service, ISystemModelContent cable, string value)
    {
        var rows = ((IEnumerable)service.GetMethod("GetDataItemsForDevicesTable", BindingFlags.NonPublic | BindingFlags.Static).Invoke(null, new object[] { cable })).Cast<object>().ToList();
        object Get(object row, string property) => row.GetType().GetProperty(property).GetValue(row);
        Console.WriteLine("  rows: " + (rows.Count == 0 ? "(none)" : string.Join(", ", rows.Select(r => $"{Get(r, "DeviceName")} {((bool)Get(r, "IsAttached") ? "[x]" : "[ ]")}{((bool)Get(r, "CanAttach") ? string.Empty : " (locked)")}"))));
        var parts = value?.Split('=', 2);
        if (parts == null || parts.Length != 2 || !bool.TryParse(parts[1], out var attach))
        {
            Console.Error.WriteLine("Give DEVICE=true (attach) or DEVICE=false (detach).");
            return 2;
        }
        var row = rows.FirstOrDefault(r => string.Equals((string)Get(r, "DeviceName"), parts[0], StringComparison.OrdinalIgnoreCase));
        if (row == null || !(bool)Get(row, "CanAttach"))
        {
            Console.Error.WriteLine(row == null ? $"The table has no row {parts[0]}." : $"The row {parts[0]} is locked: its device is on another cable, or is simulated where the attached ones are not (or the other way round).");
            return 1;
        }
        row.GetType().GetProperty("IsAttached").SetValue(row, attach);
        return 0;
    }

    /// <summary>Runs the command, waits for the work it left running, and prints what changed; a WPF failure stops it with a note.</summary>
    private static int RunAndReport(SystemDocument document, Func<int> run)
    {
        var management = document.Management;
        var hardware = DiscoveredHardware(document);
        var (values, changes, deployments, messages, failures, flashed) = (document.Curator.ValueChanges.Count, management.DeploymentManager.Changes.Count,
            management.DeploymentManager.Deployments.Count, NIMessageBox.ShownMessages.Count, AsyncHelpers.Failures.Count, SystemDiagramViewModelUtilities.FlashedContents.Count);
        var (utilities, configurations) = (UtilityLauncherCommand.Launches.Count, NiMaxLauncherUtilities.Launches.Count);
        int result;
        try
        {
            result = run();
        }
        catch (Exception e) when (NeedsWpf(e))
        {
            Console.WriteLine($"  stopped: the command goes on to a WPF window or control ({WpfName(e)}); {NoWpf}.");
            result = 0;
        }
        catch (Exception e) when (e is InvalidOperationException || e is NullReferenceException || e is ArgumentException || e is InvalidCastException)
        {
            Console.Error.WriteLine($"  failed: {e.GetBaseException().Message}");
            result = 1;
        }
        AsyncHelpers.WhenIgnoredTasksCompleteAsync().GetAwaiter().GetResult();
        foreach (var change in document.Curator.ValueChanges.Skip(values))
        {
            Console.WriteLine($"  value: {Describe(change.Content)}: {change.Symbol.LocalName} {Text(change.OldValue)} -> {Text(change.NewValue)}");
        }
        foreach (var (systemId, descriptor, deployed) in management.DeploymentManager.Deployments.Skip(deployments))
        {
            Console.WriteLine($"  deployed to {systemId}: {(deployed.Failed ? $"failed ({deployed.Message})" : "done")}");
            PrintDescriptor(descriptor, "    ");
        }
        var hardwareNow = DiscoveredHardware(document);
        hardwareNow.Except(hardware).ToList().ForEach(c => Console.WriteLine($"  hardware added: {Describe(c)} ({c.Kind.LocalName}) in {Describe(c.ParentContent ?? c)}"));
        hardware.Except(hardwareNow).ToList().ForEach(c => Console.WriteLine($"  hardware removed: {(c.Name is { Length: > 0 } name ? name : ItemName(c))} ({c.Kind.LocalName})"));
        management.DeploymentManager.Changes.Skip(changes).ToList().ForEach(c => Console.WriteLine($"  resource: {c}"));
        NIMessageBox.ShownMessages.Skip(messages).ToList().ForEach(m => Console.WriteLine($"  message box '{m.Caption}': {m.Message}"));
        UtilityLauncherCommand.Launches.Skip(utilities).ToList().ForEach(l => Console.WriteLine($"  launched: the utility under {l.RegistryPath}, arguments '{l.Arguments}'"));
        NiMaxLauncherUtilities.Launches.Skip(configurations).ToList().ForEach(l => Console.WriteLine($"  launched: the configuration utility, argument '{l.Argument}', waiting at most {l.TimeoutMilliseconds} ms"));
        SystemDiagramViewModelUtilities.FlashedContents.Skip(flashed).ToList().ForEach(f => Console.WriteLine($"  flashed on the diagram: {string.Join(", ", f.Contents.Select(Describe))}"));
        foreach (var (operation, exception) in AsyncHelpers.Failures.Skip(failures))
        {
            if (NeedsWpf(exception))
            {
                Console.WriteLine($"  stopped: the command goes on to a WPF window or control ({WpfName(exception)}); {NoWpf}.");
                continue;
            }
            Console.Error.WriteLine($"  failed ({operation}): {exception.GetBaseException().Message}");
            result = result == 0 ? 1 : result;
        }
        if (result == 0 && document.Curator.ValueChanges.Count == values && management.DeploymentManager.Deployments.Count == deployments)
        {
            Console.WriteLine("  no values or resources changed");
        }
        return result;
    }

    private static List<ISystemModelContent> DiscoveredHardware(SystemDocument document) =>
        document.Curator.DiscoveryContent.SelectMany(r => r.SelfAndDescendantContent).ToList();

    private static void PrintDescriptor(ResourceChangeDescriptor descriptor, string indent)
    {
        var what = descriptor.Content != null ? Describe(descriptor.Content) : descriptor.CatalogItemName?.LocalName ?? "(no content)";
        var symbols = descriptor.SymbolChanges.Select(s => $" {s.Symbol.LocalName}={Text(s.TargetValue)}");
        Console.WriteLine($"{indent}{descriptor.Mode} {what}{string.Concat(symbols)}");
        foreach (var child in descriptor.Children)
        {
            PrintDescriptor(child, indent + "  ");
        }
    }

    private static string State(ICommandParameter parameter) => parameter switch
    {
        ChoiceCommandParameter choice => $", chosen {Text(choice.Choices.FirstOrDefault(c => Equals(c.Value, choice.Chosen))?.Label ?? choice.Chosen)} of {string.Join(", ", choice.Choices.Select(c => c.Label))}",
        { Parameter: bool check } => $", {(check ? "checked" : "not checked")}",
        { Parameter: { } other } => $", parameter {Text(other)}",
        _ => string.Empty,
    };

    private static string Text(object value) => value switch
    {
        null => "(none)",
        string text => $"\"{text}\"",
        IEnumerable items => "[" + string.Join(", ", items.Cast<object>().Select(Text)) + "]",
        _ => Convert.ToString(value, CultureInfo.InvariantCulture),
    };

    /// <summary>The element's alias (or catalog item), marked when it is discovered hardware rather than diagram content.</summary>
    private static string Describe(ISystemModelContent content)
    {
        var root = content.SelfAndAncestorContent.Last();
        var discovered = content.Curator != null && content.Curator.DiscoveryContent.Contains(root);
        return (content.Name is { Length: > 0 } name ? name : ItemName(content)) + (discovered ? " (discovered)" : string.Empty);
    }

    private static ISystemModelContent FindByItem(SystemDocument document, string item)
    {
        var found = document.Elements.Where(e => ItemName(e) == item).ToList();
        return found.Count == 1 ? found[0] : null;
    }

    private static string ItemName(ISystemModelContent content) =>
        content.GetValue(NationalInstruments.SystemModel.Symbols.CatalogItemName) is { Length: > 0 } item ? System.Xml.Linq.XName.Get(item).LocalName : content.Kind.LocalName;

    /// <summary>True when the exception says a WPF assembly could not load (directly or inside a constructor, type initializer or aggregate).</summary>
    private static bool NeedsWpf(Exception e) =>
        e is FileNotFoundException || e is FileLoadException || e is TypeLoadException
        || (e is TargetInvocationException || e is TypeInitializationException || e is AggregateException) && e.InnerException != null && NeedsWpf(e.InnerException);

    private static string WpfName(Exception e) =>
        e is FileNotFoundException { FileName: { } file } ? $"{file.Split(',')[0]} does not load" : e.InnerException != null ? WpfName(e.InnerException) : e.GetType().Name;
}
