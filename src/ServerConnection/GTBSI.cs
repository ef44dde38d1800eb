/*
 * The three text fields give the GTBSI parameters in that order. APN "internet" with a blank user
 * and password gives AT+GTBSI=gv350,internet,,,FFFF$.
 */
namespace MiroTor.ServerConnection
{
    public class GTBSI : ServerPage
    {
        public System.Windows.Forms.TextBox TB_APN_GTBSI;
        public System.Windows.Forms.TextBox TB_USERNAME_GTBSI;
        public System.Windows.Forms.TextBox TB_PASSWORD_GTBSI;

        public GTBSI() : base("GTBSI", "APN Settings")
        {
            TB_APN_GTBSI = AddText("APN:");
            TB_USERNAME_GTBSI = AddText("APN User Name:");
            TB_PASSWORD_GTBSI = AddText("APN Password:");
            Seed();
        }
    }
}
