/*
 * GTDIS page: a single part, edited as one parameter text.
 */
namespace MiroTor.IOApplication
{
    public class GTDIS : CommandPage
    {
        public GTDIS() : base("GTDIS", "Digital Input Port Settings", 1) { }
    }
}
