/*
 * The welcome page shows a bold title, "GV350 Manage Tool" from Program's constants, over a
 * fixed-size label of usage text. It has no behaviour beyond display.
 */
using System.Drawing;
using System.Windows.Forms;

namespace MiroTor.Welcome
{
    /// <summary>The welcome page.</summary>
    public class BriDesc : UserControl
    {
        public BriDesc()
        {
            Font = new Font("Verdana", 9F);
            Label title = new Label();
            title.AutoSize = true;
            // The bold font is derived from the control's Verdana 9, so title and text share a
            // face.
            title.Font = new Font(Font, FontStyle.Bold);
            title.Location = new Point(18, 20);
            title.Text = Program.DEVICE_NAME + Program.TITLE;
            Label text = new Label();
            // The fixed 740 by 200 box wraps the text, and anything past its bottom edge is cut
            // off.
            text.SetBounds(18, 56, 740, 200);
            text.Text = "This tool configures the device over a serial port with AT commands.\n\n"
                + "Connect to the device's port (Start -> COM Settings), then pick a command page on the left. "
                + "Its command text shows in the box below the page: Send writes it to the device, Read reads "
                + "the device's setting back into the page.\n\n"
                + "The toolbar reads or sends all pages at once, and saves or loads them as a local file.";
            Controls.Add(title);
            Controls.Add(text);
        }
    }
}
