/*
 * Declares the GTEFS page; CommandPage builds all of it.
 */
namespace MiroTor.SerialPortApplication
{
    public class GTEFS : CommandPage
    {
        public GTEFS() : base("GTEFS", "External Digital Fuel Sensor", 1) { }
    }
}
