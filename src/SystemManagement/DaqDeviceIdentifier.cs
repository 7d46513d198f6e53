namespace NationalInstruments.DAQmx.SystemDesign.SystemManagement
{
    /// <summary>
    /// Identifies a DAQ device by bus type, vendor id and product id.
    /// </summary>
    internal struct DaqDeviceIdentifier
    {
        /// <summary>
        /// Only the three fields are stored. The constructor takes them as bus type, vendor id,
        /// product id, which differs from the field order.
        /// </summary>
        public int ProductId;
        public int VendorId;
        public int BusType;

        public DaqDeviceIdentifier(int busType, int vendorId, int productId)
        {
            ProductId = productId;
            VendorId = vendorId;
            BusType = busType;
        }
    }
}
