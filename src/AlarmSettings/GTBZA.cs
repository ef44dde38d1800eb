/*
 * GTBZA page: a single part, edited as one parameter text.
 */
namespace MiroTor.AlarmSettings
{
    public class GTBZA : CommandPage
    {
        public GTBZA() : base("GTBZA", "Buzzer Alarm", 1) { }
    }
}
