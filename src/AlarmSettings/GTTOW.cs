/*
 * GTTOW page: a single part, edited as one parameter text.
 */
namespace MiroTor.AlarmSettings
{
    public class GTTOW : CommandPage
    {
        public GTTOW() : base("GTTOW", "Tow Alarm", 1) { }
    }
}
