/*
 * Declares the GTFFC page, with count 5, built by CommandPage.
 */
namespace MiroTor.PositionRelatedReport
{
    public class GTFFC : CommandPage
    {
        public GTFFC() : base("GTFFC", "Frequency Change of Fixed Report", 5) { }
    }
}
