/*
 * GTRMD page: a single part, edited as one parameter text.
 */
namespace MiroTor.AlarmSettings
{
    public class GTRMD : CommandPage
    {
        public GTRMD() : base("GTRMD", "Roaming Alarm", 1) { }
    }
}
