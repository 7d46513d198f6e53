// Stand-in for the host application: the design layer's visual factories (button, combo box,
// image), the nine-grid parameter and the diagram's intelliglyphs. The real host is not here;
// creating a visual needs WPF, the parameters do not.
using System;
using System.Windows.Controls;
using NationalInstruments.Controls.Shell;
using NationalInstruments.Core;
using NationalInstruments.Shell;

namespace NationalInstruments.Design
{
    /// <summary>Shows a command as a button.</summary>
    public class ButtonFactory : VisualFactory
    {
        public static ButtonFactory ForConfigurationPane { get; } = new ButtonFactory();

        protected override PlatformVisual CreateVisual() => new Button();
    }

    /// <summary>Shows a choice command as a combo box; the command runs with a <see cref="ChoiceCommandParameter"/>.</summary>
    public class ChoiceComboBoxFactory : VisualFactory
    {
        public static ChoiceComboBoxFactory ForConfigurationPane { get; } = new ChoiceComboBoxFactory();

        public override ICommandParameter CreateCommandParameter(ICommandEx command) => new ChoiceCommandParameter { Parameter = command.Parameter };

        protected override PlatformVisual CreateVisual() => new ComboBox();
    }

    /// <summary>Shows a command as an image; the command runs with a <see cref="NineGridCommandParameter"/>.</summary>
    public class ImageFactory : VisualFactory
    {
        public static ImageFactory ForConfigurationPane { get; } = new ImageFactory();

        public override ICommandParameter CreateCommandParameter(ICommandEx command) => new NineGridCommandParameter { Parameter = command.Parameter };

        protected override PlatformVisual CreateVisual() => new Image();
    }

    /// <summary>The parameter of a command shown as a nine-grid image: the image data to show (null: none).</summary>
    public class NineGridCommandParameter : CommandParameter
    {
        public RenderDataCollection Data { get; set; }

        /// <summary>Sets the image data of a command's nine-grid parameter.</summary>
        public static void SetData(ICommandParameter parameter, RenderDataCollection data)
        {
            ((NineGridCommandParameter)parameter).Data = data;
        }
    }

    /// <summary>The diagram's intelliglyphs (small command glyphs next to the selected element).</summary>
    public static class IntelliglyphHelpers
    {
        /// <summary>The group that holds the intelliglyphs.</summary>
        public static readonly ShellRelayCommand IntelliglyphGroup = new ShellRelayCommand { UniqueId = "Intelliglyphs" };

        /// <summary>Opens the intelliglyph group (until disposed); commands added meanwhile become glyphs.</summary>
        public static IDisposable AddIntelliglyphContent(ICommandPresentationContext context) => context.AddGroup(IntelliglyphGroup);
    }
}
