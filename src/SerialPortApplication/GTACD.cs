/*
 * Declares the GTACD page; CommandPage builds all of it.
 */
namespace MiroTor.SerialPortApplication
{
    public class GTACD : CommandPage
    {
        public GTACD() : base("GTACD", "I-button Settings", 1) { }
    }
}
