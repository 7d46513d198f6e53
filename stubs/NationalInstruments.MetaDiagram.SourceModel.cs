// Stand-in for the host application: the diagram's context-help metadata (a MEF metadata attribute
// a host reads from the exports of display-info classes). The real host is not here; the attribute
// keeps the help keys it is given.
using System;
using System.ComponentModel.Composition;

namespace NationalInstruments.MetaDiagram.SourceModel
{
    /// <summary>
    /// Context-help metadata: the help module and its model key, and optionally a component and its model key
    /// (variants of one model share the module and differ in the component key).
    /// </summary>
    [MetadataAttribute]
    [AttributeUsage(AttributeTargets.Class, AllowMultiple = false, Inherited = false)]
    public class WithContextHelpMetadataAttribute : Attribute
    {
        public WithContextHelpMetadataAttribute(string moduleId, string moduleModelKey)
            : this(moduleId, moduleModelKey, null, null)
        {
        }

        public WithContextHelpMetadataAttribute(string moduleId, string moduleModelKey, string componentId, string componentModelKey)
        {
            ModuleId = moduleId;
            ModuleModelKey = moduleModelKey;
            ComponentId = componentId;
            ComponentModelKey = componentModelKey;
        }

        public string ModuleId { get; }

        public string ModuleModelKey { get; }

        public string ComponentId { get; }

        public string ComponentModelKey { get; }
    }
}
