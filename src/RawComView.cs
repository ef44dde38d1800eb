/*
 * A text view of serial traffic. The Start button flips rawview and its own caption between Start
 * and Stop, and addtext appends text, posting itself to the UI thread when called from another
 * thread.
 */
using System;
using System.Windows.Forms;

namespace MiroTor
{
    /// <summary>Shows the serial traffic while it runs; Start and Stop toggle it.</summary>
    public class RawComView : Form
    {
        public bool rawview;
        public TextBox TB_RAW;
        public Button BTN_START;

        public RawComView()
        {
            Text = "Raw COM View";
            Font = new System.Drawing.Font("Verdana", 9F);
            ClientSize = new System.Drawing.Size(640, 400);
            TB_RAW = new TextBox();
            TB_RAW.Multiline = true;
            TB_RAW.ReadOnly = true;
            TB_RAW.ScrollBars = ScrollBars.Both;
            TB_RAW.Dock = DockStyle.Fill;
            BTN_START = new Button();
            BTN_START.Text = "Start";
            BTN_START.Dock = DockStyle.Bottom;
            BTN_START.Click += new EventHandler(BTN_START_Click);
            Controls.Add(TB_RAW);
            Controls.Add(BTN_START);
        }

        private void BTN_START_Click(object sender, EventArgs e)
        {
            rawview = !rawview;
            BTN_START.Text = rawview ? "Stop" : "Start";
        }

        /// <summary>Appends text; safe to call from the serial thread.</summary>
        public void addtext(string str)
        {
            if (InvokeRequired)
            {
                // BeginInvoke queues the call and returns without waiting, so the calling serial
                // thread is not held up by the UI.
                BeginInvoke(new Action<string>(addtext), str);
                return;
            }
            // Drops every CR and turns each LF into the platform line break. "OK\r\n" shows as OK
            // and one line break, and a lone CR vanishes.
            TB_RAW.AppendText(str.Replace("\r", "").Replace("\n", Environment.NewLine));
        }
    }
}
