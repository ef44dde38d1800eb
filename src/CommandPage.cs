using System;
using System.Drawing;
using System.Windows.Forms;

namespace MiroTor
{
    /// <summary>
    /// A command page laid out like GTPIN whose parameters are edited as one comma-separated text.
    /// A multi-part page keeps one text a part, picked with the Index box; part i's command carries
    /// i as its first parameter, and CommandTextList holds all parts joined by '|', part 0 first.
    /// </summary>
    public class CommandPage : UserControl
    {
        private readonly string command;
        private readonly string[] parts;
        private int rowTop = 36;
        protected CollapsableGroup collapsableGroup1;
        public AdvanceNumericUpDown NUD_INDEX;
        public TextBox TB_PARAMETERS;

        public CommandPage(string command, string title, int count)
        {
            this.command = command;
            parts = new string[count];
            for (int i = 0; i < count; i++)
            {
                parts[i] = "";
            }
            InitializeComponent(title);
            TB_PARAMETERS.TextChanged += new EventHandler(CommandTextChanged);
            if (count > 1)
            {
                NUD_INDEX = new AdvanceNumericUpDown();
                NUD_INDEX.Maximum = count - 1;
                AddField("Index:", NUD_INDEX);
                NUD_INDEX.ValueChanged += new EventHandler(IndexChanged);
            }
            Program.mainform.CommandTextList[command] = GetCommandTextList();
        }

        private int Index
        {
            get { return NUD_INDEX == null ? 0 : (int)NUD_INDEX.Value; }
        }

        private void InitializeComponent(string title)
        {
            collapsableGroup1 = LayOut(this, command, title);
            TB_PARAMETERS = new TextBox();
            TB_PARAMETERS.Size = new Size(560, 22);
            AddField("Parameters:", TB_PARAMETERS);
        }

        /// <summary>
        /// Lays a page out like GTPIN: the white header with its title and command name above a
        /// "Basic Settings" group, which it returns.
        /// </summary>
        internal static CollapsableGroup LayOut(UserControl page, string command, string title)
        {
            Panel panel1 = new Panel();
            Label label1 = new Label();
            CollapsableGroup collapsableGroup1 = new CollapsableGroup();
            page.SuspendLayout();
            panel1.BackColor = Color.White;
            panel1.Dock = DockStyle.Top;
            panel1.Size = new Size(785, 50);
            panel1.Controls.Add(label1);
            label1.AutoSize = true;
            label1.Font = new Font("Verdana", 9F, FontStyle.Bold, GraphicsUnit.Point, ((byte)(0)));
            label1.Location = new Point(18, 20);
            label1.Text = title + " (AT+" + command + ")";
            collapsableGroup1.Caption = "Basic Settings";
            collapsableGroup1.CaptionBarBackColor = SystemColors.ControlDarkDark;
            collapsableGroup1.Dock = DockStyle.Top;
            collapsableGroup1.Size = new Size(785, 60);
            page.AutoScaleDimensions = new SizeF(8F, 14F);
            page.AutoScaleMode = AutoScaleMode.Font;
            page.Controls.Add(collapsableGroup1);
            page.Controls.Add(panel1);
            page.Font = new Font("Verdana", 9F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
            page.Margin = new Padding(4, 3, 4, 3);
            page.Name = command;
            page.Size = new Size(785, 450);
            page.ResumeLayout(false);
            return collapsableGroup1;
        }

        /// <summary>Adds a labelled control as the next row of the Basic Settings group.</summary>
        protected void AddField(string caption, Control control)
        {
            Label label = new Label();
            label.AutoSize = true;
            label.Location = new Point(32, rowTop + 4);
            label.Text = caption;
            control.Location = new Point(160, rowTop);
            collapsableGroup1.Controls.Add(label);
            collapsableGroup1.Controls.Add(control);
            rowTop += 32;
            collapsableGroup1.Height = Math.Max(collapsableGroup1.Height, rowTop + 16);
        }

        protected void CommandTextChanged(object sender, EventArgs e)
        {
            parts[Index] = TB_PARAMETERS.Text;
            Program.mainform.CommandTextList[command] = GetCommandTextList();
            ShowCommandText();
        }

        private void IndexChanged(object sender, EventArgs e)
        {
            TB_PARAMETERS.Text = parts[Index];
            ShowCommandText();
        }

        /// <summary>Puts the part shown in the send box, when this page is the one shown.</summary>
        private void ShowCommandText()
        {
            if (Parent == Program.mainform.panel5)
            {
                Program.mainform.TB_SEND_MAINFORM.Text = GetCommandText(Index);
            }
        }

        private string GetCommandTextList()
        {
            string[] texts = new string[parts.Length];
            for (int i = 0; i < parts.Length; i++)
            {
                texts[i] = GetCommandText(i);
            }
            return string.Join("|", texts);
        }

        private string GetCommandText(int index)
        {
            return string.Format("AT+{0}={1},{2}{3},FFFF$", command, Program.password, parts.Length > 1 ? index + "," : "", GetParameters(index));
        }

        /// <summary>The parameters of one part, as they stand in its command.</summary>
        protected virtual string GetParameters(int index)
        {
            return parts[index];
        }

        /// <summary>Fills one part from the fields of a reply or saved line.</summary>
        protected virtual void SetParameters(int index, string[] fields)
        {
            parts[index] = string.Join(",", fields);
            if (index == Index)
            {
                TB_PARAMETERS.Text = parts[index];
            }
            CommandTextChanged(this, EventArgs.Empty);
        }

        /// <summary>
        /// Takes a reply line "+GTxxx:name,password,p1,...,FFFF$" (index 2 is the first parameter);
        /// a multi-part page takes the whole reply and gives each "+GTxxx:" line to its part.
        /// </summary>
        public void ParseCommandText(string str)
        {
            if (parts.Length == 1)
            {
                ParseLine(str);
                return;
            }
            foreach (string line in str.Split('\n'))
            {
                if (line.Contains("+" + command + ":"))
                {
                    ParseLine(line);
                }
            }
        }

        /// <summary>Takes one saved line "AT+GTxxx=password,p1,...,FFFF$".</summary>
        public void ParseCommandText_Locol(string line)
        {
            ParseLine("," + line);
        }

        private void ParseLine(string line)
        {
            string[] fields = line.Replace("\r", "").Split(',');
            // Drops the name and password in front and the serial number behind.
            string[] values = Rest(Rest(fields));
            Array.Resize(ref values, values.Length - 1);
            if (parts.Length == 1)
            {
                SetParameters(0, values);
            }
            else
            {
                SetParameters(int.Parse(values[0]), Rest(values));
            }
        }

        /// <summary>The fields after the first.</summary>
        protected static string[] Rest(string[] fields)
        {
            string[] rest = new string[fields.Length - 1];
            Array.Copy(fields, 1, rest, 0, rest.Length);
            return rest;
        }
    }
}
