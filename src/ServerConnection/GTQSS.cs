/*
 * The fourteen fields, in the order added, give the fourteen parameters of AT+GTQSS: APN, user
 * name and password, then the same server fields as GTSRI. QuickSettingWizard reads and writes the
 * device's values through these public controls.
 */
using System.Windows.Forms;

namespace MiroTor.ServerConnection
{
    /// <summary>Quick start: the APN settings and the server settings on one page.</summary>
    public class GTQSS : ServerPage
    {
        public TextBox TB_APN_GTQSS;
        public TextBox TB_USERNAME_GTQSS;
        public TextBox TB_PASSWORD_GTQSS;
        public ComboBox CB_REPORTMODE_GTQSS;
        public ComboBox CB_BUFFERMODE_GTQSS;
        public TextBox TB_MAINIP_GTQSS;
        public AdvanceNumericUpDown NUD_MAINPORT_GTQSS;
        public TextBox TB_BACKIP_GTQSS;
        public AdvanceNumericUpDown NUD_BACKPORT_GTQSS;
        public TextBox TB_SMSGATEWAY_GTQSS;
        public AdvanceNumericUpDown NUD_HEARTBEAT_GTQSS;
        public ComboBox CB_SACKENABLE_GTQSS;
        public ComboBox CB_PROTOCOLFORMATE_GTQSS;
        public CheckBox CHECK_SMSACKENABLE_GTQSS;

        public GTQSS() : base("GTQSS", "Quick Start")
        {
            TB_APN_GTQSS = AddText("APN:");
            TB_USERNAME_GTQSS = AddText("APN User Name:");
            TB_PASSWORD_GTQSS = AddText("APN Password:");
            // Combos send their position, so a fresh page sends 0 for each, e.g. "Stop mode".
            CB_REPORTMODE_GTQSS = AddCombo("Report Mode:", ReportModes);
            CB_BUFFERMODE_GTQSS = AddCombo("Buffer Mode:", BufferModes);
            TB_MAINIP_GTQSS = AddText("Main Server IP:");
            NUD_MAINPORT_GTQSS = AddNumber("Main Server Port:", 65535);
            TB_BACKIP_GTQSS = AddText("Backup Server IP:");
            NUD_BACKPORT_GTQSS = AddNumber("Backup Server Port:", 65535);
            TB_SMSGATEWAY_GTQSS = AddText("SMS Gateway:");
            // The heartbeat box tops out at 360; the ports top out at 65535.
            NUD_HEARTBEAT_GTQSS = AddNumber("Heartbeat Interval:", 360);
            CB_SACKENABLE_GTQSS = AddCombo("SACK Enable:", SackModes);
            CB_PROTOCOLFORMATE_GTQSS = AddCombo("Protocol Format:", ProtocolFormats);
            // The check box goes out as 1 when checked and 0 otherwise.
            CHECK_SMSACKENABLE_GTQSS = AddCheck("SMS ACK Enable:");
            // Seed runs last so the first stored text holds all fourteen parameters. A reply fills
            // them from its parts 2 through 15.
            Seed();
        }
    }
}
