/*
 * GTTMA page: a single part, edited as one parameter text.
 */
namespace MiroTor.DeviceConfiguration
{
    public class GTTMA : CommandPage
    {
        public GTTMA() : base("GTTMA", "Time Adjustment", 1) { }
    }
}
