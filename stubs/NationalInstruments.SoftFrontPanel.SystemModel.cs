// Stand-in for the host application: soft front panel symbols. The real host is not here.
using System.Collections.Generic;
using System.Xml.Linq;
using NationalInstruments.SourceModel;
using NationalInstruments.SourceModel.Persistence;

namespace NationalInstruments.SoftFrontPanel.SystemModel
{
    /// <summary>Identifies a soft front panel by namespace and name.</summary>
    public class SoftFrontPanelIdentifier
    {
        public SoftFrontPanelIdentifier(string panelNamespace, string name)
        {
            Namespace = panelNamespace;
            Name = name;
        }

        public string Namespace { get; }

        public string Name { get; }

        /// <summary>"Namespace.Name", the form listed in <see cref="SoftFrontPanelSymbols.SupportedSoftFrontPanels"/>.</summary>
        public string NamespaceQualifiedName => Namespace + "." + Name;

        public override string ToString() => NamespaceQualifiedName;
    }

    /// <summary>Symbols and identifiers of soft front panels.</summary>
    public static class SoftFrontPanelSymbols
    {
        public const string SymbolsNamespace = "http://host.example/SoftFrontPanel";

        public const string PanelNamespace = "NationalInstruments.InstrumentFramework";

        /// <summary>The panels (namespace-qualified names) the hardware supports; compared and saved as a sequence.</summary>
        public static readonly DynamicPropertySymbol<IEnumerable<string>> SupportedSoftFrontPanels = DynamicPropertySymbol
            .CreateBuilder<IEnumerable<string>>("SupportedSoftFrontPanels", (XNamespace)SymbolsNamespace)
            .WithDefaultValue(new string[0])
            .WithSerializer(new PropertySerializer<IEnumerable<string>>(text => SystemDiagramPropertySerializers.StringReadOnlyListSerializer.Deserialize(text)))
            .WithEqualityComparer(SequenceEqualityComparer<string>.Default)
            .ToSymbol();

        public static readonly SoftFrontPanelIdentifier AnalogInput = new SoftFrontPanelIdentifier(PanelNamespace, "AnalogInput");

        public static readonly SoftFrontPanelIdentifier AnalogOutput = new SoftFrontPanelIdentifier(PanelNamespace, "AnalogOutput");

        public static readonly SoftFrontPanelIdentifier CounterInput = new SoftFrontPanelIdentifier(PanelNamespace, "CounterInput");

        public static readonly SoftFrontPanelIdentifier CounterOutput = new SoftFrontPanelIdentifier(PanelNamespace, "CounterOutput");

        public static readonly SoftFrontPanelIdentifier DigitalInput = new SoftFrontPanelIdentifier(PanelNamespace, "DigitalInput");

        public static readonly SoftFrontPanelIdentifier DigitalOutput = new SoftFrontPanelIdentifier(PanelNamespace, "DigitalOutput");
    }
}
