/*
 * xUnit tests that start the main form through Harness and check its startup behavior. The first
 * test checks that every visible LL_GT link shows its page in panel5 and fills the send box with
 * that page's command. The second test checks that a first run asks for a port and that cancelling
 * the dialog closes the form.
 */
using System.Linq;
using System.Text.RegularExpressions;
using System.Windows.Forms;
using Xunit;

namespace MiroTor.Tests
{
    public class StartTests
    {
        [Fact]
        public void EveryLinkShowsItsPageAndCommandText()
        {
            // A Config.ini without CommandTimeout starts with the first run's value.
            using (Harness h = new Harness(Harness.Settings.Replace("CommandTimeout=3\n", "")))
            {
                Assert.Equal(10, h.Form.command_timeout);
                Panel panel5 = h.Form.panel5;
                // Searches recursively for the panel list, then keeps the visible LL_GT link
                // labels found in the first child control of each of its panels.
                var links = h.Form.Controls.Find("xPanderPanelList1", true)[0].Controls.Cast<Control>()
                    .SelectMany(p => p.Controls[0].Controls.OfType<LinkLabel>()).Where(l => l.Name.StartsWith("LL_GT") && l.Visible).ToList();
                Assert.Equal(53, links.Count);
                foreach (LinkLabel link in links)
                {
                    // Drops the "LL_" prefix, so LL_GTFVR becomes GTFVR, which serves as both page
                    // key and command name.
                    string name = link.Name.Substring(3);
                    h.Call(link.Name + "_LinkClicked");
                    // GTFVR's page is the form's fvr field rather than an entry in GetUCList.
                    UserControl page = name == "GTFVR" ? h.Form.fvr : h.Form.GetUCList[name];
                    Assert.Same(page, panel5.Controls[0]);
                    // For GTFVR the send text must start with "AT+GTFVR=gv350," and end with
                    // "FFFF$".
                    Assert.Matches(new Regex("^AT\\+" + name + "=gv350,.*FFFF\\$$"), h.Form.TB_SEND_MAINFORM.Text);
                }
                h.Call("LL_BriDesc_LinkClicked");
                Assert.Same(h.Form.bd, panel5.Controls[0]);
            }
        }

        [Fact]
        public void FirstRunOpensThePortDialogAndCancelCloses()
        {
            bool asked = false;
            // The dialog callback records whether the shown dialog is a COM while
            // Program.mainform.bsi is still null, then cancels it.
            using (Harness h = new Harness(null, null, f => { asked = f is COM && Program.mainform.bsi == null; f.DialogResult = DialogResult.Cancel; }))
            {
                // Waits up to a limit of 5000 for the cancel to dispose the form.
                h.Until(() => asked && h.Form.IsDisposed, 5000);
                Assert.True(asked);
                Assert.False(h.Form.Visible);
                Assert.Contains("ComStart=YES", System.IO.File.ReadAllText(System.IO.Path.Combine(h.Dir, "Config.ini")));
            }
        }
    }
}
