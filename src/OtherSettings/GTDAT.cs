/*
 * GTDAT page: a single part, edited as one parameter text.
 */
namespace MiroTor.OtherSettings
{
    public class GTDAT : CommandPage
    {
        public GTDAT() : base("GTDAT", "Data Transfer", 1) { }
    }
}
