using NationalInstruments.DAQmx.SystemDesign.SystemModel;
using NationalInstruments.SourceModel;
using NationalInstruments.SystemManagement;
using System;
using System.Collections.Generic;

namespace NationalInstruments.DAQmx.SystemDesign.SystemManagement
{
    /// <summary>
    /// Class to compare DAQs for exchange
    /// </summary>
    /// <remarks>
    /// Includes accessory CJC symbol in the comparison.
    /// </remarks>
    public class DaqProductMatchComparer : HardwareMatchComparer
    {
        /// <summary>
        /// Gets the string comparison.
        /// </summary>
        /// <value>
        /// Current culture, case-insensitive compare.
        /// </value>
        protected override StringComparison StringSymbolComparison
        {
            get
            {
                // Symbol values compare ignoring case under the current culture, so results may
                // vary with the user's locale.
                return StringComparison.CurrentCultureIgnoreCase;
            }
        }

        /// <summary>
        /// Adds symbols to the basic comparing list of symbols
        /// </summary>
        /// <param name="content">The product content</param>
        /// <param name="symbolSet">The set of basic symbols to add to</param>
        /// <remarks>
        /// Includes the accessory CJC symbol in the comparison
        /// </remarks>
        protected override void AddBasicMatchingSymbols(ISystemModelContent content, ISet<DynamicPropertySymbol> symbolSet)
        {
            // The base symbols are added first; this only extends the set.
            base.AddBasicMatchingSymbols(content, symbolSet);

            // The CJC enabled setting only takes part in matching when the accessory actually has
            // a CJC sensor, so devices without one are not compared on it.
            if (content.CheckValueIsTrue(DAQmxSymbols.AccessoryHasCJCSensor))
            {
                symbolSet.Add(DAQmxSymbols.AccessoryCJCSensorEnabled);
            }
        }

        /// <summary>
        /// Adds symbols to the supplementary comparing list
        /// </summary>
        /// <param name="content">The product content</param>
        /// <param name="symbolSet">The set of supplementary symbols to add to</param>
        /// <remarks>
        /// Includes digital power up state in the comparison for devices which support this capability.
        /// Includes static AO Power Up properties for devices which support this capability.
        /// </remarks>
        protected override void AddSupplementaryMatchingSymbols(ISystemModelContent content, ISet<DynamicPropertySymbol> symbolSet)
        {
            base.AddSupplementaryMatchingSymbols(content, symbolSet);

            // Each optional capability adds its settings only when supported, so two devices are
            // never compared on a setting that neither supports.
            if (content.CheckValueIsTrue(DAQmxSymbols.IsDigitalPowerUpStateSupported))
            {
                symbolSet.Add(DAQmxSymbols.DigitalPowerUpStates);
            }

            if (content.CheckValueIsTrue(DAQmxSymbols.IsDigitalPullUpPullDownSupported))
            {
                symbolSet.Add(DAQmxSymbols.DigitalPullUpPullDownStates);
            }

            if (content.CheckValueIsTrue(DAQmxSymbols.IsStaticAOPowerUpStateSupported))
            {
                // The values and their types are added together so a match requires both to agree.
                symbolSet.Add(DAQmxSymbols.StaticAOPowerUpStates);
                symbolSet.Add(DAQmxSymbols.StaticAOPowerUpStateTypes);
            }

            if (content.CheckValueIsTrue(DAQmxSymbols.IsDigitalPowerUpStateLogicFamilySupported))
            {
                symbolSet.Add(DAQmxSymbols.DigitalPowerUpStateLogicFamily);
            }

            if (content.CheckValueIsTrue(DAQmxSymbols.IsSensorPowerSupported))
            {
                // Enabled state, value and type of sensor power are compared as one group.
                symbolSet.Add(DAQmxSymbols.SensorPowerEnabledStates);
                symbolSet.Add(DAQmxSymbols.SensorPowerValues);
                symbolSet.Add(DAQmxSymbols.SensorPowerTypes);
            }
        }
    }
}
