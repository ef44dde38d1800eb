/*
 * Main builds the main form, starts the Mono serial poll, then runs the message loop. The static
 * fields hold shared state: the device password that command texts embed, the port settings, and
 * the version and IMEI values that reply handling fills in.
 */
using System;
using System.Collections.Generic;
using System.IO.Ports;
using System.Reflection;
using System.Threading;
using System.Windows.Forms;

namespace MiroTor
{
    public static class Program
    {
        public const string DEVICE_NAME = "GV350";
        public const string TITLE = " Manage Tool";
        public const string SUPPORT_VERSION = "V1.0";

        public static mainForm mainform;
        /// <summary>
        /// Defaults to the device name in lower case, "gv350". This is the password that queries
        /// and commands carry, as in AT+GTBSI=gv350,internet,,,FFFF$. oldpassword starts equal to
        /// it.
        /// </summary>
        public static string password = DEVICE_NAME.ToLower();
        public static string oldpassword = DEVICE_NAME.ToLower();
        public static string portname = "";
        public static int baudrate = 115200;
        public static string software_version = "N/A";
        public static string hardware_version = "N/A";
        public static string protocol_version = "N/A";
        public static string imei = "N/A";
        public static int Cmdidx;
        /// <summary>Every command key but GTFVR, with its place in mainForm.CommandTextList; filled by the GTFVR page.</summary>
        public static Dictionary<string, int> command_index_dic = new Dictionary<string, int>();
        public static ulong command_mask_low;
        public static ulong command_mask_high;
        public static uint geo_mask;
        public static uint peo_mask;
        public static uint stocmd_mask;
        public static uint group_mask;
        public static List<string> MultiCmds_Mark = new List<string> { "GTFFC", "GTGEO", "GTPEO", "GTTMP", "GTIOB", "GTURT", "GTCLT", "GTFSC", "GTCMD", "GTUDF" };

        private static Thread poll;

        [STAThread]
        static void Main()
        {
            Application.EnableVisualStyles();
            Application.SetCompatibleTextRenderingDefault(false);
            mainform = new mainForm();
            // Called after mainform is assigned, because the poll thread reads mainform.sp on
            // every pass.
            StartMonoPoll();
            Application.Run(mainform);
        }

        /// <summary>
        /// Mono never raises SerialPort.DataReceived, so on Mono one background thread watches the
        /// main form's port and raises the port's own event when bytes wait, as Windows would.
        /// </summary>
        public static void StartMonoPoll()
        {
            // Returns at once off Mono and on any second call, so at most one poll thread runs.
            if (Type.GetType("Mono.Runtime") == null || poll != null)
            {
                return;
            }
            // The protected OnDataReceived method and the event-args object are looked up once and
            // reused on every raise. The args are built through a non-public constructor with
            // SerialData.Chars.
            MethodInfo raise = typeof(SerialPort).GetMethod("OnDataReceived", BindingFlags.NonPublic | BindingFlags.Instance, null, new Type[] { typeof(SerialDataReceivedEventArgs) }, null);
            object args = Activator.CreateInstance(typeof(SerialDataReceivedEventArgs), BindingFlags.NonPublic | BindingFlags.Instance, null, new object[] { SerialData.Chars }, null);
            poll = new Thread(() =>
            {
                while (true)
                {
                    Thread.Sleep(20);
                    try
                    {
                        SerialPort port = mainform.sp;
                        // Raises only while unread bytes wait. A handler that leaves them unread
                        // is raised again on the next 20 ms pass.
                        if (port.IsOpen && port.BytesToRead > 0)
                        {
                            // The event fires on this poll thread, not the UI thread, so handlers
                            // must marshal any control access, as RawComView.addtext does.
                            raise.Invoke(port, new object[] { args });
                        }
                    }
                    catch (Exception exp)
                    {
                        // A failure, such as the port closing between the check and the raise, is
                        // written to Trace and the loop goes on.
                        System.Diagnostics.Trace.WriteLine(exp.Message);
                    }
                }
            });
            // Marked as a background thread, so it does not keep the process alive once the main
            // form's message loop ends.
            poll.IsBackground = true;
            poll.Start();
        }
    }
}
