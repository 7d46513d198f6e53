namespace NationalInstruments.DAQmx.Api.Internal.NativeSdk
{
    /// <summary>
    /// How the samples of several channels are laid out in one array.
    /// </summary>
    internal enum FillMode
    {
        GroupByChannel = 0,
        GroupByScanNumber = 1,
    }
}
