/*
 * GTOWH page: a single part, edited as one parameter text.
 */
namespace MiroTor.DeviceConfiguration
{
    public class GTOWH : CommandPage
    {
        public GTOWH() : base("GTOWH", "Outside Working Hours", 1) { }
    }
}
