/*
 * GTCMD page: thirty-two parts, chosen with the Index box.
 */
namespace MiroTor.OtherSettings
{
    public class GTCMD : CommandPage
    {
        public GTCMD() : base("GTCMD", "Command Storage", 32) { }
    }
}
