// Stand-in for the host application: PXI hardware identity codes. The real host is not here.
namespace NationalInstruments.Pxi
{
    /// <summary>Bus codes of PXI hardware, used as the first number of a hardware identifier.</summary>
    public static class VendorId
    {
        /// <summary>PCI/PXI hardware (bus code 1).</summary>
        public const int NI = 1;
    }
}
