/*
 * GTCRA page: a single part, edited as one parameter text.
 */
namespace MiroTor.OtherSettings
{
    public class GTCRA : CommandPage
    {
        public GTCRA() : base("GTCRA", "Crash Alarm", 1) { }
    }
}
