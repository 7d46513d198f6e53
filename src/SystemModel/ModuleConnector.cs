namespace NationalInstruments.DAQmx.SystemDesigner.Plugin
{
    /// <summary>
    /// The connector number passed to WithModuleMetadata; the other PXI modules pass 1 literally.
    /// </summary>
    internal enum ModuleConnector
    {
        Connector0 = 1,
    }

    /// <summary>
    /// The attach mode passed to WithModuleMetadata; the other PXI modules pass 0 literally.
    /// </summary>
    internal enum ModuleAttachMode
    {
        Default = 0,
    }
}
