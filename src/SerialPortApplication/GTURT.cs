/*
 * Declares the GTURT page, with count 2, built by CommandPage.
 */
namespace MiroTor.SerialPortApplication
{
    public class GTURT : CommandPage
    {
        public GTURT() : base("GTURT", "Serial Port Settings", 2) { }
    }
}
