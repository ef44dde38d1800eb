/*
 * Global configuration page with a new-password box in front of the shared parameter text, so the
 * new password becomes the command's first parameter. On a reply, field 0 fills the box and the
 * remaining fields fill the base text.
 */
using System;
using System.Windows.Forms;

namespace MiroTor.DeviceConfiguration
{
    /// <summary>Global configuration: the new password, then the other parameters.</summary>
    public class GTCFG : CommandPage
    {
        public TextBox TB_NEWPASSWORD_GTCFG = new TextBox();

        public GTCFG() : base("GTCFG", "Global Configuration", 1)
        {
            TB_NEWPASSWORD_GTCFG.Text = Program.password;
            AddField("New Password:", TB_NEWPASSWORD_GTCFG);
            TB_NEWPASSWORD_GTCFG.TextChanged += new EventHandler(CommandTextChanged);
            // The base constructor already built the command text while this box was empty; this
            // rebuilds it with the current password.
            CommandTextChanged(this, EventArgs.Empty);
        }

        protected override string GetParameters(int index)
        {
            return TB_NEWPASSWORD_GTCFG.Text + "," + base.GetParameters(index);
        }

        protected override void SetParameters(int index, string[] fields)
        {
            TB_NEWPASSWORD_GTCFG.Text = fields[0];
            base.SetParameters(index, Rest(fields));
        }

        /// <summary>After the device took the new password, every command uses it.</summary>
        public void Update_password()
        {
            // Keeps the outgoing password before replacing it, then calls the main form's own
            // Update_password.
            Program.oldpassword = Program.password;
            Program.password = TB_NEWPASSWORD_GTCFG.Text;
            Program.mainform.Update_password();
        }
    }
}
