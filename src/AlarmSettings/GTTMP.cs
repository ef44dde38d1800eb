/*
 * GTTMP page: eight parts, chosen with the Index box.
 */
namespace MiroTor.AlarmSettings
{
    public class GTTMP : CommandPage
    {
        public GTTMP() : base("GTTMP", "Temperature Alarm", 8) { }
    }
}
