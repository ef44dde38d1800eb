/*
 * GTHBM page: a single part, edited as one parameter text.
 */
namespace MiroTor.AlarmSettings
{
    public class GTHBM : CommandPage
    {
        public GTHBM() : base("GTHBM", "Driving Behavior Monitoring", 1) { }
    }
}
