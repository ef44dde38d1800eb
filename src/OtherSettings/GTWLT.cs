/*
 * Declares the GTWLT page; CommandPage builds all of it.
 */
namespace MiroTor.OtherSettings
{
    public class GTWLT : CommandPage
    {
        public GTWLT() : base("GTWLT", "White List", 1) { }
    }
}
