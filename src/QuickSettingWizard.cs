/*
 * Exchange writes one command and spins the UI thread until a closing line arrives. Meanwhile
 * sp_DataReceived, on the serial thread, appends whatever the port delivers to the shared received
 * buffer under the sync lock. The main form's GTQSS page is the store in both directions: Shown
 * parses the reply into that page and copies its fields here, and Finish copies them back. Copying
 * back rebuilds the page's command text, which Finish then sends, so that copying must come before
 * CommandTextList is read.
 */
using System;
using System.IO.Ports;
using System.Threading;
using System.Windows.Forms;
using MiroTor.ServerConnection;

namespace MiroTor
{
    /// <summary>
    /// Reads the device's quick-start settings when it opens, lets the user edit the APN and the
    /// servers, and on Finish writes them through the GTQSS page. While open it reads the port
    /// with its own handler; the main form has detached its own.
    /// </summary>
    public class QuickSettingWizard : Form
    {
        public TextBox TB_APN;
        public TextBox TB_USERNAME;
        public TextBox TB_PASSWORD;
        public TextBox TB_MAINIP;
        public AdvanceNumericUpDown NUD_MAINPORT;
        public TextBox TB_BACKIP;
        public AdvanceNumericUpDown NUD_BACKPORT;
        public Button BTN_FINISH;
        /// <summary>
        /// Written by the serial thread and cleared or read by the UI thread, so every access takes
        /// sync.
        /// </summary>
        private string received = "";
        private readonly object sync = new object();

        public QuickSettingWizard()
        {
            FormRows.Setup(this, "Quick Setting Wizard", 8);
            TB_APN = FormRows.Add(this, "APN:", new TextBox(), 0);
            TB_USERNAME = FormRows.Add(this, "APN User Name:", new TextBox(), 1);
            TB_PASSWORD = FormRows.Add(this, "APN Password:", new TextBox(), 2);
            TB_MAINIP = FormRows.Add(this, "Main Server IP:", new TextBox(), 3);
            NUD_MAINPORT = FormRows.Add(this, "Main Server Port:", new AdvanceNumericUpDown(), 4);
            TB_BACKIP = FormRows.Add(this, "Backup Server IP:", new TextBox(), 5);
            NUD_BACKPORT = FormRows.Add(this, "Backup Server Port:", new AdvanceNumericUpDown(), 6);
            // Both port boxes are capped at 65535, like the GTQSS page's port fields.
            NUD_MAINPORT.Maximum = NUD_BACKPORT.Maximum = 65535;
            BTN_FINISH = FormRows.AddButton(this, "Finish", 180, 7, new EventHandler(BTN_FINISH_Click));
            // Enabled only at the end of the Shown handler, once the read has finished or timed
            // out.
            BTN_FINISH.Enabled = false;
            FormRows.AddButton(this, "Cancel", 290, 7, delegate { Close(); });
            Program.mainform.sp.DataReceived += new SerialDataReceivedEventHandler(sp_DataReceived);
            // A new delegate for the same method and instance compares equal, so this removes the
            // handler added above. Without it, the closed wizard would keep appending port data.
            FormClosed += delegate { Program.mainform.sp.DataReceived -= new SerialDataReceivedEventHandler(sp_DataReceived); };
            Shown += new EventHandler(QuickSettingWizard_Shown);
        }

        private void QuickSettingWizard_Shown(object sender, EventArgs e)
        {
            GTQSS qss = Program.mainform.qss;
            // Sends AT+GTQSS?"gv350" with the current password. Only reply lines holding +GTQSS:
            // are parsed, so after a timeout with no such line the page keeps its earlier values
            // and the wizard shows those.
            foreach (string line in Exchange(string.Format("AT+GTQSS?\"{0}\"", Program.password)).Split('\n'))
            {
                if (line.Contains("+GTQSS:"))
                {
                    qss.ParseCommandText(line);
                }
            }
            TB_APN.Text = qss.TB_APN_GTQSS.Text;
            TB_USERNAME.Text = qss.TB_USERNAME_GTQSS.Text;
            TB_PASSWORD.Text = qss.TB_PASSWORD_GTQSS.Text;
            TB_MAINIP.Text = qss.TB_MAINIP_GTQSS.Text;
            // NumericUpDown throws if the assigned value lies outside its range; both sides cap at
            // 65535.
            NUD_MAINPORT.Value = qss.NUD_MAINPORT_GTQSS.Value;
            TB_BACKIP.Text = qss.TB_BACKIP_GTQSS.Text;
            NUD_BACKPORT.Value = qss.NUD_BACKPORT_GTQSS.Value;
            BTN_FINISH.Enabled = true;
        }

        private void BTN_FINISH_Click(object sender, EventArgs e)
        {
            GTQSS qss = Program.mainform.qss;
            qss.TB_APN_GTQSS.Text = TB_APN.Text;
            qss.TB_USERNAME_GTQSS.Text = TB_USERNAME.Text;
            qss.TB_PASSWORD_GTQSS.Text = TB_PASSWORD.Text;
            qss.TB_MAINIP_GTQSS.Text = TB_MAINIP.Text;
            qss.NUD_MAINPORT_GTQSS.Value = NUD_MAINPORT.Value;
            qss.TB_BACKIP_GTQSS.Text = TB_BACKIP.Text;
            qss.NUD_BACKPORT_GTQSS.Value = NUD_BACKPORT.Value;
            // Each assignment above fires the page's change handler, which rewrites
            // CommandTextList["GTQSS"]. This text therefore already carries the wizard's values.
            string reply = Exchange(Program.mainform.CommandTextList["GTQSS"]);
            // OK is checked first. Any reply without OK or Password error, a timeout included,
            // counts as a failure.
            if (reply.Contains("\nOK\r\n"))
            {
                new GVMessageBox("Succeed to write GTQSS", Program.DEVICE_NAME + " MessageBox", true).ShowDialog();
            }
            else if (reply.Contains("\nPassword error\r\n"))
            {
                new GVMessageBox("Password is error", Program.DEVICE_NAME + " MessageBox", false).ShowDialog();
            }
            else
            {
                new GVMessageBox("Failed to write GTQSS", Program.DEVICE_NAME + " MessageBox", false).ShowDialog();
            }
            // Closing after any outcome also runs the FormClosed handler that detaches the port
            // handler.
            Close();
        }

        /// <summary>
        /// Writes one command and waits, at most command_timeout seconds, for its OK, ERROR or
        /// Password error line; returns what came back.
        /// </summary>
        private string Exchange(string command)
        {
            lock (sync)
            {
                // Cleared before writing, so text left from earlier traffic is not taken for this
                // command's reply.
                received = "";
            }
            Program.mainform.sp.WriteLine(command + '\r');
            // The deadline is command_timeout seconds from now, measured by the wall clock.
            DateTime end = DateTime.Now.AddSeconds(Program.mainform.command_timeout);
            while (DateTime.Now < end)
            {
                // The wait runs on the UI thread; DoEvents keeps the form painting and answering
                // clicks meanwhile.
                Application.DoEvents();
                Thread.Sleep(10);
                lock (sync)
                {
                    // Each marker needs the newline before it, so an OK inside a longer line does
                    // not end the wait. For example, "+GTQSS:...FFFF$\r\nOK\r\n" does end it.
                    if (received.Contains("\nOK\r\n") || received.Contains("\nERROR\r\n") || received.Contains("\nPassword error\r\n"))
                    {
                        return received;
                    }
                }
            }
            // On timeout the partial text is returned; Shown still parses any +GTQSS line in it.
            return received;
        }

        private void sp_DataReceived(object sender, SerialDataReceivedEventArgs e)
        {
            // Runs on the serial thread; each call takes all bytes waiting and appends them under
            // the lock.
            string text = Program.mainform.sp.ReadExisting();
            lock (sync)
            {
                received += text;
            }
        }
    }
}
