/*
 * GTAIS page: a single part, edited as one parameter text.
 */
namespace MiroTor.IOApplication
{
    public class GTAIS : CommandPage
    {
        public GTAIS() : base("GTAIS", "Analog Input Port Settings", 1) { }
    }
}
