// Stand-in for the host application: update lists (the hardware and software updates offered for
// content). The real host is not here; the plug-in derives one class from these and adds no member.
namespace NationalInstruments.SystemDesign.Update
{
    /// <summary>What an update list operation works in (nothing is required of it here).</summary>
    public interface IUpdateListOperationContext
    {
    }

    /// <summary>Base of the services that list updates for content of a kind.</summary>
    public abstract class UpdateListService
    {
    }
}
