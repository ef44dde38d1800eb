/*
 * Declares the GTUFS page; CommandPage builds all of it.
 */
namespace MiroTor.SerialPortApplication
{
    public class GTUFS : CommandPage
    {
        public GTUFS() : base("GTUFS", "Fuel Sensor Upgrade", 1) { }
    }
}
