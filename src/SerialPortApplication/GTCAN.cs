/*
 * Declares the GTCAN page; CommandPage builds all of it.
 */
namespace MiroTor.SerialPortApplication
{
    public class GTCAN : CommandPage
    {
        public GTCAN() : base("GTCAN", "CANBUS Configuration", 1) { }
    }
}
