// The catalog job: the host's catalog of the composed parts (every catalog item built by its own Build,
// the kinds, the symbol sets and the namespace schema), listed or shown one item at a time.
using System.Collections;
using System.Globalization;
using NationalInstruments.Hosting;
using NationalInstruments.SourceModel;
using NationalInstruments.SystemModel;

internal static class CatalogCommands
{
    /// <summary>`catalog` lists every built item by kind; `catalog NAME` shows one item.</summary>
    public static int Run(PluginHost host, string[] args)
    {
        // Only the second argument is read; any further arguments are ignored, and with no second
        // argument the whole catalog is listed.
        return args.Length > 1 ? Show(host, args[1]) : List(host);
    }

    private static int List(PluginHost host)
    {
        var catalog = host.Catalog;
        var built = catalog.Items.BuiltItems;
        // Groups and the items inside them are sorted by local name with the ordinal comparer, so
        // the output order does not depend on the current culture or on the order in which the
        // catalog yields its items.
        foreach (var group in built.GroupBy(item => item.Value.Kind).OrderBy(g => g.Key.LocalName, StringComparer.Ordinal))
        {
            Console.WriteLine($"{group.Key.LocalName} ({group.Count()}):");
            foreach (var item in group.OrderBy(i => i.Key.LocalName, StringComparer.Ordinal))
            {
                // The item name is left-aligned in a 36-character column so the descriptions line
                // up; a longer name pushes its description further right.
                Console.WriteLine($"  {item.Key.LocalName,-36} {item.Value.GetValue(Symbols.Description)}");
            }
        }
        // Build failures are kept apart from the built items and are printed after all kind
        // groups, again in ordinal order of the item's local name.
        foreach (var failure in catalog.Items.Failures.OrderBy(f => f.Key.LocalName, StringComparer.Ordinal))
        {
            Console.WriteLine($"Failed to build {failure.Key}: {failure.Value.Message}");
        }
        Console.WriteLine($"{built.Count} catalog items built, {catalog.Items.Failures.Count} failed; "
            + $"{catalog.KindTypes.Count} kinds exported.");
        foreach (var symbols in catalog.SymbolsExports)
        {
            Console.WriteLine($"Symbols {symbols.GetType().Name}: {symbols.Symbols.Count()} symbols.");
        }
        foreach (var schema in catalog.NamespaceSchemas)
        {
            Console.WriteLine($"Namespace schema {schema.NamespaceName} version {schema.Version} ({schema.FeatureSetName}).");
        }
        // RefusedCount counts every part the licence left out, while RefusedItems holds only those
        // that are catalog items, so the second number is a share of the first.
        Console.WriteLine($"The licence left out {host.RefusedCount} parts, {catalog.RefusedItems.Count} of them catalog items.");
        return 0;
    }

    private static int Show(PluginHost host, string text)
    {
        var catalog = host.Catalog;
        // A null name means the text matched nothing in the catalog, and the command ends with
        // exit code 1.
        var name = catalog.FindName(text);
        if (name == null)
        {
            Console.Error.WriteLine($"The catalog has no item '{text}'.");
            return 1;
        }
        // The refused check and then the failure check run before GetItem and Metadata, so those
        // two are reached only for a name that was neither left out nor failed to build.
        if (catalog.RefusedItems.ContainsKey(name))
        {
            Console.Error.WriteLine($"{name} was left out by the licence (it is not built).");
            return 1;
        }
        if (catalog.Items.Failures.TryGetValue(name, out var failure))
        {
            Console.Error.WriteLine($"{name} failed to build: {failure.Message}");
            return 1;
        }
        var root = catalog.GetItem(name);
        var metadata = catalog.Metadata[name];
        Console.WriteLine(name);
        Console.WriteLine($"  Kind: {root.Kind}");
        Console.WriteLine($"  Description: {root.GetValue(Symbols.Description)}");
        Console.WriteLine("  Export metadata:");
        Console.WriteLine($"    Item class: {metadata.ItemType.FullName}");
        Console.WriteLine($"    Access: {metadata.AccessModifier}");
        // The additional ids are shown only next to a hardware identifier; for example, ids A and
        // B give the suffix " + A, B", and an empty list gives no suffix.
        if (metadata.HardwareIdentifier != null)
        {
            var more = metadata.AdditionalIds.Count > 0 ? " + " + string.Join(", ", metadata.AdditionalIds) : string.Empty;
            Console.WriteLine($"    Hardware identifier: {metadata.HardwareIdentifier}{more}");
        }
        if (metadata.VendorName != null)
        {
            Console.WriteLine($"    Hardware identifier: {metadata.VendorName} / {metadata.ProductName}");
        }
        // WriteIfSet prints nothing for a null value, so an optional metadata field that is unset
        // leaves no line at all.
        WriteIfSet("Detection", metadata.HardwareDetection);
        WriteIfSet("Platforms", metadata.SupportedPlatforms);
        if (metadata.ModuleConnectorCatalogItem != null)
        {
            Console.WriteLine($"    Module: plugs into {metadata.ModuleConnectorCatalogItem} (connector {metadata.ModuleConnector}, attach mode {metadata.AttachMode})");
        }
        if (metadata.AccessoryFamilies != null)
        {
            Console.WriteLine($"    Accessory families: {string.Join(", ", metadata.AccessoryFamilies)}");
        }
        WriteIfSet("Connector port kind", metadata.ConnectorPortKind);
        WriteIfSet("Package", metadata.PackageIdentifier);
        // With isRoot set, WriteContent prints no heading (the name was written above) and skips
        // the description and catalog item name symbols, which were already shown.
        WriteContent(root, "  ", isRoot: true);
        return 0;
    }

    private static void WriteIfSet(string label, object value)
    {
        if (value != null)
        {
            Console.WriteLine($"    {label}: {value}");
        }
    }

    /// <summary>Writes the values set on the content and then its children (slots, connectors, accessory slots, banks, internals).</summary>
    private static void WriteContent(ISystemModelContent content, string indent, bool isRoot = false)
    {
        // Only child content gets a "name (kind)" heading; its values and its Children label are
        // indented two spaces further than the heading.
        if (!isRoot)
        {
            Console.WriteLine($"{indent}{content.Name} ({content.Kind.LocalName})");
        }
        var valueIndent = isRoot ? indent : indent + "  ";
        // The cast throws InvalidCastException for content that is not a SystemModelProcess; it is
        // needed to reach GetValueObject.
        var element = (SystemModelProcess)content;
        // Symbols are printed in ordinal order of their local names; the root filter removes only
        // the two symbols shown earlier, while child content prints every set symbol.
        foreach (var symbol in content.SetSymbols.Where(s => !isRoot || (s != Symbols.Description && s != Symbols.CatalogItemName)).OrderBy(s => s.LocalName, StringComparer.Ordinal))
        {
            Console.WriteLine($"{valueIndent}{symbol.LocalName} = {Format(element.GetValueObject(symbol))}");
        }
        // Materialising the children lets the count check and the loop use one enumeration.
        var children = content.ChildContent.ToList();
        if (children.Count > 0)
        {
            Console.WriteLine($"{valueIndent}Children:");
            foreach (var child in children)
            {
                // Each level adds four spaces: for the root, with indent "  ", a child heading
                // gets four spaces and that child's values six.
                WriteContent(child, valueIndent + "  ");
            }
        }
    }

    private static string Format(object value)
    {
        // The string case must come before IEnumerable because a string is also a sequence of
        // chars; lists are formatted recursively, so a nested list prints as [1, [2, 3]], and
        // IFormattable values use the invariant culture, so 1.5 never prints as 1,5.
        return value switch
        {
            null => "(null)",
            string text => text,
            IEnumerable list => "[" + string.Join(", ", list.Cast<object>().Select(Format)) + "]",
            IFormattable formattable => formattable.ToString(null, CultureInfo.InvariantCulture),
            _ => value.ToString(),
        };
    }
}
