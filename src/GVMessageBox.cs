using System.Drawing;
using System.Windows.Forms;

namespace MiroTor
{
    /// <summary>A small modal message window; the flag picks the information or error icon.</summary>
    public class GVMessageBox : Form
    {
        public Label LB_MESSAGE;

        public GVMessageBox(string message, string caption, bool success)
        {
            Text = caption;
            Font = new Font("Verdana", 9F);
            FormBorderStyle = FormBorderStyle.FixedDialog;
            MaximizeBox = false;
            MinimizeBox = false;
            ShowInTaskbar = false;
            StartPosition = FormStartPosition.CenterParent;
            ClientSize = new Size(380, 120);
            PictureBox icon = new PictureBox();
            icon.Image = (success ? SystemIcons.Information : SystemIcons.Error).ToBitmap();
            icon.SetBounds(16, 20, 32, 32);
            LB_MESSAGE = new Label();
            LB_MESSAGE.Text = message;
            LB_MESSAGE.SetBounds(60, 20, 305, 50);
            Button ok = new Button();
            ok.Text = "OK";
            ok.DialogResult = DialogResult.OK;
            ok.SetBounds(150, 80, 80, 26);
            Controls.AddRange(new Control[] { icon, LB_MESSAGE, ok });
            AcceptButton = ok;
        }
    }
}
