/*
 * Drives the operation log's context menu, the raw COM view and the Options dialog against a
 * connected device. Each test checks the effects on the script's received lines, the log rows,
 * files written in the harness folder, and settings after a restart. Menu items are invoked by
 * handler name through Harness.Call.
 */
using System.IO;
using System.Linq;
using System.Windows.Forms;
using Xunit;

namespace MiroTor.Tests
{
    /// <summary>The operation log's menu, the raw COM view, the traffic log file and Options.</summary>
    public class LogTests
    {
        [Fact]
        public void ReExecuteSendsTheRowsCommandAgain()
        {
            using (Harness h = DeviceTests.Connected())
            {
                DeviceTests.Send(h, "LL_GTBSI");
                // Shows the log panel. The second test checks it is no longer collapsed.
                h.Call("TSMI_OPERATION_MAINFORM_Click");
                h.Field<ListView>("LV_LOG_MAINFORM").Items[0].Selected = true;
                // Re-executes the selected row.
                h.Call("Item1_Click");
                h.WaitIdle();
                // The first send plus the re-execution give two identical lines.
                Assert.Equal(2, h.Received.Count(l => l == "AT+GTBSI=gv350,,,,FFFF$"));
                Assert.Equal(new[] { "Write GTBSI=Success", "Write GTBSI=Success" }, DeviceTests.LogRows(h));
            }
        }

        [Fact]
        public void LogRowsAreExportedDeletedAndCleared()
        {
            using (Harness h = DeviceTests.Connected())
            {
                ListView log = h.Field<ListView>("LV_LOG_MAINFORM");
                DeviceTests.Send(h, "LL_GTBSI");
                DeviceTests.Send(h, "LL_GTDOG");
                h.Call("TSMI_OPERATION_MAINFORM_Click");
                Assert.False(h.Field<SplitContainer>("splitContainer1").Panel2Collapsed);
                // Row index 1 is the GTDOG write, and Item4 exports only the selected row.
                log.Items[1].Selected = true;
                string one = Path.Combine(h.Dir, "one.txt"), all = Path.Combine(h.Dir, "all.txt");
                h.OnDialog = f => Harness.Choose(f, one);
                h.Call("Item4_Click");
                h.OnDialog = f => Harness.Choose(f, all);
                h.Call("Item5_Click");
                // Fields are tab-separated. The row number starts at 1, and the third field is
                // only required to be non-empty.
                Assert.Matches("^2\tWrite GTDOG\t.+\tSuccess$", File.ReadAllLines(one).Single());
                // Only the first two fields of each line in the full export are compared.
                Assert.Equal(new[] { "1\tWrite GTBSI", "2\tWrite GTDOG" }, File.ReadAllLines(all).Select(l => string.Join("\t", l.Split('\t').Take(2))));

                // Item2 deletes the still-selected GTDOG row. Item3 then clears the rest.
                h.Call("Item2_Click");
                Assert.Equal(new[] { "Write GTBSI=Success" }, DeviceTests.LogRows(h));
                h.Call("Item3_Click");
                Assert.Empty(log.Items);
            }
        }

        [Fact]
        public void RawComViewShowsTheTrafficWhileItRuns()
        {
            using (Harness h = DeviceTests.Connected())
            {
                // Ctrl+L reaches the raw view through the form's KeyDown handler.
                h.Call("mainForm_KeyDown", null, new KeyEventArgs(Keys.Control | Keys.L));
                RawComView view = h.Form.rawcomview;
                view.BTN_START.PerformClick();
                DeviceTests.Send(h, "LL_GTBSI");
                h.Pump(200);
                // Each raw line starts with a bracketed date and time.
                Assert.Matches(@"\[\d{4}-\d\d-\d\d \d\d:\d\d:\d\d\] AT\+GTBSI=gv350", view.TB_RAW.Text);
                // Connect while the raw view is running leaves the port open and only shows a
                // message.
                h.Call("TSB_CONNECT_MAINFORM_Click");
                Assert.True(h.Form.sp.IsOpen);
                Assert.Equal("Please stop or close RawComView window first", h.Messages.Last());
                // The second press stops the view, so the later send adds nothing to its text.
                view.BTN_START.PerformClick();
                string shown = view.TB_RAW.Text;
                DeviceTests.Send(h, "LL_GTBSI");
                Assert.Equal(shown, view.TB_RAW.Text);
                view.Close();
            }
        }

        [Fact]
        public void OptionsTakeEffectAtOnceAndAfterARestart()
        {
            using (Harness h = DeviceTests.Connected())
            {
                string path = Path.Combine(h.Dir, "traffic.txt");
                h.OnDialog = f =>
                {
                    Options o = (Options)f;
                    o.CHECK_SLOWCLOCK.Checked = true;
                    o.TB_LOGSAVEPATH.Text = path;
                    // The handler presses OK itself. The dialog is modal, so Call returns only
                    // after it has closed.
                    o.Controls.OfType<Button>().First(b => b.Text == "OK").PerformClick();
                };
                h.Call("TSMI_OPTION_MAINFORM_Click");
                DeviceTests.Send(h, "LL_GTBSI");
                // The whole list received since the script started is compared in order, so any
                // extra or missing line fails.
                Assert.Equal(new[] { "AT+MCUCMD=1", "AT+MCUCMD=17", "AT+IDVER", "AT+QFCT=0217", "AT+GTBSI=gv350,,,,FFFF$", "AT+ESLP=1" }, h.ReceivedFrom(0));
                // The traffic file is only read after a 2500 ms pump, so the send is in it by
                // then.
                h.Pump(2500);
                Assert.Matches(@"\[\d{4}-\d\d-\d\d \d\d:\d\d:\d\d\] AT\+GTBSI=gv350,,,,FFFF\$", File.ReadAllText(path));

                // The new form must show both options again without the dialog being opened.
                h.Restart();
                Assert.Equal(path, h.Form.log_save_path);
                Assert.True(h.Form.command_slowclock);
            }
        }
    }
}
