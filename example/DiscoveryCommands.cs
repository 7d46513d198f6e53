// The discovery, resource status and resource change jobs, on a hardware file written by hand (see the README,
// "Hardware file"): the host's discovery runs the plug-in's discovery creation services over the file's bags, the
// status services report each resource, the network discovery agent lists, gets, adds and forgets network devices,
// and the resource change services write content into bags and read bags back into content.
using System.Globalization;
using System.Reflection;
using System.Xml.Linq;
using NationalInstruments.Core;
using NationalInstruments.DAQmx.SystemDesign.SystemModel;
using NationalInstruments.Hosting;
using NationalInstruments.SourceModel;
using NationalInstruments.SystemApi;
using NationalInstruments.SystemApi.SystemManagement;
using NationalInstruments.SystemManagement;

internal static class DiscoveryCommands
{
    /// <summary>
    /// Every deployment and every agent addition in this file targets the local system.
    /// </summary>
    private const string LocalSystem = DiscoveryUtilities.LocalSystemId;

    /// <summary>`discover FILE`: discovery, statuses and the agent's list; `discover FILE ADDRESS [USER PASSWORD]`: gets the hardware there and adds it.</summary>
    public static int Discover(PluginHost host, string[] args)
    {
        if (args.Length < 2)
        {
            Console.Error.WriteLine("Usage: discover FILE [ADDRESS [USER PASSWORD]]");
            return 2;
        }
        // The host is disposed when the method returns, after whichever branch ran.
        using var system = Open(host, args[1]);
        if (system == null)
        {
            return 1;
        }
        // The agent is started before the branch because both paths print its list.
        var agent = StartAgent(system);
        if (args.Length < 3)
        {
            ListStatuses(system);
            ListAgent(agent);
            return 0;
        }
        // The user and password are optional and stay null when not given.
        return AddAtAddress(system, agent, args[2], args.Length > 3 ? args[3] : null, args.Length > 4 ? args[4] : null);
    }

    /// <summary>`forget FILE NAME`: the agent forgets the listed network device NAME.</summary>
    public static int Forget(PluginHost host, string[] args)
    {
        if (args.Length < 3)
        {
            Console.Error.WriteLine("Usage: forget FILE NAME");
            return 2;
        }
        using var system = Open(host, args[1]);
        if (system == null)
        {
            return 1;
        }
        var agent = StartAgent(system);
        // The device is matched by exact display name, and the first match wins.
        var hardware = agent.DiscoveredHardware.FirstOrDefault(h => h.DisplayName == args[2]);
        if (hardware == null || !agent.CanForgetHardware(hardware))
        {
            Console.Error.WriteLine(hardware == null
                ? $"The agent lists no network device '{args[2]}'."
                : $"'{args[2]}' cannot be forgotten (it is neither added without a reservation nor a resource without content).");
            return 1;
        }
        // The asynchronous calls in this file are awaited by blocking on GetResult.
        agent.ForgetHardwareAsync(hardware).GetAwaiter().GetResult();
        Console.WriteLine($"Forgot {hardware.DisplayName}:");
        // Starting from 0 prints every deployment recorded so far, not only the forget.
        PrintDeployments(system, 0);
        ListAgent(agent);
        return 0;
    }

    /// <summary>
    /// `deploy FILE NAME [MODE] [SYMBOL=VALUE ...]`: NAME is a bag of the file's local system (its discovered content)
    /// or a catalog item (new content, added as a new resource). The change (MODE, default Export for a bag and Add for
    /// a catalog item, with the given symbol values) goes through the change services registered for the content's
    /// kind; then the bag is read back into the content.
    /// </summary>
    public static int Deploy(PluginHost host, string[] args)
    {
        if (args.Length < 3)
        {
            Console.Error.WriteLine("Usage: deploy FILE NAME [MODE] [SYMBOL=VALUE ...]");
            return 2;
        }
        using var system = Open(host, args[1]);
        if (system == null)
        {
            return 1;
        }
        // After NAME, the first argument without '=' is taken as the mode; all remaining arguments
        // must be SYMBOL=VALUE.
        var rest = args.Skip(3).ToList();
        ResourceChangeMode? mode = null;
        if (rest.Count > 0 && !rest[0].Contains('='))
        {
            // Enum.TryParse is case-sensitive here and also accepts a number as the mode.
            if (!Enum.TryParse<ResourceChangeMode>(rest[0], out var parsed))
            {
                Console.Error.WriteLine($"Unknown mode '{rest[0]}'. Modes: {string.Join(", ", Enum.GetNames<ResourceChangeMode>())}");
                return 2;
            }
            mode = parsed;
            rest.RemoveAt(0);
        }

        // A bag is looked for first, so a name that is both a bag and a catalog item is treated as
        // the bag.
        var bag = system.Database.Local.FindBag(args[2]);
        ISystemModelContent content;
        if (bag != null)
        {
            var resource = system.Database.ResourceOf(system.Database.Local, bag);
            content = system.DiscoveryManager.GetAssociatedContent(resource);
            if (content == null)
            {
                Console.Error.WriteLine($"The bag {args[2]} has no content (see the discovery lines above).");
                return 1;
            }
            // These are the values discovery already read from the bag, printed before any change
            // is made.
            PrintRead(content, content.ValueChanges, $"Read from the bag {bag.UniqueName} into {content.Name} ({content.Kind.LocalName}) by discovery:");
        }
        else
        {
            var name = system.Catalog.FindName(args[2]);
            if (name == null || !((ICatalog)system.Catalog).ItemNames.Contains(name))
            {
                Console.Error.WriteLine($"'{args[2]}' is neither a bag of the local system nor an item of the catalog.");
                return 1;
            }
            // A catalog item is always added first with mode Add; the added content then stands in
            // for a bag's content.
            var added = Deploy(system, ResourceChangeDescriptor.CreateBuilder()
                .WithMode(ResourceChangeMode.Add)
                .WithCatalogInfo(name, system.Catalog));
            if (added == null)
            {
                return 1;
            }
            content = added.HardwareAdded.FirstOrDefault();
            if (content == null)
            {
                return 1;
            }
            // With no mode or mode Add the addition is the whole change; any other mode applies a
            // second change to the new content.
            if (mode == null || mode == ResourceChangeMode.Add)
            {
                PrintReadBack(system, content);
                return 0;
            }
        }

        var builder = ResourceChangeDescriptor.CreateBuilder()
            .WithMode(mode ?? ResourceChangeMode.Export)
            .WithContent(content);
        foreach (var assignment in rest)
        {
            // Splitting at the first '=' only lets a value itself contain '=': "A=b=c" sets A to
            // "b=c".
            var parts = assignment.Split('=', 2);
            var symbol = FindSymbol(parts[0]);
            // A name that is no known symbol, or an argument without '=', ends the command with
            // exit code 2.
            if (symbol == null || parts.Length < 2)
            {
                Console.Error.WriteLine($"Unknown symbol '{parts[0]}' (DAQmxSymbols and DiscoverySymbols are known; write SYMBOL=VALUE).");
                return 2;
            }
            // The old value is passed as null and the text is turned into a value by the symbol's
            // own deserializer.
            builder.WithSymbolValueChange(symbol, null, symbol.DeserializeObject(parts[1]));
        }
        if (Deploy(system, builder) == null)
        {
            return 1;
        }
        PrintReadBack(system, content);
        return 0;
    }

    /// <summary>
    /// Open loads the file, builds the host, prints which builders and services are in place and
    /// then runs discovery once, so every command sees discovered content.
    /// </summary>
    private static SystemManagementHost Open(PluginHost host, string file)
    {
        HardwareDatabase database;
        try
        {
            database = HardwareDatabase.Load(file);
        }
        catch (Exception e) when (e is IOException || e is FormatException)
        {
            Console.Error.WriteLine(e.Message);
            return null;
        }
        var system = SystemManagementHost.Create(host, database);
        Console.WriteLine($"Service builders run: {string.Join(", ", system.BuildersRun)}"
            + (system.BuilderFailures.Count > 0 ? $"; failed: {string.Join(", ", system.BuilderFailures.Select(f => f.Builder))}" : string.Empty));
        Console.WriteLine($"Discovery creation services: {string.Join(", ", system.DiscoveryManager.CreationServices.Select(s => s.Value.GetType().Name))}");
        Console.WriteLine($"Status services: {string.Join(", ", system.DiscoveryManager.StatusServices.Select(s => s.Value.GetType().Name))}");
        Console.WriteLine("Discovery:");
        foreach (var line in system.DiscoveryManager.Discover())
        {
            Console.WriteLine($"  {line}");
        }
        return system;
    }

    private static INetworkHardwareDiscovery StartAgent(SystemManagementHost system)
    {
        var agent = system.GetExportedValue<INetworkHardwareDiscovery>();
        // Subscribing is followed by a wait for AsyncHelpers' ignored tasks, so work started by
        // the subscription has finished before callers read DiscoveredHardware.
        agent.SubscribeToDiscoveryEvents();
        AsyncHelpers.WhenIgnoredTasksCompleteAsync().GetAwaiter().GetResult();
        return agent;
    }

    private static void ListStatuses(SystemManagementHost system)
    {
        Console.WriteLine("Resource status:");
        foreach (var resource in system.LocalHardwareManager.Resources)
        {
            // Each status is refreshed just before it is read.
            system.DiscoveryManager.RefreshResourceStatusAsync(resource).GetAwaiter().GetResult();
            var (status, service) = system.DiscoveryManager.GetResourceConnectionStatus(resource);
            Console.WriteLine($"  {resource.Bag.UniqueName}: {status}{(service == null ? " (no status service decides)" : $" ({service})")}");
        }
    }

    private static void ListAgent(INetworkHardwareDiscovery agent)
    {
        Console.WriteLine($"Network devices the agent lists ({agent.DiscoveredHardware.Count}):");
        foreach (var hardware in agent.DiscoveredHardware)
        {
            Console.WriteLine($"  {hardware.DisplayName} at {hardware.NetworkConnectionAddress}, {hardware.HardwareIdentifier}, serial {hardware.SerialNumber}: "
                + $"{hardware.RegistrationState}{(agent.CanForgetHardware(hardware) ? ", can be forgotten" : string.Empty)}");
        }
    }

    private static int AddAtAddress(SystemManagementHost system, INetworkHardwareDiscovery agent, string address, string user, string password)
    {
        IReadOnlyList<AvailableHardwareInfo> found;
        try
        {
            // Only the three hardware and credential exceptions become exit code 1; any other
            // exception propagates.
            found = agent.GetHardwareAtAddressAsync(address, user, password).GetAwaiter().GetResult().ToList();
        }
        catch (Exception e) when (e is AvailableHardwareNotFoundException || e is AvailableHardwareNotSupportedException || e is InvalidCredentialsRegistrationException)
        {
            Console.Error.WriteLine($"{address}: {e.Message}{(e.InnerException == null ? string.Empty : " " + e.InnerException.Message)}");
            return 1;
        }
        foreach (var hardware in found)
        {
            Console.WriteLine($"Found at {address}: {hardware}");
        }
        // The deployment count is taken first so that only deployments made by the addition are
        // printed, on success and on failure.
        int deploymentsBefore = system.DeploymentManager.Deployments.Count;
        try
        {
            var added = agent.AddHardwareToSystemAsync(LocalSystem, found, user, password).GetAwaiter().GetResult().ToList();
            PrintDeployments(system, deploymentsBefore);
            Console.WriteLine($"Added to the system: {string.Join(", ", added.Select(p => $"{p.Name} ({p.Kind.LocalName})"))}");
        }
        catch (Exception e) when (e is DeploymentException || e is NotSupportedException)
        {
            PrintDeployments(system, deploymentsBefore);
            Console.Error.WriteLine($"Adding {address} failed: {e.Message}");
            return 1;
        }
        ListAgent(agent);
        return 0;
    }

    private static ResourceChangeDeploymentResult Deploy(SystemManagementHost system, ResourceChangeDescriptorBuilder builder)
    {
        int before = system.DeploymentManager.Deployments.Count;
        // Changes are deployed to the local system in strict dependency mode; a failed result is
        // printed and turned into null, on which callers return 1.
        var result = system.DeploymentManager.DeployResourceChangesAsync(LocalSystem, builder.Build(), ResourceDependencyMode.Strict).GetAwaiter().GetResult();
        PrintDeployments(system, before);
        if (result.Failed)
        {
            Console.Error.WriteLine($"The deployment failed: {result.Message}");
            return null;
        }
        return result;
    }

    private static void PrintDeployments(SystemManagementHost system, int from)
    {
        foreach (var (systemId, descriptor, result) in system.DeploymentManager.Deployments.Skip(from))
        {
            // Each changed descriptor is labelled by its content name, else its catalog item, else
            // its bag; descriptors with mode None are skipped and duplicate lines are removed.
            var modes = descriptor.SelfAndDescendants.Where(d => d.Mode != ResourceChangeMode.None)
                .Select(d => $"{d.Mode} {d.Content?.Name ?? d.CatalogItemName?.LocalName ?? (d.Resource as SystemApiResource)?.Bag.UniqueName}").Distinct();
            Console.WriteLine($"Deployed to {systemId}: {string.Join("; ", modes)}{(result.Failed ? " - failed: " + result.Message : string.Empty)}"
                + (result.HardwareAdded.Count > 0 ? $" - added {string.Join(", ", result.HardwareAdded.Select(p => p.Name))}" : string.Empty));
        }
        foreach (var change in system.DeploymentManager.Changes)
        {
            Console.WriteLine($"  {change}");
        }
        // The recorded changes are cleared after printing, so the next call shows only changes
        // made after this one.
        system.DeploymentManager.ClearChanges();
    }

    private static void PrintReadBack(SystemManagementHost system, ISystemModelContent content)
    {
        var resource = system.DiscoveryManager.GetResourceForContent(content);
        // The bag is read back into the content, and only the values this step changed are
        // printed.
        var changes = system.DiscoveryManager.UpdateContentFromBag(content, resource);
        var services = system.Curator.Services.GetServices<SystemApiResourceChangeService>((IProcess)content).Select(s => s.GetType().Name).Distinct();
        PrintRead(content, changes, $"Read back from the bag {resource.Bag.UniqueName} into {content.Name} ({content.Kind.LocalName}) by {string.Join(", ", services)}:");
        Console.WriteLine("  The bag now:");
        foreach (var tag in resource.Bag.Tags)
        {
            Console.WriteLine($"    {AttributeTags.GetName(tag)} = {resource.Bag[tag]}");
        }
    }

    private static void PrintRead(ISystemModelContent content, IEnumerable<ValueChange> changes, string title)
    {
        Console.WriteLine(title);
        // The persistent system id is left out of every printed list of changes.
        var list = changes.Where(c => c.Symbol != DiscoverySymbols.PersistentSystemId).ToList();
        if (list.Count == 0)
        {
            Console.WriteLine("  (the content already holds the bag's values)");
        }
        foreach (var change in list)
        {
            Console.WriteLine($"  {change.Symbol.LocalName}: {Format(change.OldValue)} -> {Format(change.NewValue)}");
        }
    }

    private static DynamicPropertySymbol FindSymbol(string name)
    {
        // DAQmxSymbols is searched before DiscoverySymbols, so a local name defined in both
        // resolves to the DAQmx symbol.
        return new[] { typeof(DAQmxSymbols), typeof(DiscoverySymbols) }
            .SelectMany(t => t.GetFields(BindingFlags.Public | BindingFlags.Static))
            .Where(f => typeof(DynamicPropertySymbol).IsAssignableFrom(f.FieldType))
            .Select(f => (DynamicPropertySymbol)f.GetValue(null))
            .FirstOrDefault(s => s.LocalName == name);
    }

    /// <summary>
    /// Strings are quoted so empty values stay visible, lists are formatted recursively, numbers
    /// use the invariant culture, and a null or null-formatting value prints as "(none)".
    /// </summary>
    private static string Format(object value) =>
        value == null ? "(none)"
        : value is string text ? $"\"{text}\""
        : value is System.Collections.IEnumerable items ? "[" + string.Join(", ", items.Cast<object>().Select(Format)) + "]"
        : Convert.ToString(value, CultureInfo.InvariantCulture) ?? "(none)";
}
