/*
 * Checks the voice monitoring page end to end. Opening the page places it on panel5, choosing a
 * mode enables its lower panel and rebuilds the command text, and Send delivers that text to the
 * device script. Read then restores both choices from the device after they were reset locally.
 */
using System.Windows.Forms;
using Xunit;

namespace MiroTor.Tests
{
    public class PageTests
    {
        [Fact]
        public void VoiceMonitoringPageSendsAndReadsBack()
        {
            using (Harness h = DeviceTests.Connected())
            {
                AlarmSettings.GTMON mon = h.Form.mon;
                // panel2 is found by name inside the page at any depth.
                Control lower = mon.Controls.Find("panel2", true)[0];
                h.Call("LL_GTMON_LinkClicked");
                Assert.Same(mon, h.Form.panel5.Controls[0]);
                Assert.False(lower.Enabled);
                mon.CB_MODE_GTMON.SelectedIndex = 2;
                mon.CB_OUTPUTID_GTMON.SelectedIndex = 3;
                Assert.True(lower.Enabled);
                string text = h.Form.TB_SEND_MAINFORM.Text;
                Assert.StartsWith("AT+GTMON=gv350,2,", text);
                Assert.Equal(text, h.Form.CommandTextList["GTMON"]);
                h.Call("BTN_SEND_MAINFORM_Click");
                h.WaitIdle();
                Assert.Contains(text, h.Received);

                // Reset locally, so the values after Read can only come from the device's reply.
                mon.CB_MODE_GTMON.SelectedIndex = 0;
                mon.CB_OUTPUTID_GTMON.SelectedIndex = 0;
                h.Call("BTN_READ_MAINFORM_Click");
                h.WaitIdle();
                Assert.Equal(2, mon.CB_MODE_GTMON.SelectedIndex);
                Assert.Equal(3, mon.CB_OUTPUTID_GTMON.SelectedIndex);
                Assert.Equal(text, h.Form.CommandTextList["GTMON"]);
            }
        }
    }
}
