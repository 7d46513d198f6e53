// Stand-in for the host application: info tips (rich tooltips). The real host is not here; the
// stand-in keeps which provider is set up on which element instead of showing a tooltip.
using System.Runtime.CompilerServices;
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

    /// <summary>Sets up and removes the info tips of elements.</summary>
    public static class InfoTipHelper
    {
        private static readonly ConditionalWeakTable<FrameworkElement, InfoTipProvider> _infoTips = new ConditionalWeakTable<FrameworkElement, InfoTipProvider>();

        /// <summary>Shows <paramref name="provider"/>'s tip on <paramref name="element"/> (replacing any tip it had).</summary>
        public static void SetupInfoTip(FrameworkElement element, InfoTipProvider provider)
        {
            _infoTips.AddOrUpdate(element, provider);
        }

        public static void RemoveInfoTip(FrameworkElement element)
        {
            _infoTips.Remove(element);
        }

        /// <summary>The provider set up on <paramref name="element"/>, or null.</summary>
        public static InfoTipProvider GetInfoTip(FrameworkElement element) => _infoTips.TryGetValue(element, out var provider) ? provider : null;
    }
}
