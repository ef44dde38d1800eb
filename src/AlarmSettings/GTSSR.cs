/*
 * GTSSR page: a single part, edited as one parameter text.
 */
namespace MiroTor.AlarmSettings
{
    public class GTSSR : CommandPage
    {
        public GTSSR() : base("GTSSR", "Motion Detection", 1) { }
    }
}
