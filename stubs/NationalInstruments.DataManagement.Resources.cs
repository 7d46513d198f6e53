// Stand-in for the host application: the data management layer's localized strings (the ones the
// plug-in shows). The real host is not here.
namespace NationalInstruments.DataManagement.Resources
{
    /// <summary>Localized strings of the data management layer.</summary>
    public static class LocalizedStrings
    {
        /// <summary>The "Name" column header.</summary>
        public static string Name => "Name";
    }
}
