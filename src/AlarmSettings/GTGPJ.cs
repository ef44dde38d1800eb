/*
 * GTGPJ page: a single part, edited as one parameter text.
 */
namespace MiroTor.AlarmSettings
{
    public class GTGPJ : CommandPage
    {
        public GTGPJ() : base("GTGPJ", "GPS Jamming Alarm", 1) { }
    }
}
