/*
 * Declares the GTIDA page; CommandPage builds all of it.
 */
namespace MiroTor.SerialPortApplication
{
    public class GTIDA : CommandPage
    {
        public GTIDA() : base("GTIDA", "ID Authentication", 1) { }
    }
}
