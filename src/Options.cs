/*
 * Options dialog that copies six settings from the main form into its controls. On OK it writes
 * them back to the main form fields and to the [Setting] section of the main form's Ini. The
 * start-up flags stay as "YES"/"NO" strings, and the two command flags are saved as the same
 * strings. Cancel closes without writing anything.
 */
using System;
using System.Windows.Forms;

namespace MiroTor
{
    /// <summary>Edits the settings in Config.ini and the main form's fields that mirror them.</summary>
    public class Options : Form
    {
        public CheckBox CHECK_COMSTART;
        public CheckBox CHECK_QUICKWIZARD;
        public CheckBox CHECK_COMMANDBACK;
        public CheckBox CHECK_SLOWCLOCK;
        public AdvanceNumericUpDown NUD_TIMEOUT;
        public TextBox TB_LOGSAVEPATH;

        public Options()
        {
            mainForm main = Program.mainform;
            FormRows.Setup(this, "Options", 8);
            CHECK_COMSTART = FormRows.Add(this, "Port dialog at start:", new CheckBox(), 0);
            // Equals is exact, so any stored value other than "YES", "yes" included, leaves the
            // box unchecked.
            CHECK_COMSTART.Checked = main.COMKey.Equals("YES");
            CHECK_QUICKWIZARD = FormRows.Add(this, "Wizard at start:", new CheckBox(), 1);
            CHECK_QUICKWIZARD.Checked = main.QuickKey.Equals("YES");
            CHECK_COMMANDBACK = FormRows.Add(this, "Message after command:", new CheckBox(), 2);
            CHECK_COMMANDBACK.Checked = main.command_back;
            CHECK_SLOWCLOCK = FormRows.Add(this, "Slow clock (no wake-up):", new CheckBox(), 3);
            CHECK_SLOWCLOCK.Checked = main.command_slowclock;
            NUD_TIMEOUT = FormRows.Add(this, "Command timeout (s):", new AdvanceNumericUpDown(), 4);
            NUD_TIMEOUT.Maximum = 600;
            // Minimum stays at 0 and Maximum is 600, so a stored timeout outside that range makes
            // the Value setter throw ArgumentOutOfRangeException while the dialog is being built.
            NUD_TIMEOUT.Value = main.command_timeout;
            TB_LOGSAVEPATH = FormRows.Add(this, "Traffic log file:", new TextBox(), 5);
            TB_LOGSAVEPATH.Text = main.log_save_path;
            FormRows.AddButton(this, "Browse...", 290, 6, new EventHandler(Browse_Click));
            FormRows.AddButton(this, "OK", 180, 7, new EventHandler(OK_Click));
            FormRows.AddButton(this, "Cancel", 290, 7, delegate { Close(); });
        }

        private void Browse_Click(object sender, EventArgs e)
        {
            SaveFileDialog dialog = new SaveFileDialog();
            dialog.Filter = "TXT File|*.txt";
            // With no overwrite warning, an existing log file can be picked; this dialog only
            // chooses a path and writes nothing.
            dialog.OverwritePrompt = false;
            if (dialog.ShowDialog() == DialogResult.OK)
            {
                TB_LOGSAVEPATH.Text = dialog.FileName;
            }
        }

        private void OK_Click(object sender, EventArgs e)
        {
            mainForm main = Program.mainform;
            // The main form fields change first. Then each WriteValue rereads and rewrites the ini
            // file, six rewrites in all.
            main.COMKey = CHECK_COMSTART.Checked ? "YES" : "NO";
            main.QuickKey = CHECK_QUICKWIZARD.Checked ? "YES" : "NO";
            main.command_back = CHECK_COMMANDBACK.Checked;
            main.command_slowclock = CHECK_SLOWCLOCK.Checked;
            main.command_timeout = (int)NUD_TIMEOUT.Value;
            main.log_save_path = TB_LOGSAVEPATH.Text;
            main.ini.WriteValue("Setting", "ComStart", main.COMKey);
            main.ini.WriteValue("Setting", "QuickWizard", main.QuickKey);
            main.ini.WriteValue("Setting", "CommandBack", main.command_back ? "YES" : "NO");
            main.ini.WriteValue("Setting", "CommandSlowClock", main.command_slowclock ? "YES" : "NO");
            main.ini.WriteValue("Setting", "CommandTimeout", main.command_timeout.ToString());
            main.ini.WriteValue("Setting", "LogSavePath", main.log_save_path);
            // Setting DialogResult closes the form and tells the caller OK was pressed.
            DialogResult = DialogResult.OK;
        }
    }
}
