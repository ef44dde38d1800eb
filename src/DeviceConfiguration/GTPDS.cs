/*
 * GTPDS page: a single part, edited as one parameter text.
 */
namespace MiroTor.DeviceConfiguration
{
    public class GTPDS : CommandPage
    {
        public GTPDS() : base("GTPDS", "Preserve Output Logical State", 1) { }
    }
}
