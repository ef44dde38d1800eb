/*
 * GTHRM page: a single part, edited as one parameter text.
 */
namespace MiroTor.DeviceConfiguration
{
    public class GTHRM : CommandPage
    {
        public GTHRM() : base("GTHRM", "Hex Report", 1) { }
    }
}
