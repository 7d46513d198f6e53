/*
 * Holds the string constants that SuppressMessageAttribute usages take as their category, check id
 * and justification, so each can be named once instead of being spelled out where a warning is
 * suppressed.
 */
namespace NationalInstruments.DAQmx.Api.Internal
{
    /// <summary>Categories for <see cref="System.Diagnostics.CodeAnalysis.SuppressMessageAttribute"/>.</summary>
    internal static class SuppressMessageCategory
    {
        public const string Microsoft_Design = "Microsoft.Design";
    }

    /// <summary>Check ids for <see cref="System.Diagnostics.CodeAnalysis.SuppressMessageAttribute"/>.</summary>
    internal static class SuppressMessageCheckId
    {
        /// <summary>
        /// The check id joins the rule number and rule name with a colon.
        /// </summary>
        public const string AvoidOutParameters = "CA1021:AvoidOutParameters";
    }

    /// <summary>Justifications for suppressed messages.</summary>
    internal static class MessageTextResources
    {
        public const string AvoidOutParametersInGeneratedCode = "The out parameters mirror the generated driver entry points.";
    }
}
