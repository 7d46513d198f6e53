// Stand-in for the host application: feature toggles (switches for features not yet on by default).
// The real host is not here; every toggle starts off and a host may turn it on.
namespace NationalInstruments.Restricted.FeatureToggles
{
    /// <summary>A named feature switch; off unless turned on.</summary>
    public sealed class FeatureToggle
    {
        public FeatureToggle(string name)
        {
            Name = name;
        }

        public string Name { get; }

        /// <summary>True when the feature is on.</summary>
        public bool IsToggled { get; set; }

        public override string ToString() => Name + (IsToggled ? " (on)" : " (off)");
    }

    public static class DaqFeatureToggles
    {
        /// <summary>Lets the power-up states of simulated devices be configured.</summary>
        public static readonly FeatureToggle ConfigurePowerUpStatesOnSimulatedDevices = new FeatureToggle(nameof(ConfigurePowerUpStatesOnSimulatedDevices));

        /// <summary>Lets the powered sensor states of simulated devices be configured.</summary>
        public static readonly FeatureToggle ConfigurePoweredSensorStatesOnSimulatedDevices = new FeatureToggle(nameof(ConfigurePoweredSensorStatesOnSimulatedDevices));
    }
}
