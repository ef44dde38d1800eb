/*
 * Builds a four-row About dialog. It shows the tool name and version, two empty version labels
 * that other code can fill through the public fields, and an OK button that closes it.
 */
using System.Windows.Forms;

namespace MiroTor
{
    public class About : Form
    {
        public Label label_hardware;
        public Label label_software;

        public About()
        {
            FormRows.Setup(this, "About " + Program.DEVICE_NAME + Program.TITLE, 4);
            FormRows.Add(this, "Tool:", new Label(), 0).Text = Program.DEVICE_NAME + Program.TITLE + " " + Program.SUPPORT_VERSION;
            label_hardware = FormRows.Add(this, "Hardware Version:", new Label(), 1);
            label_software = FormRows.Add(this, "Software Version:", new Label(), 2);
            FormRows.AddButton(this, "OK", 290, 3, delegate { Close(); });
        }
    }
}
