/*
 * Checks the quick-start page and the wizard. The GTQSS fields feed the GTBSI and GTSRI command
 * texts and follow edits made on the server page. The wizard, opened from the Tool menu, needs an
 * open port, shows values read from the device, and writes its own values back. RunWizard answers
 * the wizard once Finish is enabled and returns the APN the wizard showed.
 */
using System.Linq;
using Xunit;

namespace MiroTor.Tests
{
    public class QuickStartTests
    {
        [Fact]
        public void QuickStartMirrorsTheServerAndApnPages()
        {
            using (Harness h = new Harness())
            {
                ServerConnection.GTQSS q = h.Form.qss;
                h.Call("LL_GTQSS_LinkClicked");
                q.TB_APN_GTQSS.Text = "apn1";
                q.TB_MAINIP_GTQSS.Text = "127.0.0.1";
                q.NUD_MAINPORT_GTQSS.Value = 5000;
                q.CB_BUFFERMODE_GTQSS.SelectedIndex = 2;
                Assert.Equal("AT+GTBSI=gv350,apn1,,,FFFF$", h.Form.CommandTextList["GTBSI"]);
                // Only the typed IP, port and buffer mode index 2 differ from the page's defaults
                // in this text.
                Assert.Equal("AT+GTSRI=gv350,0,2,127.0.0.1,5000,,0,,0,0,0,0,FFFF$", h.Form.CommandTextList["GTSRI"]);
                Assert.Equal(h.Form.CommandTextList["GTQSS"], h.Form.TB_SEND_MAINFORM.Text);

                // The link works in reverse as well: an edit on the server page changes the
                // quick-start field and its command text.
                h.Form.sri.NUD_HEARTBEAT_GTSRI.Value = 30;
                Assert.Equal(30, q.NUD_HEARTBEAT_GTQSS.Value);
                Assert.Equal("AT+GTQSS=gv350,apn1,,,0,2,127.0.0.1,5000,,0,,30,0,0,0,FFFF$", h.Form.CommandTextList["GTQSS"]);

                h.Call("TSMI_QUICKWIZARD_MAINFORM_Click");
                // Without an open port, only this message appears.
                Assert.Equal(new[] { "Please connect to the serialport first" }, h.Messages);
            }
        }

        /// <summary>Opens the wizard from the Tool menu and, once it has read the device, fills it and presses Finish.</summary>
        private static string RunWizard(Harness h)
        {
            string seen = null;
            h.OnDialog = f =>
            {
                QuickSettingWizard w = f as QuickSettingWizard;
                // seen makes the handler act once, since OnDialog is called on every tick while
                // the wizard is open.
                if (w == null || !w.BTN_FINISH.Enabled || seen != null)
                    return;
                seen = w.TB_APN.Text;
                w.TB_APN.Text = "wizard";
                w.TB_MAINIP.Text = "127.0.0.1";
                w.NUD_MAINPORT.Value = 6000;
                // Finish is queued, so the handler returns before the write runs.
                w.BeginInvoke(new System.Action(w.BTN_FINISH.PerformClick));
            };
            h.Call("TSMI_QUICKWIZARD_MAINFORM_Click");
            return seen;
        }

        [Fact]
        public void WizardReadsTheDeviceAndFinishWritesIt()
        {
            using (Harness h = DeviceTests.Connected())
            {
                h.Form.qss.TB_APN_GTQSS.Text = "first";
                DeviceTests.Send(h, "LL_GTQSS");
                // Changed only locally after the send, so a wizard showing 'first' proves it read
                // the device.
                h.Form.qss.TB_APN_GTQSS.Text = "changed";
                Assert.Equal("first", RunWizard(h));
                Assert.Equal("Succeed to write GTQSS", h.Messages.Last());
                Assert.Equal("wizard", h.Form.bsi.TB_APN_GTBSI.Text);
                Assert.Equal("127.0.0.1", h.Form.sri.TB_MAINIP_GTSRI.Text);

                // A Read replaces this local change with the value the wizard wrote.
                h.Form.qss.TB_APN_GTQSS.Text = "changed";
                h.Call("BTN_READ_MAINFORM_Click");
                h.WaitIdle();
                Assert.Equal("wizard", h.Form.qss.TB_APN_GTQSS.Text);
                Assert.Equal(6000, h.Form.sri.NUD_MAINPORT_GTSRI.Value);
            }
        }

        [Fact]
        public void WizardReportsARefusedPassword()
        {
            using (Harness h = DeviceTests.Connected(devicePassword: "other"))
            {
                RunWizard(h);
                Assert.Equal("Password is error", h.Messages.Last());
                // With the matching password set, a Read must still leave the typed APN in place.
                Program.password = "other";
                h.Call("LL_GTQSS_LinkClicked");
                h.Form.qss.TB_APN_GTQSS.Text = "local";
                h.Call("BTN_READ_MAINFORM_Click");
                h.WaitIdle();
                Assert.Equal("local", h.Form.qss.TB_APN_GTQSS.Text);
            }
        }
    }
}
