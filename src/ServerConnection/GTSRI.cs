/*
 * The eleven fields, in the order added, give the eleven parameters of AT+GTSRI. They match GTQSS
 * without its three APN fields.
 */
using System.Windows.Forms;

namespace MiroTor.ServerConnection
{
    public class GTSRI : ServerPage
    {
        public ComboBox CB_REPORTMODE_GTSRI;
        public ComboBox CB_BUFFERMODE_GTSRI;
        public TextBox TB_MAINIP_GTSRI;
        public AdvanceNumericUpDown NUD_MAINPORT_GTSRI;
        public TextBox TB_BACKIP_GTSRI;
        public AdvanceNumericUpDown NUD_BACKPORT_GTSRI;
        public TextBox TB_SMSGATEWAY_GTSRI;
        public AdvanceNumericUpDown NUD_HEARTBEAT_GTSRI;
        public ComboBox CB_SACKENABLE_GTSRI;
        public ComboBox CB_PROTOCOLFORMATE_GTSRI;
        public CheckBox CHECK_SMSSACKENABLE;

        public GTSRI() : base("GTSRI", "Server Settings")
        {
            // The report mode is sent as its position in ReportModes, so "UDP" goes out as 4.
            CB_REPORTMODE_GTSRI = AddCombo("Report Mode:", ReportModes);
            CB_BUFFERMODE_GTSRI = AddCombo("Buffer Mode:", BufferModes);
            TB_MAINIP_GTSRI = AddText("Main Server IP:");
            NUD_MAINPORT_GTSRI = AddNumber("Main Server Port:", 65535);
            TB_BACKIP_GTSRI = AddText("Backup Server IP:");
            NUD_BACKPORT_GTSRI = AddNumber("Backup Server Port:", 65535);
            TB_SMSGATEWAY_GTSRI = AddText("SMS Gateway:");
            NUD_HEARTBEAT_GTSRI = AddNumber("Heartbeat Interval:", 360);
            CB_SACKENABLE_GTSRI = AddCombo("SACK Enable:", SackModes);
            CB_PROTOCOLFORMATE_GTSRI = AddCombo("Protocol Format:", ProtocolFormats);
            CHECK_SMSSACKENABLE = AddCheck("SMS ACK Enable:");
            // Seed runs after the last field. A reply line carrying eleven values after the
            // password, like the tests' "+GTSRI:GV350,gv350,9,...,FFFF$", fills all eleven fields.
            Seed();
        }
    }
}
