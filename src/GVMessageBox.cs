/*
 * A small message window laid out with three rows of height. It holds an icon chosen by the
 * success flag, the message text, and an OK button that closes it with DialogResult.OK.
 */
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
            FormRows.Setup(this, caption, 3);
            ShowInTaskbar = false;
            PictureBox icon = new PictureBox();
            // ToBitmap turns the system icon into an image a PictureBox can show.
            icon.Image = (success ? SystemIcons.Information : SystemIcons.Error).ToBitmap();
            icon.SetBounds(16, 20, 32, 32);
            LB_MESSAGE = new Label();
            LB_MESSAGE.Text = message;
            LB_MESSAGE.SetBounds(60, 20, 325, 50);
            Button ok = new Button();
            ok.Text = "OK";
            // The button's DialogResult closes a form shown with ShowDialog; AcceptButton lets
            // Enter do the same.
            ok.DialogResult = DialogResult.OK;
            ok.SetBounds(160, 84, 80, 26);
            Controls.AddRange(new Control[] { icon, LB_MESSAGE, ok });
            AcceptButton = ok;
        }
    }
}
