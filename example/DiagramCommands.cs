// The diagram jobs: the palette and diagram display data of the composed display-info addenda, and, on a system file
// written by hand (see the README, "System file"), what the services the builders registered per kind say about each
// element: default alias, alias validation, the alias checker, driver packages, simulated creation and the
// configuration-pane commands. Visuals (WPF controls, windows, icons) are not created: WPF does not run here.
using System.Collections;
using System.ComponentModel.Composition;
using System.Globalization;
using System.IO;
using System.Reflection;
using System.Xml.Linq;
using NationalInstruments.CommonModel;
using NationalInstruments.Controls.Shell;
using NationalInstruments.Core;
using NationalInstruments.Design;
using NationalInstruments.Hosting;
using NationalInstruments.MetaDiagram.Design;
using NationalInstruments.Shell;
using NationalInstruments.SourceModel;
using NationalInstruments.SystemDiagram.SourceModel;
using NationalInstruments.SystemManagement;
using NationalInstruments.SystemModel;

internal static class DiagramCommands
{
    /// <summary>
    /// This text is shared by every message about something that would need WPF.
    /// </summary>
    private const string NoWpf = "not shown: WPF does not run here";

    /// <summary>`palette [NAME]`: the display info of every addendum that passed the gate (NAME: the entries whose palette name or catalog item is NAME, in full), and the plug-in's palette categories.</summary>
    public static int Palette(PluginHost host, string[] args)
    {
        // Without a name every entry is listed on one line each; with a name only matching entries
        // are shown, in detail.
        var name = args.Length > 1 ? args[1] : null;
        // Each display-info export is read as its metadata dictionary; an entry matches NAME when
        // its palette name equals it or when the local name of its catalog item equals it.
        var entries = host.Container.GetExports<ICatalogMetadataAddendum, IDictionary<string, object>>()
            .Select(e => e.Metadata)
            .Where(m => name == null || Get(m, "PaletteName") as string == name || ItemName(m)?.LocalName == name)
            .OrderBy(m => CategoryName(Get(m, "ParentCategory") as Type))
            .ThenBy(m => Convert.ToDouble(Get(m, "Weight") ?? 0.0, CultureInfo.InvariantCulture))
            .ToList();
        // The licence check runs only when a name was given and nothing matched, so the message
        // can tell a refused entry apart from an unknown name.
        if (name != null && entries.Count == 0)
        {
            // Refused types are not exported, so their palette name and catalog item are read
            // straight from their attributes, with the same two tests as the filter above.
            var refused = host.RefusedTypes.Any(t => typeof(ICatalogMetadataAddendum).IsAssignableFrom(t)
                && (t.GetCustomAttribute<WithPaletteDisplayInfoMetadataAttribute>()?.PaletteName == name
                    || ProcessCatalog.GetItemName(AddMetadataToCatalogAttribute.GetCatalogItemType(t)).LocalName == name));
            Console.Error.WriteLine(refused ? $"The licence left out the display info of '{name}'." : $"No display info has the palette name or catalog item '{name}'.");
            return 1;
        }
        var catalog = (ICatalog)host.Catalog;
        // GroupBy keeps the order in which keys first appear, and the entries are already sorted
        // by category, so groups come out in category order with weight order inside each group.
        foreach (var category in entries.GroupBy(m => CategoryName(Get(m, "ParentCategory") as Type)))
        {
            Console.WriteLine($"{category.Key} ({category.Count()}):");
            foreach (var m in category)
            {
                var item = ItemName(m);
                var inCatalog = item != null && catalog.ItemNames.Contains(item) ? string.Empty : " (not in the catalog)";
                // Without a ModuleId the text is "no help keys"; otherwise ModuleId "m",
                // ModuleModelKey "k", ComponentModelKey "c" and an empty ComponentId give "help
                // m/k component c", and with ComponentId "i" they give "help m/k component i/c".
                var help = Get(m, "ModuleId") == null ? "no help keys"
                    : $"help {Get(m, "ModuleId")}/{Get(m, "ModuleModelKey")}" + (string.IsNullOrEmpty(Get(m, "ComponentModelKey") as string) ? string.Empty : $" component {(string.IsNullOrEmpty(Get(m, "ComponentId") as string) ? string.Empty : Get(m, "ComponentId") + "/")}{Get(m, "ComponentModelKey")}");
                if (name == null)
                {
                    Console.WriteLine($"  {Get(m, "Weight"),-7} {Get(m, "PaletteName"),-34} {help}, icon {Path.GetFileName(Get(m, "PaletteIconPath") as string)}{inCatalog}");
                    continue;
                }
                // The AddendumType metadata is cast to Type, so detail mode expects every matching
                // entry to carry it.
                Console.WriteLine($"  {Get(m, "PaletteName")} ({((Type)Get(m, "AddendumType")).Name})");
                Console.WriteLine($"    catalog item: {item}{inCatalog}");
                Console.WriteLine($"    category: {CategoryName(Get(m, "ParentCategory") as Type)}, weight {Get(m, "Weight")}");
                Console.WriteLine($"    {help}");
                // All five icon keys are printed in this fixed order, with "(none)" for any key
                // the entry lacks.
                foreach (var icon in new[] { "SmallIconPath", "PaletteIconPath", "SearchIconPath", "PartsViewIconPath", "IconViewIconPath" })
                {
                    Console.WriteLine($"    {icon}: {Get(m, icon) ?? "(none)"}");
                }
            }
        }
        Console.WriteLine($"{entries.Count} display-info entries (icons are pack URIs for WPF; {NoWpf}).");
        if (name == null)
        {
            Console.WriteLine($"The licence left out {host.RefusedTypes.Count(t => typeof(ICatalogMetadataAddendum).IsAssignableFrom(t))} display-info entries.");
            // For each palette category the number of entries whose ParentCategory is that
            // category type is counted; this branch runs only without a name, so the count covers
            // all entries.
            foreach (var category in host.Container.GetExports<IPaletteCategoryExport, IDictionary<string, object>>())
            {
                var type = (Type)category.Metadata["CategoryType"];
                Console.WriteLine($"Palette category {CategoryName(type)} ('{Get(category.Metadata, "PaletteName")}', weight {Get(category.Metadata, "Weight")}, icon {Get(category.Metadata, "PaletteIconPath")}): "
                    + $"parent of {entries.Count(m => Get(m, "ParentCategory") as Type == type)} entries.");
            }
        }
        return 0;
    }

    /// <summary>Loads a system file; says why and gives null when it cannot be read.</summary>
    public static SystemDocument Load(PluginHost host, string path)
    {
        // Only I/O and format errors are turned into a message and a null result; any other
        // exception propagates to the caller.
        try
        {
            return SystemDocument.Load(host, path);
        }
        catch (Exception e) when (e is IOException || e is FormatException)
        {
            Console.Error.WriteLine(e.Message);
            return null;
        }
    }

    /// <summary>`system FILE`: loads the system file and prints, per element, what the services registered for its kind say.</summary>
    public static int System(PluginHost host, string[] args)
    {
        // Exit code 2 signals wrong usage and 1 an unreadable file, as in the other commands.
        if (args.Length < 2)
        {
            Console.Error.WriteLine("Usage: system FILE");
            return 2;
        }
        var document = DiagramCommands.Load(host, args[1]);
        if (document == null)
        {
            return 1;
        }
        // The document is disposed when this block ends, so all the printing below happens while
        // it is still loaded.
        using (document)
        {
            var management = document.Management;
            Console.WriteLine($"{args[1]}: {document.Elements.Count} elements, {document.Curator.DiscoveryContent.Count} discovered roots.");
            Console.WriteLine($"Service builders run: {string.Join(", ", management.BuildersRun)}"
                + (management.BuilderFailures.Count > 0 ? $"; failed: {string.Join(", ", management.BuilderFailures.Select(f => $"{f.Builder} ({f.Exception.Message})"))}" : string.Empty));
            // Builders refused by the licence never ran, so they are named here by type rather
            // than appearing among the builders run or failed.
            var refusedBuilders = host.RefusedTypes.Where(t => typeof(IProcessServiceBuilder).IsAssignableFrom(t)).Select(t => t.Name).ToList();
            if (refusedBuilders.Count > 0)
            {
                Console.WriteLine($"Left out by the licence: {string.Join(", ", refusedBuilders)}.");
            }
            Console.WriteLine("Parts taken through MEF: "
                + string.Join(", ", management.Container.GetExports<IOwnedContentService>().Select(e => $"{e.Value.GetType().Name} (owned content service)")
                    .Concat(management.Container.GetExports<PushCommandContent>().Select(e => $"{e.Value.GetType().Name} (pushed command content; its glyph is a WPF visual, {NoWpf})"))
                    .Concat(management.Container.GetExports<IStringResourceProvider, IDictionary<string, object>>().Select(e => $"{e.Value.GetType().Name} (messages '{e.Metadata["ResourceDictionary"]}')"))));

            // A single reporter collects the messages of every process's error detectors before
            // any element is printed, so PrintElement later picks out the messages that belong to
            // its own process.
            var reporter = new ErrorReporter();
            foreach (var process in document.Elements.OfType<IProcess>())
            {
                foreach (var detector in process.QueryService<ErrorDetector>())
                {
                    detector.Check(process, reporter);
                }
            }
            foreach (var element in document.Elements)
            {
                PrintElement(document, element, reporter);
            }
        }
        return 0;
    }

    private static void PrintElement(SystemDocument document, ISystemModelContent element, ErrorReporter reporter)
    {
        // Each element is cast to IProcess to query its services, so the cast throws for any
        // element that is not a process.
        var process = (IProcess)element;
        var parent = document.GetParentElement(element);
        // The slot is found by walking the ancestors from the element up to, but not including,
        // its parent element and taking the slot number of the first slot on the way; it stays
        // null when no slot lies in between.
        var slot = element.AncestorContent.TakeWhile(a => a != parent).OfKind<SlotKind>().Select(s => (int?)s.GetValue(Symbols.SlotNumber)).FirstOrDefault();
        var discovered = element.FindMatchingDiscoveryContent();
        Console.WriteLine();
        // The heading shows the alias or "(no alias)", then the local name of the catalog item,
        // falling back to the kind's local name when the catalog item name is null or empty.
        Console.WriteLine($"{(element.Name.Length > 0 ? element.Name : "(no alias)")}: {XName.Get(element.GetValue(Symbols.CatalogItemName) is { Length: > 0 } item ? item : element.Kind.LocalName).LocalName} ({element.Kind.LocalName})"
            + (parent != null ? $" in {parent.Name}" : string.Empty) + (slot != null ? $" slot {slot}" : string.Empty)
            + (discovered != null ? $", discovered{(discovered.GetValue(DiscoverySymbols.IsSimulated) ? " (simulated)" : string.Empty)}" : string.Empty));

        // Only the first alias service registered for the kind is asked.
        var aliasService = process.QueryService<HardwareAliasService>().FirstOrDefault();
        if (aliasService == null)
        {
            Console.WriteLine("  alias: no alias service for this kind");
        }
        else
        {
            // The alias for the local system is computed against the parent's discovered content
            // when it has any, otherwise against the parent itself, with slot 0 when no slot was
            // found.
            var inDiscovery = aliasService.GetDefaultHardwareAlias(DiscoveryUtilities.LocalSystemId, element, parent?.FindMatchingDiscoveryContent() ?? parent, slot ?? 0);
            Console.WriteLine($"  default alias: {aliasService.GetDefaultHardwareAlias(element)} on the diagram, '{inDiscovery}' when added to {DiscoveryUtilities.LocalSystemId} (against its discovered hardware)");
            var valid = aliasService.ValidateHardwareAlias(element.Name, element, out var why);
            Console.WriteLine($"  alias '{element.Name}': {(valid ? "valid" : $"not valid: {why}")}");
        }
        var messages = reporter.Messages.Where(m => m.Process == process).ToList();
        var providers = document.Management.Container.GetExports<IStringResourceProvider, IDictionary<string, object>>().ToList();
        // Each message's description is resolved by the string provider whose ResourceDictionary
        // metadata equals the message's dictionary; when no provider matches, null is passed to
        // GetDescription.
        Console.WriteLine(process.QueryService<ErrorDetector>().Any()
            ? $"  checker: {(messages.Count == 0 ? "no errors or warnings" : string.Join("; ", messages.Select(m => $"{m.Severity} {m.Message.MessageKey}: {m.Message.GetDescription(providers.FirstOrDefault(p => Equals(p.Metadata["ResourceDictionary"], m.Message.ResourceDictionary))?.Value)}")))}"
            : "  checker: no error detector for this kind");

        var software = process.QueryService<RequiredSoftwareService>().ToList();
        // The required software of all services is joined per platform, always for both Windows
        // and Linux, so a platform with no packages prints an empty list after its name.
        Console.WriteLine(software.Count == 0
            ? "  driver packages: no required-software service for this kind"
            : "  driver packages: " + string.Join("; ", new[] { PlatformSupportType.Windows, PlatformSupportType.Linux }
                .Select(p => $"{p}: {string.Join(", ", software.SelectMany(s => s.GetRequiredSoftware(element, p)).Select(i => $"{i.DisplayName} ({i.Id} {i.MinimumRequiredVersion}{(i.IsRequired ? ", required" : string.Empty)})"))}")));
        var simulated = process.QueryService<SimulatedCreationSupportService>().ToList();
        Console.WriteLine(simulated.Count == 0
            ? "  simulated creation: no simulated-creation service for this kind"
            : "  simulated creation: " + string.Join("; ", simulated.Select(s =>
                $"{(s.SupportsCreateUnderParent(XName.Get(element.GetValue(Symbols.CatalogItemName)), parent) ? "supported" : "not supported")} {(parent == null ? "at the top" : $"under {parent.Name}")}"
                + $" ({s.GetType().Name}, parent kind {s.ParentKind?.LocalName ?? "none"})")));

        foreach (var locks in process.QueryService<ILockStatusProvider>())
        {
            Console.WriteLine($"  lock status: {(locks.GetLockStatus(element).IsLocked ? "locked" : "unlocked")}");
        }
        foreach (var search in process.QueryService<SystemModelSearchableConfigurator>())
        {
            var searchable = new Searchable();
            search.Configure(searchable, element);
            Console.WriteLine($"  search: {(searchable.SearchableProperties.Any() ? string.Join(", ", searchable.SearchableProperties) : "(none)")}");
        }

        foreach (var service in process.QueryService<CommandContentService>())
        {
            Console.WriteLine($"  configuration pane, {service.GetType().Name}:");
            PrintCommands(document, element, service);
        }
    }

    private static void PrintCommands(SystemDocument document, ISystemModelContent element, CommandContentService service)
    {
        // The same one-element selection is given to the presentation context and later to
        // CanExecute.
        var selection = new IViewModel[] { new ViewModel(element) };
        var context = new CommandPresentationContext(selection);
        try
        {
            // Only WPF load failures are caught; they stop the whole pane for this service, and
            // any other exception propagates.
            service.CreateConfigurationPaneCommandContent(context, element);
        }
        catch (Exception e) when (NeedsWpf(e))
        {
            Console.WriteLine($"    stopped: the service creates a WPF control or reads a WPF value ({NeedsWpfName(e)}); {NoWpf}");
            return;
        }
        if (context.Commands.Count == 0)
        {
            Console.WriteLine("    (no commands for this element)");
        }
        foreach (var presented in context.Commands)
        {
            // Nesting is shown by indentation: four spaces plus two for each ICommandEx in the
            // command's scope, so two enclosing commands give eight spaces.
            var indent = new string(' ', 4 + (2 * presented.Scope.Count(s => s is ICommandEx)));
            var command = presented.Command;
            var label = command.LabelTitle ?? command.UniqueId;
            // Groups are printed by label only, with no control or state.
            if (presented.IsGroup)
            {
                Console.WriteLine($"{indent}group '{label}'");
                continue;
            }
            var parameter = presented.CreateParameter();
            // The generic choice command is recognised by its type name; when its parameter is not
            // a ChoiceCommandParameter, one is built around the command's Parameter so Value can
            // list the choices.
            if (parameter is not ChoiceCommandParameter && command.GetType().Name == "ChoiceCommand`1")
            {
                parameter = new ChoiceCommandParameter { Parameter = command.Parameter };
            }
            string state;
            try
            {
                // The parameter is formatted after CanExecute has been called, so it shows the
                // parameter as CanExecute left it.
                var enabled = command.CanExecute(parameter, selection, document.Management.CompositionHost, null);
                state = (enabled ? string.Empty : " (disabled)") + Value(parameter);
            }
            catch (Exception e) when (NeedsWpf(e))
            {
                state = $" (its state is read through a WPF control ({NeedsWpfName(e)}); {NoWpf})";
            }
            Console.WriteLine($"{indent}{label}: {Control(presented)}{state}");
        }
    }

    private static string Value(ICommandParameter parameter)
    {
        if (parameter is ChoiceCommandParameter choice)
        {
            var choices = choice.Choices.ToList();
            // The chosen value is shown by the label of the matching choice, falling back to its
            // own text and then to "(none)".
            return $" = {choices.FirstOrDefault(c => Equals(c.Value, choice.Chosen))?.Label ?? choice.Chosen?.ToString() ?? "(none)"}; choices: {string.Join(", ", choices.Select(c => c.Label))}";
        }
        // As in the catalog printer, the string case must come before IEnumerable; a null
        // parameter adds nothing to the line.
        return parameter.Parameter switch
        {
            null => string.Empty,
            string text => $" = \"{text}\"",
            IEnumerable items => " = [" + string.Join(", ", items.Cast<object>()) + "]",
            var value => $" = {Convert.ToString(value, CultureInfo.InvariantCulture)}",
        };
    }

    private static string Control(PresentedCommand presented)
    {
        var factory = presented.Factory;
        if (factory == null)
        {
            // Without a factory the control is guessed from the command type; a relay command with
            // a non-empty UIType shows that text.
            return presented.Command switch
            {
                NationalInstruments.SystemDiagram.Design.CheckableCommand => "check box",
                var c when c.GetType().Name == "ChoiceCommand`1" => "combo box",
                ShellRelayCommand { UIType: { Length: > 0 } uiType } => uiType,
                _ => "command",
            };
        }
        return factory switch
        {
            ButtonFactory => "button",
            ChoiceComboBoxFactory => "combo box",
            StaticTextFactory => "text",
            ImageFactory => "image",
            _ when factory.GetType().Assembly != typeof(VisualFactory).Assembly => $"{factory.GetType().Name} (a WPF control of the plug-in; {NoWpf})",
            _ => factory.GetType().Name,
        };
    }

    /// <summary>True when the exception says a WPF assembly could not load (directly or inside a constructor or type initializer).</summary>
    private static bool NeedsWpf(Exception e) =>
        e is FileNotFoundException || e is FileLoadException || e is TypeLoadException
        || (e is TargetInvocationException || e is TypeInitializationException) && e.InnerException != null && NeedsWpf(e.InnerException);

    /// <summary>
    /// For a missing file only the text before the first comma is kept, so an assembly display name
    /// such as "A, Culture=neutral" gives "A"; otherwise the inner exceptions are followed down to
    /// the innermost type name.
    /// </summary>
    private static string NeedsWpfName(Exception e) =>
        e is FileNotFoundException { FileName: { } file } ? $"{file.Split(',')[0]} does not load" : e.InnerException != null ? NeedsWpfName(e.InnerException) : e.GetType().Name;

    /// <summary>
    /// A missing key gives null rather than an exception, so optional metadata can be tested and
    /// printed directly.
    /// </summary>
    private static object Get(IDictionary<string, object> metadata, string key) => metadata.TryGetValue(key, out var value) ? value : null;

    /// <summary>
    /// Null when the entry names no catalog item type; callers then treat the entry as not in the
    /// catalog.
    /// </summary>
    private static XName ItemName(IDictionary<string, object> metadata) =>
        Get(metadata, "CatalogItemType") is Type itemType ? ProcessCatalog.GetItemName(itemType) : null;

    private static string CategoryName(Type category)
    {
        if (category == null)
        {
            return "(top level)";
        }
        // A category type that exposes a public static Name field holding an XName is shown by
        // that name's local part; otherwise the type's own name is used.
        return category.GetField("Name", BindingFlags.Public | BindingFlags.Static)?.GetValue(null) is XName name ? name.LocalName : category.Name;
    }
}
