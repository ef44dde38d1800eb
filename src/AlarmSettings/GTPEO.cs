/*
 * GTPEO page: twenty parts, chosen with the Index box.
 */
namespace MiroTor.AlarmSettings
{
    public class GTPEO : CommandPage
    {
        public GTPEO() : base("GTPEO", "Polygon Geo-Fence", 20) { }
    }
}
