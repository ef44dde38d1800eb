/*
 * GTIDL page: a single part, edited as one parameter text.
 */
namespace MiroTor.AlarmSettings
{
    public class GTIDL : CommandPage
    {
        public GTIDL() : base("GTIDL", "Idling Alarm", 1) { }
    }
}
