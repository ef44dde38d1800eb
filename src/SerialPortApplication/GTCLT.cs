/*
 * Declares the GTCLT page, with count 20, built by CommandPage.
 */
namespace MiroTor.SerialPortApplication
{
    public class GTCLT : CommandPage
    {
        public GTCLT() : base("GTCLT", "CANBUS Alarm", 20) { }
    }
}
