/*
 * Declares the GTUPC page; CommandPage builds all of it.
 */
namespace MiroTor.OtherSettings
{
    public class GTUPC : CommandPage
    {
        public GTUPC() : base("GTUPC", "Update Configuration", 1) { }
    }
}
