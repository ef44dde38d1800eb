/*
 * Declares the GTFTP page; CommandPage builds all of it.
 */
namespace MiroTor.SerialPortApplication
{
    public class GTFTP : CommandPage
    {
        public GTFTP() : base("GTFTP", "FTP Server Settings", 1) { }
    }
}
