using NationalInstruments.SystemModel;

namespace NationalInstruments.DAQmx.SystemDesign.SystemModel
{
    /// <summary>
    /// Creates slot connector info for test scale connectors.
    /// </summary>
    public sealed class TestScaleSlotConnectorInfo : SlotConnectorInfo
    {
        /// <summary>
        /// Initializes a new instance of the <see cref="TestScaleSlotConnectorInfo" /> class.
        /// </summary>
        public TestScaleSlotConnectorInfo() : base("TestScale", TestScaleConnectorCatalogItem.Name)
        {
        }
    }
}
