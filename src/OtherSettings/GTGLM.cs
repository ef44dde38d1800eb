/*
 * Declares the GTGLM page; CommandPage builds all of it.
 */
namespace MiroTor.OtherSettings
{
    public class GTGLM : CommandPage
    {
        public GTGLM() : base("GTGLM", "Google Link SMS", 1) { }
    }
}
