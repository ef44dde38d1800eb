/*
 * GTSPD page: a single part, edited as one parameter text.
 */
namespace MiroTor.AlarmSettings
{
    public class GTSPD : CommandPage
    {
        public GTSPD() : base("GTSPD", "Speed Alarm", 1) { }
    }
}
