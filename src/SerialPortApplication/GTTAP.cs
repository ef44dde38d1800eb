/*
 * Declares the GTTAP page; CommandPage builds all of it.
 */
namespace MiroTor.SerialPortApplication
{
    public class GTTAP : CommandPage
    {
        public GTTAP() : base("GTTAP", "Taking Picture in Real Time", 1) { }
    }
}
