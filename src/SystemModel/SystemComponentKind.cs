namespace NationalInstruments.DAQmx
{
    /// <summary>
    /// Bus code passed first to WithHardwareIdentifierMetadata; the other PXI modules pass 1
    /// literally.
    /// </summary>
    internal static class SystemComponentKind
    {
        public const int Pxi = 1;
    }
}
