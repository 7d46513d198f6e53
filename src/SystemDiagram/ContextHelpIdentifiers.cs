using NationalInstruments.SystemDiagram.Design;


namespace NationalInstruments.DAQmx.SystemDesign.SystemDiagram
{
    /// <summary>
    /// Help ids for the DAQmx commands, each made from DaqHelpDomainId and a fixed key; changing a
    /// key breaks the link to the help topic that uses it.
    /// </summary>
    internal static class ContextHelpIdentifiers
    {
        // Refer to SystemDesigner help domain identifier.
        public const string DaqHelpDomainId = "DAQmx";

        #region System Diagram Help Commands
        // Accessory slot validation error command help id
        public static readonly string AccessorySlotCommandId =
            ContextHelpHelper.CreateCommandHelpId(DaqHelpDomainId, "AccessorySlot");

        // Accessory group command help id
        public static readonly string AccessoryGroupCommandId = ContextHelpHelper.CreateCommandHelpId(
            DaqHelpDomainId, "AccessoryGroup");

        // Power-up states group button command help id
        public static readonly string PowerUpStatesGroupCommandId = ContextHelpHelper.CreateCommandHelpId(
            DaqHelpDomainId, "PowerupStatesGroup");

        // Device routes group button command help id
        public static readonly string DeviceRoutesCommandId =
            ContextHelpHelper.CreateCommandHelpId(DaqHelpDomainId, "DeviceRoutes");

        // Digital power-up state channel configure
        public static readonly string DigitalPowerUpStatesChannelConfigureCommandId =
            ContextHelpHelper.CreateCommandHelpId(DaqHelpDomainId, "DigitalPowerUpStatesChannelConfigure");

        // Static Analog Output power-up state channel configure
        public static readonly string StaticAnalogOutputPowerUpStatesChannelConfigureCommandId =
            ContextHelpHelper.CreateCommandHelpId(DaqHelpDomainId, "StaticAoPowerUpStatesChannelConfigure");

        // Power-up states pull-up/Pull-down command help id
        public static readonly string PowerUpStatesPullUpPullDownCommandId = ContextHelpHelper.CreateCommandHelpId(
            DaqHelpDomainId, "PowerupStatesPullUpPullDownConfigure");

        // Power-up states logic family command help id
        public static readonly string PowerUpStatesLogicFamilyCommandCommandId =
            ContextHelpHelper.CreateCommandHelpId(DaqHelpDomainId, "PowerUpStatesLogicFamilyConfigure");

        // Powered sensor states group button command help id
        public static readonly string PoweredSensorStatesGroupCommandId = ContextHelpHelper.CreateCommandHelpId(
            DaqHelpDomainId, "PoweredSensorStatesGroup");

        // Powered sensor states channel configure
        public static readonly string PoweredSensorStatesChannelConfigureCommandId =
            ContextHelpHelper.CreateCommandHelpId(DaqHelpDomainId, "PoweredSensorStatesChannelConfigure");

        // Led Settings group button command help id
        public static readonly string LedSettingsCommandId = ContextHelpHelper.CreateCommandHelpId(
            DaqHelpDomainId, "LedSettingsGroup");

        #endregion
    }
}
