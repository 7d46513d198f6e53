using NationalInstruments.DAQmx.SystemDesigner.Plugin.Resources;

namespace NationalInstruments.DAQmx.SystemDesign.SystemModel
{
    /// <summary>
    /// Extension methods for DAQmxEnumerations.
    /// </summary>
    public static class DAQmxEnumerationsExtensions
    {
        /// <summary>
        /// Extension method to get the localized string of X series LED state.
        /// </summary>
        /// <param name="type">The X series LED state</param>
        /// <returns>The localized string of the input enumeration.</returns>
        public static string ToLocalizedString(this LedStateEnum type)
        {
            // Each named state maps to its own resource string; adding a member to LedStateEnum
            // needs a matching case here to be shown localized.
            switch (type)
            {
                case LedStateEnum.Off:
                    return LocalizedStrings.LedStateOff;
                case LedStateEnum.SolidGreen:
                    return LocalizedStrings.LedStateSolidGreen;
                case LedStateEnum.SolidYellow:
                    return LocalizedStrings.LedStateSolidYellow;
                case LedStateEnum.BlinkingGreen:
                    return LocalizedStrings.LedStateBlinkingGreen;
                case LedStateEnum.BlinkingYellow:
                    return LocalizedStrings.LedStateBlinkingYellow;
                default:
                    // Any value without a case, including a new LedStateEnum member or an
                    // undefined cast integer, falls back to its enum name or number, unlocalized,
                    // so the method never throws.
                    return type.ToString();
            }
        }
    }
}
