/*
 * GTSPA page: a single part, edited as one parameter text.
 */
namespace MiroTor.AlarmSettings
{
    public class GTSPA : CommandPage
    {
        public GTSPA() : base("GTSPA", "Overspeed Alarm", 1) { }
    }
}
