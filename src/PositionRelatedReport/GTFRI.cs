/*
 * Declares the GTFRI page; CommandPage builds all of it.
 */
namespace MiroTor.PositionRelatedReport
{
    public class GTFRI : CommandPage
    {
        public GTFRI() : base("GTFRI", "Fixed Report", 1) { }
    }
}
