namespace NationalInstruments.DAQmx.SystemDesign.SystemModel
{
    /// <summary>
    /// The licence identifier read by the USB device items in the *.Catalog.cs files; the same
    /// value the other catalog items pass literally.
    /// </summary>
    internal static class NIDigitalDevicePluginSymbols
    {
        public const string LicenseIdentifierValue = "{D040593E-F184-4AE5-9FEF-C98560B096D8}";
    }
}
