/*
 * Declares the GTHMC page; CommandPage builds all of it.
 */
namespace MiroTor.OtherSettings
{
    public class GTHMC : CommandPage
    {
        public GTHMC() : base("GTHMC", "Hour Meter Counter", 1) { }
    }
}
