/*
 * GTUDF page with count 32; Send All sends index 31.
 */
namespace MiroTor.OtherSettings
{
    public class GTUDF : CommandPage
    {
        public GTUDF() : base("GTUDF", "User Defined Function", 32) { }
    }
}
