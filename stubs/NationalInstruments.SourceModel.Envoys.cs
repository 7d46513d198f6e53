// Stand-in for the host application: envoys (the project items that reference documents). The
// real host is not here; an envoy only knows the definition it references.
namespace NationalInstruments.SourceModel.Envoys
{
    /// <summary>A project item that references a document's definition.</summary>
    public class Envoy
    {
        public Envoy(Definition definition)
        {
            Definition = definition;
        }

        public Definition Definition { get; }

        public override string ToString() => "Envoy of " + Definition?.ModelDefinitionType;
    }
}
