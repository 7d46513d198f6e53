// Stand-in for the host application: version strings of the dynamic property framework. The real
// host is not here.
using System;
using System.Globalization;
using System.Text.RegularExpressions;

namespace NationalInstruments.DynamicProperties
{
    /// <summary>Reads version strings such as "19.0.0d2" (major.minor.fix, then a phase letter and number).</summary>
    public static class VersionExtensions
    {
        private static readonly Regex _pattern = new Regex(@"^(\d+)\.(\d+)(?:\.(\d+))?(?:([dabf])(\d+))?$", RegexOptions.CultureInvariant);

        private const string Phases = "dabf";

        /// <summary>
        /// Parses a version string. The phase (d = development, a = alpha, b = beta, f = final; no letter = final)
        /// and its number go into the revision as phase * 1000 + number, so versions compare in release order.
        /// </summary>
        public static Version Parse(this string version)
        {
            var match = _pattern.Match(version ?? string.Empty);
            if (!match.Success)
            {
                throw new FormatException($"'{version}' is not a version string.");
            }
            int major = int.Parse(match.Groups[1].Value, CultureInfo.InvariantCulture);
            int minor = int.Parse(match.Groups[2].Value, CultureInfo.InvariantCulture);
            int fix = match.Groups[3].Success ? int.Parse(match.Groups[3].Value, CultureInfo.InvariantCulture) : 0;
            int phase = match.Groups[4].Success ? Phases.IndexOf(match.Groups[4].Value[0]) : Phases.Length - 1;
            int number = match.Groups[5].Success ? int.Parse(match.Groups[5].Value, CultureInfo.InvariantCulture) : 0;
            return new Version(major, minor, fix, phase * 1000 + number);
        }
    }
}
