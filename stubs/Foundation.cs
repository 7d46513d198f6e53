// Stand-in for the host application's platform layer: the linker's keep-this attribute. The real
// host is not here; the attribute only marks types (nothing here trims code).
using System;

namespace Foundation
{
    /// <summary>Marks a type (or all its members) to be kept by a linker.</summary>
    [AttributeUsage(AttributeTargets.All, AllowMultiple = false)]
    public sealed class PreserveAttribute : Attribute
    {
        public bool AllMembers { get; set; }
    }
}
