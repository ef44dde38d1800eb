/*
 * Saves the configuration to files and reads it back. The first test fills several pages, saves
 * with Save All, restarts the program in the same folder, and then loads the file. It checks that
 * every saved command text and the mirrored quick-start field come back, even with a blank line
 * and an unknown tag inserted into the file. The second test selects commands and parts on the
 * GTFVR page. It shows that saving is refused while a selected command is unedited, then checks
 * the file's lines in order. Handlers are called by name through Harness.Call, and the file
 * dialogs are answered through OnDialog.
 */
using System.IO;
using System.Linq;
using System.Windows.Forms;
using Xunit;

namespace MiroTor.Tests
{
    /// <summary>Save All / Load From Local and Save FVR Configuration.</summary>
    public class FileTests
    {
        [Fact]
        public void SavedConfigurationLoadsBackIntoEveryPage()
        {
            using (Harness h = DeviceTests.Connected())
            {
                string path = Path.Combine(h.Dir, "all.GV350");
                h.Form.dog.TB_PARAMETERS.Text = "1,30";
                // A Send reads the versions from the device, and the file's header holds them.
                DeviceTests.Send(h, "LL_GTDOG");
                h.Form.pin.TB_USIMPIN_GTPIN.Text = "1234";
                h.Form.sri.TB_MAINIP_GTSRI.Text = "127.0.0.1";
                h.Form.geo.NUD_INDEX.Value = 2;
                h.Form.geo.TB_PARAMETERS.Text = "1,250";
                h.Form.cmd.NUD_INDEX.Value = 1;
                h.Form.cmd.TB_PARAMETERS.Text = "AT+GTRTO";
                h.Form.mon.CB_MODE_GTMON.SelectedIndex = 1;
                // Snapshot taken before saving. GTFVR, GTRTO and GTDAT are left out, so their
                // texts are not compared after the load.
                var saved = h.Form.CommandTextList.Where(e => e.Key != "GTFVR" && e.Key != "GTRTO" && e.Key != "GTDAT").ToList();
                // OnDialog must be set before Call, because the save dialog is modal and the
                // harness timer passes it to OnDialog while the handler is still waiting. Choose
                // types the path and presses Save.
                h.OnDialog = f => Harness.Choose(f, path);
                h.Call("TSB_SAVEALL_MAINFORM_Click");
                Assert.Equal("Save successfully", h.Messages.Last());
                // Only the start of the header line is checked. The version values after it are
                // not.
                Assert.StartsWith("Manage Tool Version:GV350 Manage Tool", File.ReadLines(path).First());
                // An empty line and an unknown tag are skipped, and the lines after them still load.
                var lines = File.ReadAllLines(path).ToList();
                // Index 1 places both lines right after the header, so every saved command comes
                // after them and must still load.
                lines.InsertRange(1, new[] { "", "AT+GTXYZ=gv350,FFFF$" });
                File.WriteAllLines(path, lines);

                // Restart builds a new form in the same folder. GTDOG showing no parameters proves
                // the values below come from the file, not from memory.
                h.Restart();
                Assert.Equal("AT+GTDOG=gv350,,FFFF$", h.Form.CommandTextList["GTDOG"]);
                h.OnDialog = f => Harness.Choose(f, path);
                h.Call("TSMI_READFROMLOCAL_MAINFORM_Click");
                Assert.Equal("Open successfully", h.Messages.Last());
                foreach (var entry in saved)
                {
                    // Each kept command text must match exactly. A command lost while skipping the
                    // inserted lines would fail here.
                    Assert.Equal(entry.Value, h.Form.CommandTextList[entry.Key]);
                }
                Assert.Equal("1234", h.Form.pin.TB_USIMPIN_GTPIN.Text);
                // The IP was typed on the GTSRI page before saving and is read here from the
                // quick-start page, so loading also refreshes that mirrored page.
                Assert.Equal("127.0.0.1", h.Form.qss.TB_MAINIP_GTQSS.Text);
            }
        }

        [Fact]
        public void FvrFileHoldsTheSelectedCommandsAndParts()
        {
            using (Harness h = new Harness())
            {
                string path = Path.Combine(h.Dir, "fvr.ini");
                OtherSettings.GTFVR fvr = h.Form.fvr;
                h.Call("LL_GTFVR_LinkClicked");
                fvr.TB_VERSION_GTFVR.Text = "7";
                // Commands are found by their text, so their order in the list does not matter.
                // The part lists below are ticked by index.
                foreach (string cmd in new[] { "GTSRI", "GTGEO", "GTCMD" })
                    fvr.CLB_COMMAND_GTFVR.SetItemChecked(fvr.CLB_COMMAND_GTFVR.Items.IndexOf(cmd), true);
                fvr.CLB_GEO_GTFVR.SetItemChecked(0, true);
                fvr.CLB_GEO_GTFVR.SetItemChecked(2, true);
                fvr.CLB_CMD_GTFVR.SetItemChecked(1, true);
                // Ticking boxes alone rebuilds the GTFVR text with 7 as its first value and puts
                // it in the send box.
                string version = h.Form.CommandTextList["GTFVR"];
                Assert.StartsWith("AT+GTFVR=gv350,7,", version);
                Assert.Equal(version, h.Form.TB_SEND_MAINFORM.Text);

                h.Form.sri.TB_MAINIP_GTSRI.Text = "127.0.0.1";
                h.Form.geo.TB_PARAMETERS.Text = "1,100";
                h.OnDialog = f => Harness.Choose(f, path);
                h.Call("saveFVRConfigurationToolStripMenuItem_Click");
                // GTSRI and GTGEO were edited but GTCMD was not, so nothing is written and the
                // file does not exist.
                Assert.Equal("Failed to save, command GTCMD is not changed", h.Messages.Last());
                Assert.False(File.Exists(path));

                h.Form.cmd.NUD_INDEX.Value = 1;
                h.Form.cmd.TB_PARAMETERS.Text = "AT+GTRTO";
                h.Call("saveFVRConfigurationToolStripMenuItem_Click");
                Assert.Equal("Finished to save FVR commands", h.Messages.Last());
                string[] geo = h.Form.CommandTextList["GTGEO"].Split('|');
                // GTGEO's text holds its parts joined by '|'. Only parts 0 and 2, the ticked ones,
                // are expected. GTCMD contributes just index 1, the ticked part, between the GTFVR
                // line and the end.
                Assert.Equal(new[] { version, h.Form.CommandTextList["GTSRI"], geo[0], geo[2], "AT+GTCMD=gv350,1,AT+GTRTO,FFFF$" }, File.ReadAllLines(path));
            }
        }
    }
}
