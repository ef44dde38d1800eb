/*
 * Runs the program's main form inside the test process, in a fresh temporary folder. A Python
 * device script can optionally listen on a link file in that folder, and the harness lets tests
 * drive and observe the program. A WinForms timer started in the constructor scans the open forms.
 * It records message box texts into Messages and closes them, and hands any other modal dialog to
 * OnDialog. This lets a handler called through Call return even though it opened a dialog. Pump,
 * Until and WaitIdle keep the message loop running while waiting. ScriptedPort supplies a
 * pseudo-terminal name the program can open instead of the script's link.
 */
using System;
using System.Collections.Generic;
using System.Diagnostics;
using System.IO;
using System.Linq;
using System.Runtime.InteropServices;
using System.Text;
using System.Reflection;
using System.Threading;
using System.Windows.Forms;

namespace MiroTor.Tests
{
    /// <summary>
    /// Starts the program as Program.Main does, in a temp folder with its own Config.ini, and the
    /// device stand-in on a temp link. Message boxes are closed and recorded; other dialogs go to
    /// OnDialog.
    /// </summary>
    public class Harness : IDisposable
    {
        /// <summary>
        /// Written under a [Setting] header into Config.ini. Passing null writes no Config.ini at
        /// all.
        /// </summary>
        public const string Settings = "ComStart=NO\nQuickWizard=NO\nCommandBack=YES\nCommandTimeout=3\nCommandSlowClock=NO\n";
        public static readonly string Root = FindRoot();
        /// <summary>
        /// A new GUID per instance keeps each harness's files apart. Dispose deletes the whole
        /// folder.
        /// </summary>
        public readonly string Dir = Path.Combine(Path.GetTempPath(), "mirotor-" + Guid.NewGuid().ToString("N"));
        public readonly List<string> Messages = new List<string>();
        /// <summary>
        /// Lines are added from the process output thread under lock(Received).
        /// </summary>
        public readonly List<string> Received = new List<string>();
        public Action<Form> OnDialog = delegate { };
        public mainForm Form;
        private Process device;
        /// <summary>
        /// A WinForms timer ticks on the UI thread, so CloseDialogs also runs inside a modal
        /// dialog's own message loop.
        /// </summary>
        private readonly System.Windows.Forms.Timer closer = new System.Windows.Forms.Timer();

        public Harness(string settings = Settings, string devicePassword = null, Action<Form> onDialog = null)
        {
            OnDialog = onDialog ?? OnDialog;
            Directory.CreateDirectory(Dir);
            if (settings != null)
            {
                File.WriteAllText(Path.Combine(Dir, "Config.ini"), "[Setting]\n" + settings);
            }
            // Config.ini was written here, and the form is built with this folder as the working
            // directory.
            Environment.CurrentDirectory = Dir;
            // Mono's file dialogs start in the desktop folder and refuse to save where it is missing.
            Directory.CreateDirectory(Environment.GetFolderPath(Environment.SpecialFolder.Desktop));
            // These are static fields that outlive a harness, so each new harness resets them
            // before building the form.
            Program.password = Program.oldpassword = "gv350";
            Program.software_version = Program.hardware_version = Program.protocol_version = Program.imei = "N/A";
            Program.Cmdidx = 0;
            closer.Interval = 50;
            closer.Tick += CloseDialogs;
            // Started before the form is built, so dialogs shown during startup are already
            // handled.
            closer.Start();
            if (devicePassword != null)
            {
                // StartDevice waits for the link file, so it exists before the form starts.
                StartDevice(devicePassword);
            }
            Start();
        }

        /// <summary>Starts the program in this harness's folder.</summary>
        public void Start()
        {
            // Assigning Program.mainform as well lets code that reaches the form through Program
            // see this instance.
            Program.mainform = Form = new mainForm();
            Program.StartMonoPoll();
            Form.Show();
            // Lets the form finish loading before the test continues.
            Pump(200);
        }

        /// <summary>Closes the program and starts it again in the same folder.</summary>
        public void Restart()
        {
            // The folder and its Config.ini stay in place, so the second run reads what the first
            // run wrote.
            Form.Close();
            Form.Dispose();
            Start();
        }

        /// <summary>
        /// Depth-first walk that yields each control before its children, at any depth.
        /// </summary>
        private static IEnumerable<Control> All(Control parent)
        {
            foreach (Control c in parent.Controls)
            {
                yield return c;
                foreach (Control d in All(c))
                    yield return d;
            }
        }

        /// <summary>Answers a file dialog with a path: types it as the file name and presses Save or Open.</summary>
        public static void Choose(Form dialog, string path)
        {
            List<Control> all = All(dialog).ToList();
            // The exact-type check skips ComboBox subclasses, leaving the editable file-name box.
            ComboBox name = all.OfType<ComboBox>().First(c => c.GetType() == typeof(ComboBox) && c.DropDownStyle == ComboBoxStyle.DropDown);
            // Ampersands are stripped before matching, so '&Save' and 'Save' both match.
            Button accept = all.OfType<Button>().First(b => b.Text.Replace("&", "") == "Save" || b.Text.Replace("&", "") == "Open");
            name.Text = path;
            // The click is queued rather than run here, so CloseDialogs returns first and the
            // dialog closes from its own loop.
            dialog.BeginInvoke(new Action(accept.PerformClick));
        }

        public string Port
        {
            get { return Path.Combine(Dir, "ttyDEV"); }
        }

        private static string FindRoot()
        {
            string dir = AppDomain.CurrentDomain.BaseDirectory;
            while (!Directory.Exists(Path.Combine(dir, "stubs")))
            {
                // TrimEnd is needed because GetDirectoryName of a path ending in '/' returns that
                // same folder.
                dir = Path.GetDirectoryName(dir.TrimEnd('/'));
            }
            return dir;
        }

        public void StartDevice(string password = "gv350")
        {
            // -u makes Python write unbuffered, so each printed line reaches OutputDataReceived at
            // once.
            ProcessStartInfo info = new ProcessStartInfo("python3", string.Format("-u {0}/stubs/device/device.py --port {1} --password {2}", Root, Port, password));
            info.UseShellExecute = false;
            info.RedirectStandardOutput = true;
            device = Process.Start(info);
            // e.Data is null when the stream ends. That event adds nothing.
            device.OutputDataReceived += (s, e) => { lock (Received) { if (e.Data != null) Received.Add(e.Data); } };
            device.BeginOutputReadLine();
            // Waits up to 5000 ms for the script to create the link file. The result is not
            // checked.
            Until(() => File.Exists(Port), 5000);
        }

        public void StopDevice()
        {
            // Does nothing if no script was started or it has already exited, so Dispose can call
            // it in every case.
            if (device != null && !device.HasExited)
            {
                device.Kill();
                device.WaitForExit();
            }
        }

        /// <summary>Suspends (true) or resumes (false) the stand-in, which keeps its link.</summary>
        public void SuspendDevice(bool suspend)
        {
            // Sends SIGSTOP or SIGCONT through the kill command. StartDevice must have run first.
            Process.Start("kill", (suspend ? "-STOP " : "-CONT ") + device.Id).WaitForExit();
        }

        /// <summary>Opens the port on the stand-in through the toolbar's Connect.</summary>
        public void Connect(string port = null)
        {
            // Sets the port name directly, so the port settings dialog is skipped.
            Form.sp.PortName = port ?? Port;
            Call("TSB_CONNECT_MAINFORM_Click");
        }

        public object Call(string method, params object[] args)
        {
            if (args.Length == 0)
            {
                // Handlers take (sender, e), so a call with no arguments passes two nulls. Methods
                // with other parameters need their arguments given.
                args = new object[] { null, null };
            }
            // Finds private members too. A name with overloads would make GetMethod throw
            // AmbiguousMatchException.
            MethodInfo m = typeof(mainForm).GetMethod(method, BindingFlags.Instance | BindingFlags.NonPublic | BindingFlags.Public);
            return m.Invoke(Form, args);
        }

        public T Field<T>(string name)
        {
            return (T)typeof(mainForm).GetField(name, BindingFlags.Instance | BindingFlags.NonPublic | BindingFlags.Public).GetValue(Form);
        }

        public void Pump(int ms)
        {
            DateTime end = DateTime.Now.AddMilliseconds(ms);
            while (DateTime.Now < end)
            {
                Application.DoEvents();
                Thread.Sleep(5);
            }
        }

        /// <summary>
        /// done is checked before any pumping, so a condition that already holds returns true at
        /// once. Otherwise the result is false after ms milliseconds.
        /// </summary>
        public bool Until(Func<bool> done, int ms)
        {
            DateTime end = DateTime.Now.AddMilliseconds(ms);
            while (!done())
            {
                if (DateTime.Now > end)
                {
                    return false;
                }
                Application.DoEvents();
                Thread.Sleep(5);
            }
            return true;
        }

        /// <summary>Pumps until the command queue is empty and nothing executes.</summary>
        public void WaitIdle(int ms = 30000)
        {
            // The first pump lets a just-clicked command reach the queue. The last lets results
            // posted after the queue empties appear.
            Pump(50);
            Until(() => Field<object>("Executing_CMD") == null && Field<Queue<ATCOMMAND>>("Queue_ATCs").Count == 0, ms);
            Pump(100);
        }

        /// <summary>The lines the stand-in received, from the n-th on.</summary>
        public List<string> ReceivedFrom(int n)
        {
            lock (Received)
            {
                // GetRange copies, so lines arriving later do not change the returned list.
                return Received.GetRange(n, Received.Count - n);
            }
        }

        private void CloseDialogs(object sender, EventArgs e)
        {
            // ToList takes a snapshot, because closing a form changes OpenForms during the loop.
            foreach (Form f in Application.OpenForms.OfType<Form>().ToList())
            {
                if (f is GVMessageBox)
                {
                    Messages.Add(((GVMessageBox)f).LB_MESSAGE.Text);
                    f.Close();
                }
                else if (f != Form && f.Modal)
                {
                    // Called on every tick while the dialog stays open, so handlers must guard
                    // against acting twice.
                    OnDialog(f);
                }
            }
        }

        public void Dispose()
        {
            // The timer is stopped first, so no dialog handling runs while the script and form
            // shut down.
            closer.Stop();
            StopDevice();
            Form.Close();
            Form.Dispose();
            // Lets the close messages finish before the folder, link file included, is deleted.
            Pump(50);
            Directory.Delete(Dir, true);
        }
    }

    /// <summary>A pseudo-terminal whose far end the test writes itself.</summary>
    public class ScriptedPort : IDisposable
    {
        [DllImport("libc")] private static extern int posix_openpt(int flags);
        [DllImport("libc")] private static extern int grantpt(int fd);
        [DllImport("libc")] private static extern int unlockpt(int fd);
        [DllImport("libc")] private static extern IntPtr ptsname(int fd);
        [DllImport("libc")] private static extern IntPtr write(int fd, byte[] buffer, IntPtr count);
        [DllImport("libc")] private static extern int close(int fd);

        private readonly int fd = posix_openpt(0x102); // O_RDWR | O_NOCTTY
        public readonly string Name;

        public ScriptedPort()
        {
            // grantpt and then unlockpt must run before the name from ptsname can be opened. Their
            // results are not checked.
            grantpt(fd);
            unlockpt(fd);
            Name = Marshal.PtrToStringAnsi(ptsname(fd));
        }

        public void Write(string text)
        {
            byte[] bytes = Encoding.ASCII.GetBytes(text);
            // One write of the ASCII bytes. The returned count is ignored.
            write(fd, bytes, (IntPtr)bytes.Length);
        }

        public void Dispose()
        {
            close(fd);
        }
    }
}
