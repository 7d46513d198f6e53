using NationalInstruments.SystemModel;
using static NationalInstruments.SystemModel.SlotConnectorInfo;
namespace NationalInstruments.DAQmx.SystemDesign.SystemModel
{
    /// <summary>
    /// Represents a cSeries/CompactDAQ slot connector.
    /// </summary>
    public sealed class CSeriesSlotConnectorInfo
        : SlotConnectorInfo
    {
        /// <summary>
        /// Initializes a new instance of the <see cref="CSeriesSlotConnectorInfo"/> class.
        /// </summary>
        public CSeriesSlotConnectorInfo()
            : base("cSeries", CompactDaqConnectorCatalogItem.Name)
        {
        }
    }
}
