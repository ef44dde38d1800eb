/*
 * GTGEO page: twenty parts, chosen with the Index box.
 */
namespace MiroTor.AlarmSettings
{
    public class GTGEO : CommandPage
    {
        public GTGEO() : base("GTGEO", "Circular Geo-Fence", 20) { }
    }
}
