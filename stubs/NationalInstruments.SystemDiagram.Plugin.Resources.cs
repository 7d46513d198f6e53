// Stand-in for the host application: the system diagram plug-in's localized strings. The real host
// is not here; the plug-in names this class in an alias but reads none of its strings.
namespace NationalInstruments.SystemDiagram.Plugin.Resources
{
    /// <summary>Localized strings of the system diagram plug-in (none is read by the plug-in).</summary>
    public static class LocalizedStrings
    {
    }
}
