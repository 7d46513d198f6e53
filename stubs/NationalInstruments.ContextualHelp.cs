// Stand-in for the host application: info tips (rich tooltips). The real host and its renderer are
// not here; setting up or removing a tip shows nothing.
using System.Windows;

namespace NationalInstruments.ContextualHelp
{
    /// <summary>How an info tip opens.</summary>
    public enum InfoTipBehavior
    {
        Normal,
    }

    /// <summary>Gives an info tip's title, content and description.</summary>
    public class InfoTipProvider
    {
        public InfoTipProvider(string title, object content, InfoTipBehavior behavior)
        {
            Title = title;
            Content = content;
            Behavior = behavior;
        }

        public string Title { get; }

        public object Content { get; }

        public InfoTipBehavior Behavior { get; }

        /// <summary>The text under the title (none by default).</summary>
        public virtual string Description { get; }
    }

    /// <summary>Sets up and removes the info tips of elements (no tooltip is shown here).</summary>
    public static class InfoTipHelper
    {
        /// <summary>Shows <paramref name="provider"/>'s tip on <paramref name="element"/> (replacing any tip it had).</summary>
        public static void SetupInfoTip(FrameworkElement element, InfoTipProvider provider)
        {
        }

        public static void RemoveInfoTip(FrameworkElement element)
        {
        }
    }
}
