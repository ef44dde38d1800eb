/*
 * GTSOS page: a single part, edited as one parameter text.
 */
namespace MiroTor.AlarmSettings
{
    public class GTSOS : CommandPage
    {
        public GTSOS() : base("GTSOS", "SOS Alarm", 1) { }
    }
}
