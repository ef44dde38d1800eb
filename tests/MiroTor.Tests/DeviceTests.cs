/*
 * Drives the main form through Harness, calling its handlers by name and pumping messages until
 * the command queue is idle. The assertions fix the sequence: each send or read starts with the
 * five Queries lines, runs the page's command or commands, and ends with AT+ESLP=1. The tests then
 * check the log rows, message boxes and page fields. The last two tests write raw text through
 * ScriptedPort to pin down when a reply counts as complete and which lines a read parses.
 */
using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;
using Xunit;

namespace MiroTor.Tests
{
    /// <summary>Send, Read, Read All and Send All against the device stand-in.</summary>
    public class DeviceTests
    {
        /// <summary>
        /// The lines each send or read writes before the page's command, in this order, as the
        /// first test asserts.
        /// </summary>
        public static readonly string[] Queries = { "AT+ESLP=0", "AT+MCUCMD=1", "AT+MCUCMD=17", "AT+IDVER", "AT+QFCT=0217" };

        /// <summary>
        /// The default device password, gv350, equals Program.password's default, so commands are
        /// accepted.
        /// </summary>
        internal static Harness Connected(string settings = Harness.Settings, string devicePassword = "gv350")
        {
            Harness h = new Harness(settings, devicePassword);
            h.Connect();
            Assert.True(h.Form.sp.IsOpen);
            return h;
        }

        /// <summary>
        /// link names the page's link. "LL_GTBSI" calls LL_GTBSI_LinkClicked to show that page, and
        /// then the send button's handler runs.
        /// </summary>
        internal static void Send(Harness h, string link)
        {
            h.Call(link + "_LinkClicked");
            h.Call("BTN_SEND_MAINFORM_Click");
            h.WaitIdle();
        }

        private static void SendApn(Harness h, string apn)
        {
            h.Call("LL_GTBSI_LinkClicked");
            h.Form.bsi.TB_APN_GTBSI.Text = apn;
            h.Call("BTN_SEND_MAINFORM_Click");
            h.WaitIdle();
        }

        internal static string[] LogRows(Harness h)
        {
            // Each log row becomes column 1 and column 3 joined by "=", e.g. "Write
            // GTBSI=Success".
            return h.Field<ListView>("LV_LOG_MAINFORM").Items.Cast<ListViewItem>().Select(i => i.SubItems[1].Text + "=" + i.SubItems[3].Text).ToArray();
        }

        [Fact]
        public void SendWritesThePageBetweenWakeUpAndSleep()
        {
            using (Harness h = Connected())
            {
                SendApn(h, "internet");
                // Seven lines in all: the five queries, the page's command, then sleep.
                Assert.Equal(Queries.Concat(new[] { "AT+GTBSI=gv350,internet,,,FFFF$", "AT+ESLP=1" }), h.ReceivedFrom(0));
                Assert.Contains("Protocol Version:0A0102  Software Version:GV350 R01A01V01", h.Field<ToolStripStatusLabel>("LB_DEVINFO").Text);
                Assert.Contains("IMEI:862100012345678", h.Field<ToolStripStatusLabel>("LB_DEVINFO").Text);
                Assert.Equal(new[] { "Write GTBSI=Success" }, LogRows(h));
                Assert.Equal(new[] { "Succeed to Write GTBSI" }, h.Messages);

                int n = h.Received.Count;
                h.Call("LL_GTPIN_LinkClicked");
                h.Form.pin.CHECK_ENABLEAUTOPIN_GTPIN.Checked = true;
                h.Call("BTN_SEND_MAINFORM_Click");
                h.WaitIdle();
                // Checking auto-PIN puts 1 in the first parameter; the other six stay empty.
                Assert.Contains("AT+GTPIN=gv350,1,,,,,,,FFFF$", h.ReceivedFrom(n));

                // OnDialog catches the About dialog, records its hardware and software labels, and
                // closes it.
                h.OnDialog = f => { h.Messages.Add(((About)f).label_hardware.Text + "/" + ((About)f).label_software.Text.Trim()); f.Close(); };
                h.Call("TSMI_ABOUT_MAINFORM_Click");
                Assert.Equal("GV350_HW0102/GV350 R01A01V01", h.Messages.Last());
            }
        }

        [Fact]
        public void ReadPutsTheDeviceValuesBack()
        {
            using (Harness h = Connected())
            {
                SendApn(h, "internet");
                h.Form.bsi.TB_APN_GTBSI.Text = "other";
                h.Call("BTN_READ_MAINFORM_Click");
                h.WaitIdle();
                Assert.Equal("internet", h.Form.bsi.TB_APN_GTBSI.Text);
                Assert.Equal("AT+GTBSI=gv350,internet,,,FFFF$", h.Form.CommandTextList["GTBSI"]);
                Assert.Contains("AT+GTBSI?\"gv350\"", h.Received);
            }
        }

        [Fact]
        public void MultiPartPageSendsEveryPartAndReadsThemBackByIndex()
        {
            using (Harness h = Connected())
            {
                CommandPage geo = h.Form.geo;
                h.Call("LL_GTGEO_LinkClicked");
                geo.TB_PARAMETERS.Text = "1,100";
                geo.NUD_INDEX.Value = 3;
                geo.TB_PARAMETERS.Text = "1,300";
                // Switching the index to 3 shows that part's text in the send box.
                Assert.Equal("AT+GTGEO=gv350,3,1,300,FFFF$", h.Form.TB_SEND_MAINFORM.Text);
                h.Call("BTN_SEND_MAINFORM_Click");
                h.WaitIdle();
                List<string> sent = h.ReceivedFrom(0);
                // Five queries plus twenty GTGEO parts plus sleep make 26. Part 0 is at sent[5],
                // part 3 at sent[8], and sleep at sent[25].
                Assert.Equal(26, sent.Count);
                Assert.Equal("AT+GTGEO=gv350,0,1,100,FFFF$", sent[5]);
                Assert.Equal("AT+GTGEO=gv350,3,1,300,FFFF$", sent[8]);
                Assert.Equal("AT+ESLP=1", sent[25]);
                Assert.Equal(new[] { "Succeed to Write GTGEO" }, h.Messages);

                geo.TB_PARAMETERS.Text = "";
                geo.NUD_INDEX.Value = 0;
                geo.TB_PARAMETERS.Text = "";
                h.Call("BTN_READ_MAINFORM_Click");
                h.WaitIdle();
                Assert.Equal("1,100", geo.TB_PARAMETERS.Text);
                // The list holds the parts joined by '|', so element 3 is part 3.
                Assert.Equal("AT+GTGEO=gv350,3,1,300,FFFF$", h.Form.CommandTextList["GTGEO"].Split('|')[3]);
            }
        }

        [Fact]
        public void ReadAllAndSendAllCoverEveryPage()
        {
            using (Harness h = Connected())
            {
                SendApn(h, "internet");
                h.Form.bsi.TB_APN_GTBSI.Text = "other";
                h.Form.dog.TB_PARAMETERS.Text = "1,2";
                h.Messages.Clear();

                h.Call("TSMI_READFROMDEVICE_MAINFORM_Click");
                // Pump(100) lets the read get under way, so the progress captured next is
                // mid-read. The Send All click that follows lands while the read runs and only
                // yields the wait message.
                h.Pump(100);
                string progress = h.Field<ToolStripStatusLabel>("command_progress").Text;
                h.Call("TSB_SENDALL_MAINFORM_Click");
                h.WaitIdle();
                // The total shown is the number of CommandTextList entries plus 3.
                Assert.Matches("^[0-9]+/" + (h.Form.CommandTextList.Count + 3) + "$", progress);
                Assert.Equal(new[] { "A time consuming operation is being performed, please wait", "Finished to read all the configuration" }, h.Messages);
                Assert.Equal("internet", h.Form.bsi.TB_APN_GTBSI.Text);
                Assert.Equal("1,2", h.Form.dog.TB_PARAMETERS.Text);

                int n = h.Received.Count;
                h.Call("TSB_SENDALL_MAINFORM_Click");
                h.WaitIdle();
                List<string> sent = h.ReceivedFrom(n);
                Assert.Contains("AT+GTDOG=gv350,1,2,FFFF$", sent);
                // GTUDF's count of 32 makes index 31 its last part.
                Assert.Contains("AT+GTUDF=gv350,31,,FFFF$", sent);
                Assert.Contains(h.Form.CommandTextList["GTMON"], sent);
                // Send All leaves out GTRTO and GTFVR.
                Assert.DoesNotContain(sent, l => l.StartsWith("AT+GTRTO") || l.StartsWith("AT+GTFVR"));
                Assert.Equal("Finished to write all the configuration", h.Messages.Last());
                // Three messages: the wait message and the read's finish, then the write's finish.
                Assert.Equal(3, h.Messages.Count);
            }
        }

        [Fact]
        public void NoAnswerFailsAfterTheRetriesAndTheNextSendSucceeds()
        {
            using (Harness h = Connected())
            {
                // With the device silent, the send exhausts its retries and is logged as Fail. The
                // Pump(300) that follows lets the port settle before the next send.
                h.SuspendDevice(true);
                Send(h, "LL_GTBSI");
                Assert.Equal(new[] { "Write GTBSI=Fail" }, LogRows(h));
                Assert.Equal(new[] { "Failed to Write GTBSI" }, h.Messages);
                h.SuspendDevice(false);
                h.Pump(300);
                Send(h, "LL_GTBSI");
                Assert.Equal("Write GTBSI=Success", LogRows(h).Last());
            }
        }

        [Fact]
        public void RestartIsReportedAsSuccessThoughTheDeviceFallsSilent()
        {
            using (Harness h = Connected())
            {
                h.Call("LL_GTRTO_LinkClicked");
                h.Form.rto.CB_SUBCOMMAND_GTRTO.SelectedIndex = 4;
                h.Call("BTN_SEND_MAINFORM_Click");
                h.WaitIdle();
                Assert.Contains("AT+GTRTO=gv350,4,,FFFF$", h.Received);
                Assert.Equal(new[] { "Succeed to Write GTRTO" }, h.Messages);
                // A restart is messaged as success though the log row records Fail, since no reply
                // comes.
                Assert.Equal(new[] { "Write GTRTO=Fail" }, LogRows(h));
            }
        }

        [Fact]
        public void WakeUpIsRetriedUntilTheDeviceAnswers()
        {
            using (Harness h = Connected())
            {
                h.SuspendDevice(true);
                h.Call("TSMI_READFROMDEVICE_MAINFORM_Click");
                // The read starts while the device is silent; the wake-up keeps retrying, so once
                // it answers the first log row still reads Success.
                h.Pump(1000);
                h.SuspendDevice(false);
                h.WaitIdle();
                Assert.Equal("Device wake up=Success", LogRows(h)[0]);
                Assert.Equal(new[] { "Finished to read all the configuration" }, h.Messages);
            }
        }

        [Fact]
        public void ReplyIsReadOnlyOnceItEndsInCrLf()
        {
            using (ScriptedPort port = new ScriptedPort())
            using (Harness h = new Harness())
            {
                h.Connect(port.Name);
                h.Form.AddCMD_toQueue("AT+IDVER", "Ask protocol version", CommandType.SingleCommand, false, 3000);
                h.Call("CommandSend", new object[] { null });
                // The reply's final OK lacks CR LF, so the command stays executing until "\r\n"
                // arrives.
                port.Write("AT+IDVER\r\nProtocol_Version:P9\r\nOK");
                h.Pump(300);
                Assert.NotNull(h.Field<ATCOMMAND>("Executing_CMD"));
                port.Write("\r\n");
                h.Pump(300);
                Assert.Null(h.Field<ATCOMMAND>("Executing_CMD"));
                // The version is taken from the text after "Protocol_Version:".
                Assert.Equal("P9", Program.protocol_version);
            }
        }

        [Fact]
        public void ImeiStepNeedsItsSpacedOkAndTheReadParsesItsOwnLine()
        {
            using (ScriptedPort port = new ScriptedPort())
            using (Harness h = new Harness())
            {
                h.Connect(port.Name);
                h.Call("LL_GTBSI_LinkClicked");
                h.Form.AddCMD_toQueue("AT+GTBSI?\"gv350\"", "Read GTBSI", CommandType.ComplexCommand, false, 3000);
                h.Call("CommandSend", new object[] { null });
                ATCOMMAND c = h.Field<ATCOMMAND>("Executing_CMD");
                // The command is forced into its IMEI step with the matching current command. The
                // 10 s timeout keeps the timer from firing during the pumps.
                c.Step = CommandStep.ReadIMEI;
                c.current_command = "AT+QFCT=0217";
                h.Field<Timer>("Timeout_Timer").Interval = 10000;
                port.Write("AT+QFCT=0217\r\npIMEI:\"123456789012345\"\r\nOK\r\n");
                h.Pump(300);
                // A plain "OK\r\n" after the IMEI line does not advance the step; only "  OK\r\n",
                // with two leading spaces, does.
                Assert.Equal(CommandStep.ReadIMEI, c.Step);
                port.Write("  OK\r\n");
                h.Pump(300);
                Assert.Equal(CommandStep.ExecutingCMD, c.Step);
                Assert.Equal("123456789012345", Program.imei);

                port.Write("AT+GTBSI?\"gv350\"\r\n+GTSRI:GV350,gv350,9,9,9,9,9,9,9,9,9,9,9,FFFF$\r\n+GTBSI:GV350,gv350,apn,user,pass,FFFF$\r\nOK\r\n");
                h.Pump(300);
                // The reply also carries a +GTSRI line, but a read of GTBSI parses only its own
                // line, so the GTSRI page's main IP stays empty.
                Assert.Equal(CommandStep.GotoSleep, c.Step);
                Assert.Equal("apn", h.Form.bsi.TB_APN_GTBSI.Text);
                Assert.Equal("pass", h.Form.bsi.TB_PASSWORD_GTBSI.Text);
                Assert.Equal("", h.Form.sri.TB_MAINIP_GTSRI.Text);
            }
        }
    }
}
