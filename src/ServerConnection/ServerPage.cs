/*
 * Subclasses call AddText, AddCombo, AddNumber and AddCheck, then Seed. Each Add places a labelled
 * control in a two-column grid and records it in fields, whose order fixes the parameter order
 * both ways: GetCommandText writes one value per field, and ParseCommandText reads them back in
 * the same order. A change stores the new text in the main form's CommandTextList under the page's
 * command key, and updates the send box only when this page is the one shown.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Windows.Forms;

namespace MiroTor.ServerConnection
{
    /// <summary>
    /// The server connection pages, laid out like GTPIN. Their command carries one parameter a
    /// field, in the order the fields are added; ucNotify_Event is raised after a change rebuilds it.
    /// </summary>
    public class ServerPage : UserControl
    {
        /// <summary>
        /// Combos send the position, not the caption, so the order sets the number sent: "UDP" goes
        /// out as 4, "TCP long connection with backup" as 7.
        /// </summary>
        public static readonly object[] ReportModes = { "Stop mode", "TCP short connection preferred", "TCP short connection forced", "TCP long connection", "UDP", "Forced SMS", "UDP with fixed local port", "TCP long connection with backup" };
        public static readonly object[] BufferModes = { "Disable", "Low priority", "High priority" };
        public static readonly object[] SackModes = { "Disable", "Enable" };
        public static readonly object[] ProtocolFormats = { "ASCII", "HEX" };

        /// <summary>
        /// The key under which CommandTextList stores this page's text, and the word after AT+.
        /// </summary>
        private readonly string command;
        /// <summary>
        /// Order of addition is the parameter order in both the built and the parsed text.
        /// </summary>
        private readonly List<Control> fields = new List<Control>();
        private CollapsableGroup collapsableGroup1;

        public event EventHandler ucNotify_Event;

        public ServerPage(string command, string title)
        {
            this.command = command;
            collapsableGroup1 = CommandPage.LayOut(this, command, title);
            AutoScroll = true;
        }

        /// <summary>Adds a field in two columns, left to right, then down.</summary>
        private T AddField<T>(string caption, T control) where T : Control
        {
            // Even counts take the left column and odd counts the right. Field 0 sits at (24,36),
            // field 1 at (404,36), field 2 at (24,68). Each control sits 170 pixels right of its
            // label.
            int left = 24 + fields.Count % 2 * 380;
            int top = 36 + fields.Count / 2 * 32;
            Label label = new Label();
            label.AutoSize = true;
            label.Location = new Point(left, top + 4);
            label.Text = caption;
            control.Location = new Point(left + 170, top);
            collapsableGroup1.Controls.Add(label);
            collapsableGroup1.Controls.Add(control);
            // Reset on every add, so the last field fixes the height. Eleven fields put the last
            // at top 196 and the group at 244.
            collapsableGroup1.Height = top + 48;
            fields.Add(control);
            return control;
        }

        protected TextBox AddText(string caption)
        {
            TextBox box = AddField(caption, new TextBox());
            box.Size = new Size(180, 22);
            box.TextChanged += new EventHandler(CommandTextChanged);
            return box;
        }

        protected ComboBox AddCombo(string caption, object[] items)
        {
            ComboBox box = AddField(caption, new ComboBox());
            box.DropDownStyle = ComboBoxStyle.DropDownList;
            box.Size = new Size(180, 22);
            box.Items.AddRange(items);
            // Selected before the handler is hooked, so building the page raises no change event
            // while fields is still incomplete.
            box.SelectedIndex = 0;
            box.SelectedIndexChanged += new EventHandler(CommandTextChanged);
            return box;
        }

        protected AdvanceNumericUpDown AddNumber(string caption, int maximum)
        {
            AdvanceNumericUpDown box = AddField(caption, new AdvanceNumericUpDown());
            // The limit is set before ValueChanged is hooked, so applying it fires no rebuild.
            box.Maximum = maximum;
            box.ValueChanged += new EventHandler(CommandTextChanged);
            return box;
        }

        protected CheckBox AddCheck(string caption)
        {
            CheckBox box = AddField(caption, new CheckBox());
            box.CheckedChanged += new EventHandler(CommandTextChanged);
            return box;
        }

        /// <summary>Puts the page's first command text in the list; called once its fields exist.</summary>
        protected void Seed()
        {
            // Called after the last Add, so the stored text carries every parameter before any
            // field changes.
            Program.mainform.CommandTextList[command] = GetCommandText();
        }

        private void CommandTextChanged(object sender, EventArgs e)
        {
            // Any single change rebuilds the whole text from every field.
            Program.mainform.CommandTextList[command] = GetCommandText();
            // A page changed by its mirror while another is shown leaves the send box alone.
            if (Parent == Program.mainform.panel5)
            {
                Program.mainform.TB_SEND_MAINFORM.Text = Program.mainform.CommandTextList[command];
            }
            if (ucNotify_Event != null)
            {
                // Raised only after the list, and the send box if shown, hold the new text.
                ucNotify_Event(this, e);
            }
        }

        private string GetCommandText()
        {
            List<string> parameters = new List<string>();
            foreach (Control c in fields)
            {
                // A control that is none of the three, a TextBox here, gives its Text as is. A
                // NumericUpDown gives its decimal Value as text.
                if (c is ComboBox)
                    parameters.Add(((ComboBox)c).SelectedIndex.ToString());
                else if (c is NumericUpDown)
                    parameters.Add(((NumericUpDown)c).Value.ToString());
                else if (c is CheckBox)
                    parameters.Add(((CheckBox)c).Checked ? "1" : "0");
                else
                    parameters.Add(c.Text);
            }
            // For example, GTBSI with APN "internet" and a blank user and password gives
            // AT+GTBSI=gv350,internet,,,FFFF$.
            return string.Format("AT+{0}={1},{2},FFFF$", command, Program.password, string.Join(",", parameters));
        }

        /// <summary>Fills the fields from a reply line; index 2 is the first parameter.</summary>
        public void ParseCommandText(string str)
        {
            // CR is removed first so the last part has none.
            // "+GTBSI:GV350,gv350,apn,user,pass,FFFF$" splits into six parts, and fields 0 to 2
            // take apn, user and pass. Parts past the fields are ignored; too few parts throw
            // IndexOutOfRangeException.
            string[] strings = str.Replace("\r", "").Split(',');
            for (int i = 0; i < fields.Count; i++)
            {
                Control c = fields[i];
                string value = strings[i + 2];
                // Each assignment that changes a value fires CommandTextChanged, so the stored
                // text follows the parse. A non-numeric or out-of-range value throws.
                if (c is ComboBox)
                    ((ComboBox)c).SelectedIndex = int.Parse(value);
                else if (c is NumericUpDown)
                    ((NumericUpDown)c).Value = decimal.Parse(value);
                else if (c is CheckBox)
                    ((CheckBox)c).Checked = value.Equals("1");
                else
                    c.Text = value;
            }
        }
    }
}
