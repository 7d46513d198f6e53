// Stand-in for the host application: control value types. The real host is not here.
namespace NationalInstruments.Controls
{
    /// <summary>A range of values from <see cref="Minimum"/> to <see cref="Maximum"/>.</summary>
    public readonly struct Range<T>
    {
        public Range(T minimum, T maximum)
        {
            Minimum = minimum;
            Maximum = maximum;
        }

        public T Minimum { get; }

        public T Maximum { get; }

        public override string ToString() => "[" + Minimum + ", " + Maximum + "]";
    }
}
