/*
 * GTOUT page: a single part, edited as one parameter text.
 */
namespace MiroTor.IOApplication
{
    public class GTOUT : CommandPage
    {
        public GTOUT() : base("GTOUT", "Digital Output Port Settings", 1) { }
    }
}
