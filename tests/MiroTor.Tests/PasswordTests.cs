/*
 * Covers how the access password reaches commands: set from the port dialog, changed by a
 * successful GTCFG write, or rejected by the device. AssertEveryCommandUses checks that every
 * stored command text, and the send box, carries the expected password as the first value after
 * '='.
 */
using System.Linq;
using System.Windows.Forms;
using Xunit;

namespace MiroTor.Tests
{
    public class PasswordTests
    {
        private static void AssertEveryCommandUses(Harness h, string password)
        {
            foreach (var entry in h.Form.CommandTextList)
            {
                Assert.StartsWith("AT+" + entry.Key + "=" + password + ",", entry.Value);
            }
            Assert.Contains("=" + password + ",", h.Form.TB_SEND_MAINFORM.Text);
        }

        [Fact]
        public void PortDialogPasswordReachesEveryCommand()
        {
            using (Harness h = new Harness(devicePassword: "newpw"))
            {
                h.Call("LL_GTBSI_LinkClicked");
                h.OnDialog = f =>
                {
                    COM com = f as COM;
                    // OnDialog repeats on each tick, so it ignores other dialogs and stops once
                    // Passwordchanged is set.
                    if (com == null || com.Passwordchanged)
                        return;
                    com.CB_PORT_COM.Text = h.Port;
                    com.TB_PASSWORD_COM.Text = "newpw";
                    com.BTN_CONNECT_COM.PerformClick();
                };
                h.Call("TSMI_COMSETTINGS_MAIN_Click");
                // Call returns after the modal dialog has closed, so the port is already open
                // here.
                Assert.True(h.Form.sp.IsOpen);
                AssertEveryCommandUses(h, "newpw");
                h.Call("BTN_SEND_MAINFORM_Click");
                h.WaitIdle();
                Assert.Equal(new[] { "Write GTBSI=Success" }, DeviceTests.LogRows(h));
            }
        }

        [Fact]
        public void GlobalConfigurationSendSwitchesToTheNewPassword()
        {
            using (Harness h = DeviceTests.Connected())
            {
                h.Call("LL_GTCFG_LinkClicked");
                h.Form.cfg.TB_NEWPASSWORD_GTCFG.Text = "secret";
                h.Call("BTN_SEND_MAINFORM_Click");
                h.WaitIdle();
                Assert.Contains("AT+GTCFG=gv350,secret,,FFFF$", h.Received);
                // The static password changes only after the device accepts GTCFG. The next GTBSI
                // then uses it.
                Assert.Equal("secret", Program.password);
                AssertEveryCommandUses(h, "secret");
                DeviceTests.Send(h, "LL_GTBSI");
                Assert.Contains("AT+GTBSI=secret,,,,FFFF$", h.Received);
                Assert.Equal(new[] { "Write GTCFG=Success", "Write GTBSI=Success" }, DeviceTests.LogRows(h));
            }
        }

        [Fact]
        public void WrongPasswordFailsAndDropsTheRestOfTheBatch()
        {
            using (Harness h = DeviceTests.Connected(devicePassword: "other"))
            {
                // Only the queries and the first command reach the device. Once GTBSI fails, the
                // rest of the batch is not sent.
                h.Call("TSB_SENDALL_MAINFORM_Click");
                h.WaitIdle();
                Assert.Equal(DeviceTests.Queries.Concat(new[] { h.Form.CommandTextList["GTBSI"] }), h.ReceivedFrom(0));
                Assert.Equal("Write GTBSI=Fail", DeviceTests.LogRows(h).Last());
                Assert.Equal(new[] { "Password is error" }, h.Messages);

                // A second batch fails the same way and adds exactly one more message.
                h.Call("TSB_SENDALL_MAINFORM_Click");
                h.WaitIdle();
                Assert.Equal(new[] { "Password is error", "Password is error" }, h.Messages);
            }
        }
    }
}
