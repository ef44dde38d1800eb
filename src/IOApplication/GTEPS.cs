/*
 * GTEPS page: a single part, edited as one parameter text.
 */
namespace MiroTor.IOApplication
{
    public class GTEPS : CommandPage
    {
        public GTEPS() : base("GTEPS", "External Voltage Detection", 1) { }
    }
}
