/*
 * Serial port dialog that reads the port, baud rate and password from Program's shared settings
 * and writes them back on Connect. Connect sets DialogResult.Yes and Cancel sets Cancel, so the
 * caller tells them apart by the result. Passwordchanged marks that the password was replaced, and
 * the previous one is then in Program.oldpassword.
 */
using System;
using System.IO.Ports;
using System.Windows.Forms;

namespace MiroTor
{
    /// <summary>The port dialog: port, baud rate and the device password in use.</summary>
    public class COM : Form
    {
        public ComboBox CB_PORT_COM;
        public ComboBox CB_BAUDRATE_COM;
        public TextBox TB_PASSWORD_COM;
        public Button BTN_CONNECT_COM;
        public bool Passwordchanged;

        public COM()
        {
            FormRows.Setup(this, "Serial Port Settings", 4);
            CB_PORT_COM = FormRows.Add(this, "Port:", new ComboBox(), 0);
            CB_PORT_COM.Items.AddRange(SerialPort.GetPortNames());
            // Keeps the saved port name. Only when that is empty and ports exist does it preselect
            // the first one listed.
            CB_PORT_COM.Text = Program.portname != "" || CB_PORT_COM.Items.Count == 0 ? Program.portname : CB_PORT_COM.Items[0].ToString();
            CB_BAUDRATE_COM = FormRows.Add(this, "Baud Rate:", new ComboBox(), 1);
            CB_BAUDRATE_COM.Items.AddRange(new object[] { "9600", "19200", "38400", "57600", "115200" });
            CB_BAUDRATE_COM.Text = Program.baudrate.ToString();
            TB_PASSWORD_COM = FormRows.Add(this, "Password:", new TextBox(), 2);
            TB_PASSWORD_COM.Text = Program.password;
            BTN_CONNECT_COM = FormRows.AddButton(this, "Connect", 180, 3, new EventHandler(BTN_CONNECT_COM_Click));
            FormRows.AddButton(this, "Cancel", 290, 3, delegate { DialogResult = DialogResult.Cancel; });
            AcceptButton = BTN_CONNECT_COM;
        }

        private void BTN_CONNECT_COM_Click(object sender, EventArgs e)
        {
            Program.portname = CB_PORT_COM.Text;
            // The baud box is editable, so text that is not a number makes Convert.ToInt32 throw
            // FormatException.
            Program.baudrate = Convert.ToInt32(CB_BAUDRATE_COM.Text);
            // Only a changed password moves the current one into oldpassword, so an unedited
            // Connect leaves oldpassword as it was.
            if (TB_PASSWORD_COM.Text != Program.password)
            {
                Program.oldpassword = Program.password;
                Program.password = TB_PASSWORD_COM.Text;
                Passwordchanged = true;
            }
            DialogResult = DialogResult.Yes;
        }
    }
}
