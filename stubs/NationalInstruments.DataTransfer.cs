// Stand-in for the host application: data transfer commands. The real host is not here; the
// plug-in imports the synchronization update command's static members but uses none of them.
namespace NationalInstruments.DataTransfer
{
    /// <summary>The command that updates synchronization settings (no member is used by the plug-in).</summary>
    public static class SynchronizationUpdateCommand
    {
    }
}
