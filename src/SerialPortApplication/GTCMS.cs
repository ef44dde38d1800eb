/*
 * Declares the GTCMS page; CommandPage builds all of it.
 */
namespace MiroTor.SerialPortApplication
{
    public class GTCMS : CommandPage
    {
        public GTCMS() : base("GTCMS", "Camera Settings", 1) { }
    }
}
