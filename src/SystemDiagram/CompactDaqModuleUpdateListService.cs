using NationalInstruments.Restricted.SystemManagement;
using NationalInstruments.SourceModel;
using NationalInstruments.SystemDesign.Update;
using NationalInstruments.SystemManagement;
using System.Collections.Generic;
using static NationalInstruments.DataTransfer.SynchronizationUpdateCommand;
using DesignResources = NationalInstruments.SystemDiagram.Plugin.Resources.LocalizedStrings;

namespace NationalInstruments.DAQmx.SystemDesign.SystemDiagram
{
    /// <summary>
    /// Update List Service for Compact DAQ Module
    /// </summary>
    internal partial class CompactDaqModuleUpdateListService : UpdateListService, IUpdateListOperationContext
    {
    }
}
