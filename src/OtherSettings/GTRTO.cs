/*
 * The GTRTO page puts a sub-command list ahead of the parameters the base CommandPage handles.
 * GetParameters writes the selected position first, and SetParameters reads it back from the first
 * reply field. Selecting an entry fires CommandTextChanged, so the command text is rebuilt on
 * every pick.
 */
using System;
using System.Windows.Forms;

namespace MiroTor.OtherSettings
{
    /// <summary>Real time operation: a sub-command number (4 restarts the device), then its parameters.</summary>
    public class GTRTO : CommandPage
    {
        public ComboBox CB_SUBCOMMAND_GTRTO = new ComboBox();

        public GTRTO() : base("GTRTO", "Real Time Operation", 1)
        {
            CB_SUBCOMMAND_GTRTO.DropDownStyle = ComboBoxStyle.DropDownList;
            CB_SUBCOMMAND_GTRTO.Items.AddRange(new object[] { "0", "1", "2", "3", "4 - Restart", "5", "6", "7", "8", "9" });
            AddField("Sub-command:", CB_SUBCOMMAND_GTRTO);
            CB_SUBCOMMAND_GTRTO.SelectedIndexChanged += new EventHandler(CommandTextChanged);
            // Set after the handler is hooked, so the page's first command text already carries
            // sub-command 0.
            CB_SUBCOMMAND_GTRTO.SelectedIndex = 0;
        }

        protected override string GetParameters(int index)
        {
            // The position is sent, not the caption. "4 - Restart" goes out as 4, which the tests
            // see as AT+GTRTO=gv350,4,,FFFF$.
            return CB_SUBCOMMAND_GTRTO.SelectedIndex + "," + base.GetParameters(index);
        }

        protected override void SetParameters(int index, string[] fields)
        {
            // A non-numeric field, or a number outside 0 to 9, throws here.
            CB_SUBCOMMAND_GTRTO.SelectedIndex = int.Parse(fields[0]);
            base.SetParameters(index, Rest(fields));
        }
    }
}
