using System.Xml.Linq;
using NationalInstruments.SourceModel;
using NationalInstruments.SystemManagement;
using NationalInstruments.DAQmx.SystemDesign.SystemModel;

namespace NationalInstruments.DAQmx.SystemDesign.SystemManagement
{
    /// <summary>
    /// Provides simulated support based on the if the module's parent is simulated.
    /// </summary>
    internal class DaqModuleSimulatedCreationSupportService : SimulatedCreationSupportService
    {
        /// <summary>
        /// Initializes a new instance of the <see cref="DaqModuleSimulatedCreationSupportService"/> class.
        /// </summary>
        /// <param name="parentKind">Kind of the parent.</param>
        public DaqModuleSimulatedCreationSupportService(KindName parentKind) : base(parentKind)
        {
        }

        /// <inheritdoc />
        public override bool SupportsCreateUnderParent(XName catalogName, ISystemModelContent parent)
        {
            // Creation under a parent is allowed only when the parent has matching discovery
            // content marked simulated. The catalog name is not considered.
            return parent.IsContentSimulated();
        }
    }
}
