// The start: does the host's part for the plug-in (load, licence gate, compose) and runs one job area per command.
using System.ComponentModel.Composition.Primitives;
using System.Reflection;
using NationalInstruments.Hosting;

// Assembly.Load throws if the plug-in cannot be found, so the program stops before any command
// runs.
var plugin = Assembly.Load("NationalInstruments.DAQmx.SystemDesign.Plugin");
// The host is disposed when the top-level statements end, after the chosen command returns; every
// command receives this one host.
using var host = PluginHost.Load(plugin, new LicenseService());

// With no arguments the command defaults to "parts", so a bare run lists the composed catalog.
var command = args.Length > 0 ? args[0] : "parts";
switch (command)
{
    case "parts":
        var parts = host.Container.Catalog.Parts.ToList();
        Console.WriteLine($"Composed {parts.Count} parts from {host.ComposedTypes.Count} loadable types:");
        foreach (var part in parts)
        {
            // Each part is printed with the contract names of its exports joined by commas; a part
            // with no exports prints an empty list.
            var exports = string.Join(", ", part.ExportDefinitions.Select(e => e.ContractName));
            Console.WriteLine($"  {part}: {exports}");
        }
        Console.WriteLine($"The licence left out {host.RefusedCount} parts.");
        return 0;
    case "catalog": return CatalogCommands.Run(host, args);
    case "discover": return DiscoveryCommands.Discover(host, args);
    case "forget": return DiscoveryCommands.Forget(host, args);
    case "deploy": return DiscoveryCommands.Deploy(host, args);
    case "palette": return DiagramCommands.Palette(host, args);
    case "system": return DiagramCommands.System(host, args);
    case "run": return RunCommands.Run(host, args);
    default:
        // An unknown command exits with 2, and a successful "parts" run exits with 0; every other
        // command returns its handler's own code.
        Console.Error.WriteLine($"Unknown command '{command}'. Commands: parts, catalog [NAME], discover FILE [ADDRESS [USER PASSWORD]], forget FILE NAME, deploy FILE NAME [MODE] [SYMBOL=VALUE ...], palette [NAME], system FILE, run FILE ELEMENT COMMAND [VALUE]");
        return 2;
}
