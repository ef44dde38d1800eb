/*
 * GTDOG page: a single part, edited as one parameter text.
 */
namespace MiroTor.DeviceConfiguration
{
    public class GTDOG : CommandPage
    {
        public GTDOG() : base("GTDOG", "Software Protocol Watchdog", 1) { }
    }
}
