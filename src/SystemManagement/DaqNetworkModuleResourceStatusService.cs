/*
 * Plugs DAQmx into the inherited network-module status handling. The
 * CSeriesNetworkModuleResourceStatusService base does the work, and this subclass only decides
 * which property bags count as relevant modules.
 */
using NationalInstruments.Core;
using NationalInstruments.SystemApi;
using NationalInstruments.SystemApi.SystemManagement;
using NationalInstruments.SystemManagement;
using System.ComponentModel.Composition;
using CreationPolicy = System.ComponentModel.Composition.CreationPolicy;


namespace NationalInstruments.DAQmx.SystemDesign.SystemManagement
{
    /// <summary>
    /// Exported as one shared MEF part and bound to the "daqmx" driver keyword held in
    /// DaqNetworkPropertyBagHelpers.DaqmxDriverProgramString.
    /// </summary>
    [Export(typeof(ResourceStatusService<ISystemApiBackEnd>))]
    [BindsToKeyword(DaqNetworkPropertyBagHelpers.DaqmxDriverProgramString)]
    [PartCreationPolicy(CreationPolicy.Shared)]
    [Weight(0.5)]
    internal class DaqNetworkModuleResourceStatusService : CSeriesNetworkModuleResourceStatusService
    {
        /// <summary>
        /// A bag counts when it sits on a cDAQ chassis bus or no bus, has a module device family
        /// and is not simulated; a null bag gives false.
        /// </summary>
        protected override bool IsRelevantCSeriesModule(IReadOnlyPropertyBag bag)
        {
            return DaqNetworkPropertyBagHelpers.IsPossibleDaqNetworkModule(bag);
        }
    }
}
