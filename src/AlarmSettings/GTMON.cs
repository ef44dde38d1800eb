/*
 * Edits the parameters of the AT+GTMON voice-monitoring command and keeps its text in the main
 * form's CommandTextList up to date. The constructor hooks every input's change event to
 * CommandTextChanged, which rebuilds the string with GetCommandText and copies it to the send box.
 * ParseCommandText fills the inputs back from a comma-separated string, and each assignment it
 * makes fires the same handler.
 */
using System;
using System.Windows.Forms;

namespace MiroTor.AlarmSettings
{
    public partial class GTMON : UserControl
    {
        public GTMON()
        {
            InitializeComponent();
            #region CommandTextChanged
            CB_ALARMMESSAGE_GTMON.SelectedIndexChanged += new EventHandler(CommandTextChanged);
            CB_MODE_GTMON.SelectedIndexChanged += new EventHandler(CommandTextChanged);
            CB_OUTPUTID_GTMON.SelectedIndexChanged += new EventHandler(CommandTextChanged);
            TB_STEALTHNUMBER_GTMON.TextChanged += new EventHandler(CommandTextChanged);
            CHECK_OUTPUTSTATUS_GTMON.CheckedChanged += new EventHandler(CommandTextChanged);
            NUD_DURATION_GTMON.ValueChanged += new EventHandler(CommandTextChanged);
            NUD_RINGNUMBER_GTMON.ValueChanged += new EventHandler(CommandTextChanged);
            NUD_STEALTHMICROPHONE_GTMON.ValueChanged += new EventHandler(CommandTextChanged);
            NUD_STEALTHSPEAKER_GTMON.ValueChanged += new EventHandler(CommandTextChanged);
            NUD_TOGGLETIMES_GTMON.ValueChanged += new EventHandler(CommandTextChanged);

            #endregion
            // Handlers are already attached, so these index changes from -1 fire
            // CommandTextChanged; Program.mainform must exist before this control is built.
            CB_ALARMMESSAGE_GTMON.SelectedIndex = 0;
            // Index 0 runs through the mode branch and disables panel2 from the start.
            CB_MODE_GTMON.SelectedIndex = 0;
            CB_OUTPUTID_GTMON.SelectedIndex = 0;
            Program.mainform.CommandTextList["GTMON"] = GetCommandText();


        }

        private void CommandTextChanged(object sender, EventArgs e)
        {
            // Only mode changes toggle panel2; index 0 ("Disable") greys out the number, volumes,
            // report and ring settings.
            if (sender.Equals(CB_MODE_GTMON))
            {
                if (CB_MODE_GTMON.SelectedIndex == 0)
                {
                    panel2.Enabled = false;
                }
                else
                {
                    panel2.Enabled = true;
                }
                    
            }


            Program.mainform.CommandTextList["GTMON"] = GetCommandText();
            Program.mainform.TB_SEND_MAINFORM.Text = Program.mainform.CommandTextList["GTMON"];
        }

        private string GetCommandText()
        {
            // Defaults with password "pw" give "AT+GTMON=pw,0,,5,0,0,,,0,0,0,0,0,FFFF$"; fields 6
            // and 7 are always empty.
            return string.Format("AT+GTMON={0},{1},{2},{3},{4},{5},{6},{7},{8},{9},{10},{11},{12},FFFF$",
                Program.password, CB_MODE_GTMON.SelectedIndex, TB_STEALTHNUMBER_GTMON.Text,
                NUD_STEALTHMICROPHONE_GTMON.Value, NUD_STEALTHSPEAKER_GTMON.Value,
                CB_ALARMMESSAGE_GTMON.SelectedIndex, "", "", NUD_RINGNUMBER_GTMON.Value,
                CB_OUTPUTID_GTMON.SelectedIndex, CHECK_OUTPUTSTATUS_GTMON.Checked ? 1 : 0,
                NUD_DURATION_GTMON.Value, NUD_TOGGLETIMES_GTMON.Value);

        }
        public void ParseCommandText(string str)
        {
            // Field indices run one past GetCommandText's positions (mode is strings[2]), so the
            // input needs one extra leading field. Indices 7 and 8 are skipped. Fewer than 14
            // fields, non-numeric text or an index past a list's items throws.
            string[] strings = str.Split(new char[] { ',' });
            //Mode
            CB_MODE_GTMON.SelectedIndex = int.Parse(strings[2]);
            //Stealth Number:
            TB_STEALTHNUMBER_GTMON.Text = strings[3];
            //Microphone Volume Level:
            NUD_STEALTHMICROPHONE_GTMON.Value = decimal.Parse(strings[4]);
            //Speaker Volume Level:
            NUD_STEALTHSPEAKER_GTMON.Value = decimal.Parse(strings[5]);
            //Send Alarm Report
            CB_ALARMMESSAGE_GTMON.SelectedIndex = int.Parse(strings[6]);
            //Rings To Answer:
            NUD_RINGNUMBER_GTMON.Value = decimal.Parse(strings[9]);
            //Output ID
            CB_OUTPUTID_GTMON.SelectedIndex = int.Parse(strings[10]);
            //output status
            CHECK_OUTPUTSTATUS_GTMON.Checked = strings[11].Equals("1");
            //Duration
            NUD_DURATION_GTMON.Value = decimal.Parse(strings[12]);
            //Toggle Times:
            NUD_TOGGLETIMES_GTMON.Value = decimal.Parse(strings[13]);

        }
        
    }
}
