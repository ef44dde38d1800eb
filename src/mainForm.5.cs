/*
 * Runs a serial-port command session with the device from the main form. Link labels choose a
 * settings control, show it in panel5, preload its command text and set the Read and Send buttons
 * from the port state. Commands wait in Queue_ATCs. CommandSend moves one into Executing_CMD and
 * writes it, sp_DataReceived or Timeout_Timer_Tick turns the reply or the timeout into a
 * CurrentState, and CommandParse acts on that state before CommandSend runs again for the next
 * step or command. Complex commands go through a fixed chain: wake-up, version and IMEI reads, the
 * command itself, then a sleep request. Received text is also timestamped into str_savelog, which
 * SAVELOG_TIMER appends to the log file under savelog_lock.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.IO;
using System.IO.Ports;
using System.Windows.Forms;
using System.Threading;

namespace MiroTor
{
    public partial class mainForm : Form
    {
        #region LinkLabel Click
        /// <summary>
        /// The handlers in this region set usercontrol first, because IsReadWriteEnabled shows and
        /// tests that field. They then preload the send box from CommandTextList under the
        /// command's key.
        /// </summary>
        private void LL_GTEPS_LinkClicked(object sender, LinkLabelLinkClickedEventArgs e)
        {
            usercontrol = eps;
            IsReadWriteEnabled();
            TB_SEND_MAINFORM.Text = CommandTextList["GTEPS"];
        }

        private void LL_GTDIS_LinkClicked(object sender, LinkLabelLinkClickedEventArgs e)
        {
            usercontrol = dis;
            IsReadWriteEnabled();
            TB_SEND_MAINFORM.Text = CommandTextList["GTDIS"];
        }

        private void LL_GTIOB_LinkClicked(object sender, LinkLabelLinkClickedEventArgs e)
        {
            usercontrol = iob;
            IsReadWriteEnabled();
            // The GTIOB entry can hold several texts separated by '|'. Only the part before the
            // first '|' goes into the send box, and text with no '|' is shown whole.
            string[] str_strs = CommandTextList["GTIOB"].Split('|');
            TB_SEND_MAINFORM.Text = str_strs[0];
        }

        private void LL_GTURT_LinkClicked(object sender, LinkLabelLinkClickedEventArgs e)
        {
            usercontrol = urt;
            IsReadWriteEnabled();
            // As for GTIOB, only the text before the first '|' is shown.
            string[] str_strs = CommandTextList["GTURT"].Split('|');
            TB_SEND_MAINFORM.Text = str_strs[0];
        }

        private void LL_GTRTO_LinkClicked(object sender, LinkLabelLinkClickedEventArgs e)
        {
            usercontrol = rto;
            IsReadWriteEnabled();
            TB_SEND_MAINFORM.Text = CommandTextList["GTRTO"];
        }

        private void LL_GTDAT_LinkClicked(object sender, LinkLabelLinkClickedEventArgs e)
        {
            usercontrol = dat;
            IsReadWriteEnabled();
            TB_SEND_MAINFORM.Text = CommandTextList["GTDAT"];
        }

        private void LL_GTWLT_LinkClicked(object sender, LinkLabelLinkClickedEventArgs e)
        {
            usercontrol = wlt;
            IsReadWriteEnabled();
            TB_SEND_MAINFORM.Text = CommandTextList["GTWLT"];
        }

        private void LL_GTHMC_LinkClicked(object sender, LinkLabelLinkClickedEventArgs e)
        {
            usercontrol = hmc;
            IsReadWriteEnabled();
            TB_SEND_MAINFORM.Text = CommandTextList["GTHMC"];
        }

        private void LL_GTCRA_LinkClicked(object sender, LinkLabelLinkClickedEventArgs e)
        {
            usercontrol = cra;
            IsReadWriteEnabled();
            TB_SEND_MAINFORM.Text = CommandTextList["GTCRA"];
        }
        private void LL_GTIDA_LinkClicked(object sender, LinkLabelLinkClickedEventArgs e)
        {
            usercontrol = ida;
            IsReadWriteEnabled();
            TB_SEND_MAINFORM.Text = CommandTextList["GTIDA"];
        }

        private void LL_GTCAN_LinkClicked(object sender, LinkLabelLinkClickedEventArgs e)
        {
            usercontrol = can;
            IsReadWriteEnabled();
            TB_SEND_MAINFORM.Text = CommandTextList["GTCAN"];
        }

        private void LL_GTUPC_LinkClicked(object sender, LinkLabelLinkClickedEventArgs e)
        {
            usercontrol = upc;
            IsReadWriteEnabled();
            TB_SEND_MAINFORM.Text = CommandTextList["GTUPC"];
        }

        private void LL_GTAIS_LinkClicked(object sender, LinkLabelLinkClickedEventArgs e)
        {
            usercontrol = ais;
            IsReadWriteEnabled();
            TB_SEND_MAINFORM.Text = CommandTextList["GTAIS"];
        }

        private void LL_GTCLT_LinkClicked(object sender, LinkLabelLinkClickedEventArgs e)
        {
            usercontrol = clt;
            IsReadWriteEnabled();
            // Same '|' split as GTIOB, keeping only the first part.
            string[] str_strs = CommandTextList["GTCLT"].Split('|');
            TB_SEND_MAINFORM.Text = str_strs[0];
        }

        private void LL_GTGLM_LinkClicked(object sender, LinkLabelLinkClickedEventArgs e)
        {
            usercontrol = glm;
            IsReadWriteEnabled();
            TB_SEND_MAINFORM.Text = CommandTextList["GTGLM"];
        }

        private void LL_GTTMA_LinkClicked(object sender, LinkLabelLinkClickedEventArgs e)
        {
            usercontrol = tma;
            IsReadWriteEnabled();
            TB_SEND_MAINFORM.Text = CommandTextList["GTTMA"];
        }

        private void LL_GTSIM_LinkClicked(object sender, LinkLabelLinkClickedEventArgs e)
        {
            usercontrol = sim;
            IsReadWriteEnabled();
            TB_SEND_MAINFORM.Text = CommandTextList["GTSIM"];
        }

        private void LL_GTEFS_LinkClicked(object sender, LinkLabelLinkClickedEventArgs e)
        {
            usercontrol = efs;
            IsReadWriteEnabled();
            TB_SEND_MAINFORM.Text = CommandTextList["GTEFS"];
        }

        private void LL_GTFSC_LinkClicked(object sender, LinkLabelLinkClickedEventArgs e)
        {
            usercontrol = fsc;
            IsReadWriteEnabled();
            // Same '|' split, first part only.
            string[] str_strs = CommandTextList["GTFSC"].Split('|');
            TB_SEND_MAINFORM.Text = str_strs[0];
        }

        private void LL_GTCMS_LinkClicked(object sender, LinkLabelLinkClickedEventArgs e)
        {
            usercontrol = cms;
            IsReadWriteEnabled();
            TB_SEND_MAINFORM.Text = CommandTextList["GTCMS"];
        }

        private void LL_GTTAP_LinkClicked(object sender, LinkLabelLinkClickedEventArgs e)
        {
            usercontrol = tap;
            IsReadWriteEnabled();
            TB_SEND_MAINFORM.Text = CommandTextList["GTTAP"];
        }

        private void LL_GTUFS_LinkClicked(object sender, LinkLabelLinkClickedEventArgs e)
        {
            usercontrol = ufs;
            IsReadWriteEnabled();
            TB_SEND_MAINFORM.Text = CommandTextList["GTUFS"];
        }

        private void LL_GTFVR_LinkClicked(object sender, LinkLabelLinkClickedEventArgs e)
        {
            usercontrol = fvr;
            IsReadWriteEnabled();
            TB_SEND_MAINFORM.Text = CommandTextList["GTFVR"];
        }

        private void LL_GTFTP_LinkClicked(object sender, LinkLabelLinkClickedEventArgs e)
        {
            usercontrol = ftp;
            IsReadWriteEnabled();
            TB_SEND_MAINFORM.Text = CommandTextList["GTFTP"];
        }

        private void LL_GTGPJ_LinkClicked(object sender, LinkLabelLinkClickedEventArgs e)
        {
            usercontrol = gpj;
            IsReadWriteEnabled();
            TB_SEND_MAINFORM.Text = CommandTextList["GTGPJ"];
        }

        private void LL_GTMON_LinkClicked(object sender, LinkLabelLinkClickedEventArgs e)
        {
            usercontrol = mon;
            IsReadWriteEnabled();
            TB_SEND_MAINFORM.Text = CommandTextList["GTMON"];
        }

        private void LL_GTCMD_LinkClicked(object sender, LinkLabelLinkClickedEventArgs e)
        {
            usercontrol = cmd;
            IsReadWriteEnabled();
            // Same '|' split, first part only.
            string[] str_strs = CommandTextList["GTCMD"].Split('|');
            TB_SEND_MAINFORM.Text = str_strs[0];
        }

        private void LL_GTUDF_LinkClicked(object sender, LinkLabelLinkClickedEventArgs e)
        {
            usercontrol = udf;
            IsReadWriteEnabled();
            string[] str_strs = CommandTextList["GTUDF"].Split('|');
            TB_SEND_MAINFORM.Text = str_strs[0];
        }
        #endregion

        #region LinkLabel ReadWrite Command
        /// <summary>
        /// Replaces whatever panel5 held with usercontrol and sets both buttons from it. With the
        /// port closed both buttons are off. With it open, Read is off for rto, dat, bd and fvr,
        /// and Send is off for bd and fvr. So bd and fvr allow neither, while rto and dat allow
        /// sending only.
        /// </summary>
        private void IsReadWriteEnabled()
        {
            // Clearing first keeps a single settings control in the panel.
            panel5.Controls.Clear();
            panel5.Controls.Add(usercontrol);

            if (sp.IsOpen)
            {
                if (usercontrol == rto || usercontrol == dat || usercontrol == bd || usercontrol == fvr)
                {
                    BTN_READ_MAINFORM.Enabled = false;
                }
                else
                {
                    BTN_READ_MAINFORM.Enabled = true;
                }
                if (usercontrol == bd || usercontrol == fvr)
                {
                    BTN_SEND_MAINFORM.Enabled = false;
                }
                else
                {
                    BTN_SEND_MAINFORM.Enabled = true;
                }
            }
            else
            {
                BTN_READ_MAINFORM.Enabled = false;
                BTN_SEND_MAINFORM.Enabled = false;
            }
        }
        #endregion

        #region Utlity
        /// <summary>
        /// Rebuilds the comma list with field 0 set to its text up to the first '=' followed by
        /// Program.password. The other fields are copied unchanged.
        /// </summary>
        private string ReplacePassword(string str)
        {
            // Example: with Program.password set to pw, "X=abc,1,,2" becomes "X=pw,1,,2", and
            // empty fields keep their place. If field 0 has no '=', its whole text is kept and "="
            // plus the password is appended, so "X,1" becomes "X=pw,1".
            string temp = "";
            string[] str_strs = str.Split(',');
            string[] str_strs1 = str_strs[0].Split('=');
            str_strs[0] = str_strs1[0] + "=" + Program.password;
            // Rejoins the fields with a comma between them and none after the last.
            for (int i = 0; i < str_strs.Length; i++)
            {
                temp += str_strs[i];
                if (i != (str_strs.Length - 1))
                {
                    temp += ',';
                }
            }
            return temp;
        }
        #endregion

        #region Timer Tick
        /// <summary>
        /// Fires every Timeout_Timer.Interval while a command waits for its reply. send_counter
        /// counts ticks since CommandSend reset it to 0. A step with SendCount 1 fails on the first
        /// tick. A wake-up with SendCount 50 and a 100 ms interval is resent on ticks 1 to 49 and
        /// gives up on tick 50, about five seconds after the first send.
        /// </summary>
        private void Timeout_Timer_Tick(object sender, EventArgs e)
        {
            Executing_CMD.send_counter++;
            if (Executing_CMD.CurrentState == CommandState.Executing)
            {
                if (Executing_CMD.send_counter == Executing_CMD.SendCount)
                {
                    Timeout_Timer.Stop();

                    // Running out of tries on the IMEI step counts as success, so the chain still
                    // goes on to the command itself.
                    if(Executing_CMD.Step == CommandStep.ReadIMEI)
                    {
                        Executing_CMD.CurrentState = CommandState.OK;
                    }
                    else
                    {
                        Executing_CMD.CurrentState = CommandState.Error;
                    }

                    // CommandParse acts on the state set just above. CommandSend then starts the
                    // next step, or after a failure takes the next queued command.
                    CommandParse(null);
                    CommandSend(null);
                }
                else
                {
                    // Before a resend, the port's input buffer and the stored reply are cleared.
                    // The same command text plus '\r' is then written again through Uart_Write.
                    sp.DiscardInBuffer();
                    Executing_CMD.str_receive = "";
                    Uart_Write(Executing_CMD.current_command + '\r');
                }
            }
        }
        #endregion

        #region Serial Port

        /// <summary>
        /// Runs on the serial port's event thread, not the UI thread, which is why CommandSend and
        /// CommandParse marshal themselves with Invoke. Chunks build up in str_temp until the text
        /// ends with "\r\n". Only then is it matched against the running command, logged and
        /// cleared.
        /// </summary>
        private void sp_DataReceived(object sender, System.IO.Ports.SerialDataReceivedEventArgs e)
        {
            if (!sp.IsOpen) return;

            str_temp += sp.ReadExisting();

            if (!str_temp.EndsWith("\r\n")) return;

            try
            {
                if (Executing_CMD != null)
                {
                    Executing_CMD.str_receive = str_temp;

                    // A reply counts only if it holds the echo of current_command while the
                    // command is still Executing. Anything else, such as text arriving after a
                    // timeout, only goes to the log.
                    if (Executing_CMD.str_receive.Contains(Executing_CMD.current_command) && Executing_CMD.CurrentState == CommandState.Executing)
                    {
                        // Cuts everything before the first echo, so status words earlier in the
                        // buffer are not read as this command's result.
                        string str = Executing_CMD.str_receive.Remove(0, Executing_CMD.str_receive.IndexOf(Executing_CMD.current_command));

                        // The IMEI step needs "  OK" with two leading spaces. Without it the
                        // method returns early and str_temp is kept, so later chunks are appended
                        // until the full reply arrives.
                        if(Executing_CMD.Step == CommandStep.ReadIMEI)
                        {
                            if (str.Contains("  OK"))
                            {
                                Executing_CMD.CurrentState = CommandState.OK;
                            }
                            else
                            {
                                return;
                            }
                        }
                        else if (str.Contains("OK"))
                        {
                            // The tests run in order: OK, then ERROR, then "Password error". Text
                            // holding both "OK" and "ERROR" therefore counts as OK. Contains is
                            // case-sensitive, so "Password error" does not match the ERROR test.
                            Executing_CMD.CurrentState = CommandState.OK;
                        }
                        else if (str.Contains("ERROR"))
                        {
                            Executing_CMD.CurrentState = CommandState.Error;
                        }
                        else if (str.Contains("Password error"))
                        {
                            Executing_CMD.CurrentState = CommandState.PasswordError;
                        }
                        else
                        {
                            // No status word yet: return without clearing str_temp, so the reply
                            // is collected over further events and logged only once complete.
                            return;
                        }

                        // CommandParse settles the result on the UI thread, then CommandSend sends
                        // the next step or takes the next queued command.
                        CommandParse(null);
                        CommandSend(null);
                    }
                }
            }
            catch (Exception exp)
            {
                // Exceptions, including those raised inside CommandParse or CommandSend and passed
                // back through Invoke, are only traced, so the logging below still runs.
                System.Diagnostics.Trace.WriteLine(exp.Message);
            }

            // At this point str_temp ends with "\r\n". That pair is removed and every line gets a
            // timestamp: "A\r\nB\r\n" becomes "[t] A\r\n[t] B\n". Inner lines keep their '\r', and
            // t is the current time.
            if(str_temp.Contains("\n"))
            {
                str_temp = str_temp.Remove(str_temp.Length - 2);
                str_temp = '[' + DateTime.Now.ToString("yyyy-MM-dd HH:mm:ss") + "] " + str_temp.Replace("\n", ("\n[" + DateTime.Now.ToString("yyyy-MM-dd HH:mm:ss") + "] ")) + '\n';
            }
            // The lock pairs with SAVELOG_TIMER_Tick, which reads and clears str_savelog on the UI
            // thread. This keeps an append from landing between that read and that clear.
            lock (savelog_lock)
            {
                str_savelog += str_temp;
            }
            try
            {
                // The raw view can be closed or disposed at any time. Failures here are traced and
                // do not stop the reset of str_temp below.
                if (rawcomview != null && !rawcomview.IsDisposed && rawcomview.rawview == true)
                    rawcomview.addtext(str_temp);
            }
            catch (Exception exp)
            {
                System.Diagnostics.Trace.WriteLine(exp.Message);
            }

            // The early returns above skip this reset, which is how a partial reply is kept for
            // the next event.
            str_temp = "";
        }

        private void UpdateCommandStatus(String status)
        {
            command_status.Text = status;
        }

        private void UpdateCommandProgressStatus(String status)
        {
            command_progress.Text = status;
        }

        /// <summary>
        /// Shows protocol, software version and IMEI. The hardware version is read elsewhere in
        /// this code but not displayed here.
        /// </summary>
        private void UpdateDevInfo(String str_protocol, String str_swver, String str_imei)
        {
            LB_DEVINFO.Text = String.Format("      Protocol Version:{0}  Software Version:{1}  IMEI:{2}", str_protocol, str_swver, str_imei);
        }

        /// <summary>
        /// Returns the whole first line containing DEVICE_NAME, with the '\r' stripped, or "N/A".
        /// </summary>
        public String GetSoftwareVersion(string str)
        {
            string[] strs = str.Split('\n');
            for (int i = 0; i < strs.Length; i++)
            {
                // Any line containing DEVICE_NAME matches. The first such line wins, even if it
                // also carries the "_HW" suffix.
                if (strs[i].Contains(Program.DEVICE_NAME))
                {
                    return strs[i].Replace("\r", "");
                }
            }
            return "N/A";
        }

        /// <summary>
        /// Same scan as GetSoftwareVersion, but for the first line containing DEVICE_NAME + "_HW".
        /// Returns that whole line without '\r', or "N/A" if none matches.
        /// </summary>
        public String GetHardwareVersion(string str)
        {
            string[] strs = str.Split('\n');
            for (int i = 0; i < strs.Length; i++)
            {
                if (strs[i].Contains(Program.DEVICE_NAME + "_HW"))
                {
                    return strs[i].Replace("\r", "");
                }
            }
            return "N/A";
        }

        /// <summary>
        /// Returns the text after "Protocol_Version:" on the first line that starts with it, with
        /// '\r' removed; for "Protocol_Version:ABC\r" it returns "ABC". The prefix must sit at the
        /// start of the line, so an indented line does not match. Returns "N/A" if no line matches.
        /// </summary>
        public String GetProtocolVersion(string str)
        {
            string[] strs = str.Split('\n');
            foreach (string item in strs)
            {
                if (item.StartsWith("Protocol_Version:"))
                {
                    return item.Replace("Protocol_Version:", "").Replace("\r", "");
                }
            }
            return "N/A";
        }

        /// <summary>
        /// Takes the first line starting with "pIMEI:" and returns the text between its first and
        /// second double quotes; for pIMEI:"12345" it returns 12345. A matching line with no quote
        /// makes strs_IMEI[1] throw IndexOutOfRangeException. Returns "N/A" when no line matches.
        /// </summary>
        public String GetIMEI(string str)
        {
            string[] strs = str.Split('\n');

            foreach (string item in strs)
            {
                if (item.StartsWith("pIMEI:"))
                {
                    string pIMEI;
                    string[] strs_IMEI = item.Split('\"');
                    pIMEI = strs_IMEI[1];
                    return pIMEI;
                }
            }
            return "N/A";
        }

        #endregion


        #region Command ListView

        /// <summary>
        /// Fills in the ListViewItem kept in Executing_CMD.Obj: the finish time goes in sub-item 2
        /// and the result in sub-item 3. The item is then added to the log list. The item needs at
        /// least four sub-items, and Executing_CMD must still be set, so callers run this before
        /// clearing it.
        /// </summary>
        private void Add_LVItem(string str_result)
        {
            ListViewItem Item = (ListViewItem)Executing_CMD.Obj;
            Item.SubItems[2].Text = DateTime.Now.ToString();
            Item.SubItems[3].Text = str_result;
            LV_LOG_MAINFORM.Items.Add(Item);
        }

        #endregion


        /// <summary>
        /// Routes a read reply to the control that parses it. The ten texts tested below match
        /// Executing_CMD.Text exactly, and each passes the whole reply to its control. For any
        /// other command, the key is RealCommand characters 2 to 7 plus ':'; a RealCommand starting
        /// "AT+GTEPS" gives "+GTEPS:". The first reply line holding the key goes to the parser
        /// stored for usercontrol, and nothing is parsed if no line holds it.
        /// </summary>
        private void ParseCommandText(String str)
        {
            try
            {

                if (Executing_CMD.Text.Equals("Read GTFFC"))
                {
                    ffc.ParseCommandText(str);
                }
                else if (Executing_CMD.Text.Equals("Read GTGEO"))
                {
                    geo.ParseCommandText(str);
                }
                else if (Executing_CMD.Text.Equals("Read GTPEO"))
                {
                    peo.ParseCommandText(str);
                }
                else if (Executing_CMD.Text.Equals("Read GTTMP"))
                {
                    tmp.ParseCommandText(str);
                }
                else if (Executing_CMD.Text.Equals("Read GTIOB"))
                {
                    iob.ParseCommandText(str);
                }
                else if (Executing_CMD.Text.Equals("Read GTCLT"))
                {
                    clt.ParseCommandText(str);
                }
                else if (Executing_CMD.Text.Equals("Read GTURT"))
                {
                    urt.ParseCommandText(str);
                }
                else if (Executing_CMD.Text.Equals("Read GTCMD"))
                {
                    cmd.ParseCommandText(str);
                }
                else if (Executing_CMD.Text.Equals("Read GTUDF"))
                {
                    udf.ParseCommandText(str);
                }
                else if(Executing_CMD.Text.Equals("Read GTFSC"))
                {
                    fsc.ParseCommandText(str);
                }
                else
                {
                    String[] strs = str.Split('\n');
                    for (int i = 0; i < strs.Length; i++)
                    {
                        if (strs[i].Contains(Executing_CMD.RealCommand.Substring(2, 6) + ":"))
                        {
                            str = strs[i];
                            ParseCommandTextList[usercontrol](str);
                            break;
                        }
                    }
                }
            }
            catch
            {
                // Any failure, such as a RealCommand shorter than eight characters or a parser
                // that throws, ends in a single modal error box.
                new GVMessageBox("Command Parse Failed ", Program.DEVICE_NAME + " MessageBox", false).ShowDialog();
            }
        }

        /// <summary>
        /// Used while reading all configuration, when usercontrol need not match the command, so
        /// the parser is chosen from the reply itself. It takes the line right after the first line
        /// containing RealCommand and checks that line for a GT name.
        /// </summary>
        private void ParseCommandTextAll(String strstr)
        {
            try
            {
                String str = "";
                String[] strs = strstr.Split('\n');
                for (int i = 0; i < strs.Length; i++)
                {
                    if (strs[i].Contains(Executing_CMD.RealCommand))
                    {
                        // If the echo is on the last line, strs[i + 1] is out of range and the
                        // catch below shows the failure box.
                        str = strs[i + 1];
                        break;
                    }
                }

                // The ten GT names tested here pass the full reply text, as in ParseCommandText.
                if (str.Contains("GTFFC"))
                {
                    ffc.ParseCommandText(strstr);
                }
                else if (str.Contains("GTGEO"))
                {
                    geo.ParseCommandText(strstr);
                }
                else if (str.Contains("GTPEO"))
                {
                    peo.ParseCommandText(strstr);
                }
                else if (str.Contains("GTTMP"))
                {
                    tmp.ParseCommandText(strstr);
                }
                else if (str.Contains("GTIOB"))
                {
                    iob.ParseCommandText(strstr);
                }
                else if (str.Contains("GTCLT"))
                {
                    clt.ParseCommandText(strstr);
                }
                else if (str.Contains("GTURT"))
                {
                    urt.ParseCommandText(strstr);
                }
                else if (str.Contains("GTCMD"))
                {
                    cmd.ParseCommandText(strstr);
                }
                else if (str.Contains("GTUDF"))
                {
                    udf.ParseCommandText(strstr);
                }
                else if(str.Contains("GTFSC"))
                {
                    fsc.ParseCommandText(strstr);
                }
                else
                {
                    // Otherwise every GetUCList key found in that line passes the line to its
                    // control's parser, so more than one parser can run.
                    foreach (String strname in GetUCList.Keys)
                    {
                        if (str.Contains(strname))
                        {
                            ParseCommandTextList[GetUCList[strname]](str);
                        }
                    }
                }
            }
            catch
            {
                // The failure box includes the whole reply text.
                new GVMessageBox(strstr + " Parse Failed ", Program.DEVICE_NAME + " MessageBox", false).ShowDialog();
            }
            
        }

        #region Command Control

        /// <summary>
        /// Called from the UI, from the serial thread and after timeouts. Invoke moves the work
        /// onto the UI thread and waits for it. Each call does two separate things: it takes a
        /// command when none is running, and it sends the current step when Executing_CMD is ready
        /// for it.
        /// </summary>
        private void CommandSend(Object obj)
        {
            if (this.InvokeRequired)
            {
                delegateCommandSend delegateCommand = new delegateCommandSend(CommandSend);
                this.Invoke(delegateCommand, obj);
            }
            else
            {
                // A new command is taken only when Executing_CMD is null, so one command is in
                // flight at a time. With command_slowclock true the wake-up step is skipped, and
                // the chain starts at the software version read.
                if (Queue_ATCs.Count > 0 && Executing_CMD == null)
                {
                    Executing_CMD = Queue_ATCs.Dequeue();
                    if (command_slowclock == false)
                    {
                        Executing_CMD.Step = CommandStep.Wakeup;
                    }
                    else
                    {
                        Executing_CMD.Step = CommandStep.ReadSoftwareVersion;
                    }
                    UpdateCommandStatus(Executing_CMD.Text + " is excuting");
                    // In batch mode the progress text shows what is left of the total. For
                    // example, it reads 12/40 after taking one of 13 remaining commands out of 40.
                    if (operate_all_configuration == 0)
                    {
                        UpdateCommandProgressStatus("");
                    }
                    else
                    {
                        UpdateCommandProgressStatus(Queue_ATCs.Count + "/" + all_configuration_length.ToString());
                    }
                }

                // CurrentState None marks a step as ready to send. CommandParse sets it back to
                // None after each successful step, which lets the next call send the following
                // step.
                if (Executing_CMD != null && Executing_CMD.State == CommandState.Executing && Executing_CMD.CurrentState == CommandState.None)
                {
                    Executing_CMD.CurrentState = CommandState.Executing;
                    // By default a step is sent once and fails after one interval with no reply.
                    Executing_CMD.SendCount = 1;
                    if (Executing_CMD.Type == CommandType.ComplexCommand)
                    {
                        // Each step sends a fixed slot of ComplexCommand, from index 0 for wake-up
                        // to 6 for sleep, so the array needs seven entries for the full chain.
                        switch (Executing_CMD.Step)
                        {
                            case CommandStep.Wakeup:
                                {
                                    // Wake-up is resent up to 49 times at 100 ms, as counted in
                                    // Timeout_Timer_Tick.
                                    Executing_CMD.SendCount = 50;
                                    Executing_CMD.current_command = Executing_CMD.ComplexCommand[0];
                                    Timeout_Timer.Interval = 100;
                                }
                                break;
                            case CommandStep.ReadSoftwareVersion:
                                {
                                    Executing_CMD.current_command = Executing_CMD.ComplexCommand[1] ;
                                    Timeout_Timer.Interval = 1000;
                                }
                                break;
                            case CommandStep.ReadHardwareVersion:
                                {
                                    Executing_CMD.current_command = Executing_CMD.ComplexCommand[2] ;
                                    Timeout_Timer.Interval = 1000;
                                }
                                break;
                            case CommandStep.ReadProtocolVersion:
                                {
                                    Executing_CMD.current_command = Executing_CMD.ComplexCommand[3] ;
                                    Timeout_Timer.Interval = 1000;
                                }
                                break;
                            case CommandStep.ReadIMEI:
                                {
                                    Executing_CMD.current_command = Executing_CMD.ComplexCommand[4] ;
                                    Timeout_Timer.Interval = 1000;
                                }
                                break;
                            case CommandStep.ExecutingCMD:
                                {
                                    Executing_CMD.current_command = Executing_CMD.ComplexCommand[5] ;
                                    // The command step waits HangUpTime per try instead of the
                                    // fixed one second used for the read and sleep steps.
                                    Timeout_Timer.Interval = Executing_CMD.HangUpTime;
                                }
                                break;
                            case CommandStep.GotoSleep:
                                {
                                    Executing_CMD.current_command = Executing_CMD.ComplexCommand[6] ;
                                    Timeout_Timer.Interval = 1000;
                                }
                                break;
                            default:
                                {
                                }
                                break;
                        }
                    }
                    else
                    {
                        // A single "AT+ESLP=0" gets the same 50 tries at 100 ms as the wake-up
                        // step.
                        if (Executing_CMD.RealCommand.Equals("AT+ESLP=0"))
                        {
                            Executing_CMD.SendCount = 50;
                            Timeout_Timer.Interval = 100;
                        }
                        else
                        {
                            Timeout_Timer.Interval = Executing_CMD.HangUpTime;
                        }
                        Executing_CMD.current_command = Executing_CMD.SingleCommand;
                    }
                    // Reset before writing, so the tick counter and the reply buffer belong to
                    // this send only.
                    Executing_CMD.str_receive = "";
                    Executing_CMD.send_counter = 0;
                    // Written directly rather than through Uart_Write, so a write failure here is
                    // not caught in this method. The text is the command plus '\r', followed by
                    // the port's NewLine.
                    sp.WriteLine(Executing_CMD.current_command + '\r');
                    // The timer starts after the write; its ticks drive resends and the timeout.
                    Timeout_Timer.Start();
                }
            }
        }

        /// <summary>
        /// Writes a line and turns any write failure into a modal message instead of an exception.
        /// The timer uses it for resends.
        /// </summary>
        private void Uart_Write(String str)
        {
            try
            {
                sp.WriteLine(str);
            }
            catch
            {
                new GVMessageBox(" Uart Connection is interrupted", Program.DEVICE_NAME + " MessageBox", false).ShowDialog();
            }
        }

        /// <summary>
        /// Acts on Executing_CMD.CurrentState after a reply or a timeout. The OK, Error and
        /// PasswordError branches are checked in that order. Each stops Timeout_Timer and resets
        /// CurrentState to None. Each branch that finishes the command sets Executing_CMD to null,
        /// so the later checks skip it.
        /// </summary>
        private void CommandParse(Object obj)
        {
            if (this.InvokeRequired)
            {
                delegateCommandParse delegateCommand = new delegateCommandParse(CommandParse);
                this.Invoke(delegateCommand, obj);
            }
            else
            {
                if (Executing_CMD != null && Executing_CMD.CurrentState == CommandState.OK)
                {
                    Timeout_Timer.Stop();
                    Executing_CMD.CurrentState = CommandState.None;
                    // Each OK advances Step by one link of the chain, and the next CommandSend
                    // sends the new step.
                    if (Executing_CMD.Type == CommandType.ComplexCommand)
                    {
                        switch (Executing_CMD.Step)
                        {
                            case CommandStep.Wakeup:
                                Executing_CMD.Step = CommandStep.ReadSoftwareVersion;
                                break;
                            case CommandStep.ReadSoftwareVersion:
                                Executing_CMD.Step = CommandStep.ReadHardwareVersion;
                                // Version values are read only while still "N/A", so the first
                                // value found is kept for later commands.
                                if (Program.software_version == "N/A") Program.software_version = GetSoftwareVersion(Executing_CMD.str_receive);
                                break;
                            case CommandStep.ReadHardwareVersion:
                                Executing_CMD.Step = CommandStep.ReadProtocolVersion;

                                if (Program.hardware_version == "N/A") Program.hardware_version = GetHardwareVersion(Executing_CMD.str_receive);
                                break;
                            case CommandStep.ReadProtocolVersion:
                                Executing_CMD.Step = CommandStep.ReadIMEI;

                                if (Program.protocol_version == "N/A") Program.protocol_version = GetProtocolVersion(Executing_CMD.str_receive);
                                break;
                            case CommandStep.ReadIMEI:
                                Executing_CMD.Step = CommandStep.ExecutingCMD;
                                if (Program.imei == "N/A") Program.imei = GetIMEI(Executing_CMD.str_receive);
                                break;
                            case CommandStep.ExecutingCMD:
                                Executing_CMD.Step = CommandStep.GotoSleep;
                                // Only the command step's reply is parsed here. "Read" commands go
                                // to ParseCommandText, and a successful "Write GTCFG" calls
                                // cfg.Update_password().
                                if (Executing_CMD.Text.Contains("Read"))
                                {
                                    ParseCommandText(Executing_CMD.str_receive);
                                }
                                else if (Executing_CMD.Text.Contains("Write GTCFG"))
                                {
                                    cfg.Update_password();
                                }
                                break;
                            case CommandStep.GotoSleep:
                                // End of the chain: record success, refresh the status line and
                                // device info, and show a success box only outside batch mode with
                                // command_back set. Clearing Executing_CMD lets CommandSend take
                                // the next queued command.
                                Executing_CMD.State = CommandState.OK;
                                Executing_CMD.Result = "Success";
                                Add_LVItem("Success");
                                UpdateCommandStatus(Executing_CMD.Text + " Success");
                                UpdateDevInfo(Program.protocol_version, Program.software_version, Program.imei);
                                String str = Executing_CMD.Text;
                                if (operate_all_configuration == 0 && command_back == true)
                                {
                                    new GVMessageBox("Succeed to " + str, Program.DEVICE_NAME + " MessageBox", true).ShowDialog();
                                }
                                Executing_CMD = null;
                                break;
                            default:
                                break;
                        }
                    }
                    else
                    {
                        // A single command finishes on its first OK. Read replies are parsed by
                        // usercontrol when operate_all_configuration is 0, from the reply itself
                        // when it is 1, and not at all for other values.
                        Executing_CMD.State = CommandState.OK;
                        Executing_CMD.Result = "Success";
                        Add_LVItem("Success");
                        UpdateCommandStatus(Executing_CMD.BelongTo + " Success");
                        if (Executing_CMD.Text.Contains("Read"))
                        {
                            if (operate_all_configuration == 0)
                            {
                                ParseCommandText(Executing_CMD.str_receive);
                            }
                            else if (operate_all_configuration == 1)
                            {
                                ParseCommandTextAll(Executing_CMD.str_receive);
                            }
                        }
                        else if (Executing_CMD.Text.Contains("Ask software version"))
                        {
                            if (Program.software_version == "N/A") Program.software_version = GetSoftwareVersion(Executing_CMD.str_receive);
                        }
                        else if (Executing_CMD.Text.Contains("Ask hardware version"))
                        {
                            if (Program.hardware_version == "N/A") Program.hardware_version = GetHardwareVersion(Executing_CMD.str_receive);
                        }
                        else if (Executing_CMD.Text.Contains("Ask protocol version"))
                        {
                            if (Program.protocol_version == "N/A") Program.protocol_version = GetProtocolVersion(Executing_CMD.str_receive);
                        }
                        else if (Executing_CMD.Text.Contains("Ask IMEI"))
                        {
                            if (Program.imei == "N/A") Program.imei = GetIMEI(Executing_CMD.str_receive);
                        }

                        UpdateDevInfo(Program.protocol_version, Program.software_version, Program.imei);

                        // "Device sleep" closes a group of commands named by BelongTo, so the
                        // outcome of the whole group is reported here.
                        if (Executing_CMD.Text.Contains("Device sleep"))
                        {
                            if (operate_all_configuration == 0)
                            {
                                if (command_back == true)
                                {
                                    // For the listed GT groups, Command_error_count holds the
                                    // failures counted in the error branch below. A non-zero count
                                    // is shown and reset; otherwise a success box appears.
                                    if (Executing_CMD.BelongTo.Contains("GTGEO") || Executing_CMD.BelongTo.Contains("GTPEO") || Executing_CMD.BelongTo.Contains("GTTMP") || Executing_CMD.BelongTo.Contains("GTIOB") || Executing_CMD.BelongTo.Contains("GTFFC") || Executing_CMD.BelongTo.Contains("GTHUM") || Executing_CMD.BelongTo.Contains("GTCLT") || Executing_CMD.BelongTo.Contains("GTURT") || Executing_CMD.BelongTo.Contains("GTCMD") || Executing_CMD.BelongTo.Contains("GTUDF") || Executing_CMD.BelongTo.Contains("GTFSC"))
                                    {
                                        if (Command_error_count > 0)
                                        {
                                            new GVMessageBox(Executing_CMD.BelongTo + ":"+ Command_error_count + " comomands failed to execute", Program.DEVICE_NAME + " MessageBox", false).ShowDialog();
                                            Command_error_count = 0;
                                        }
                                        else
                                        {
                                            new GVMessageBox("Succeed to " + Executing_CMD.BelongTo, Program.DEVICE_NAME + " MessageBox", true).ShowDialog();
                                        }
                                    }
                                    else
                                    {
                                        new GVMessageBox("Succeed to " + Executing_CMD.BelongTo, Program.DEVICE_NAME + " MessageBox", true).ShowDialog();
                                    }
                                }
                            }
                            else if (operate_all_configuration == 1)
                            {
                                // Batch modes end here. The value 1 ends a read of all
                                // configuration and 2 a write of all configuration; both reset to
                                // 0 before the finish box.
                                operate_all_configuration = 0;
                                if (command_back == true)
                                {
                                    new GVMessageBox("Finished to read all the configuration", Program.DEVICE_NAME + " MessageBox", true).ShowDialog();
                                }
                            }
                            else if (operate_all_configuration == 2)
                            {
                                operate_all_configuration = 0;
                                if (command_back == true)
                                {
                                    new GVMessageBox("Finished to write all the configuration", Program.DEVICE_NAME + " MessageBox", true).ShowDialog();
                                }
                            }
                        }
                        // Cleared only after every use above, since Add_LVItem and the messages
                        // read it.
                        Executing_CMD = null;
                    }
                }

                // On failure the command is dropped but the queue is kept, so the following queued
                // commands still run.
                if (Executing_CMD != null && Executing_CMD.CurrentState == CommandState.Error)
                {
                    Timeout_Timer.Stop();
                    Executing_CMD.CurrentState = CommandState.None;
                    Executing_CMD.State = CommandState.Error;
                    Executing_CMD.Result = "Fail";
                    Add_LVItem("Fail");
                    if (Executing_CMD.Type == CommandType.ComplexCommand)
                    {
                        if (operate_all_configuration == 0 && command_back == true)
                        {

                            // A GTRTO command with subcommand index 4 that fails at the sleep step
                            // is reported as success.
                            if ((Executing_CMD.Text.Contains("GTRTO") && rto.CB_SUBCOMMAND_GTRTO.SelectedIndex == 4) && (Executing_CMD.Step == CommandStep.GotoSleep))
                            {
                                new GVMessageBox("Succeed to " + Executing_CMD.Text, Program.DEVICE_NAME + " MessageBox", true).ShowDialog();
                            }
                            else
                            {
                                new GVMessageBox("Failed to " + Executing_CMD.Text, Program.DEVICE_NAME + " MessageBox", false).ShowDialog();
                            }
                        }
                        UpdateCommandStatus(Executing_CMD.Text + " Fail");
                    }
                    else
                    {
                        // Failures in these GT groups are counted so the group's closing "Device
                        // sleep" can report them.
                        if (Executing_CMD.Text.Contains("GTGEO") || Executing_CMD.Text.Contains("GTPEO") || Executing_CMD.Text.Contains("GTTMP") || Executing_CMD.Text.Contains("GTHUM")|| Executing_CMD.Text.Contains("GTIOB") || Executing_CMD.Text.Contains("GTFFC") || Executing_CMD.Text.Contains("GTCLT") || Executing_CMD.Text.Contains("GTURT") || Executing_CMD.Text.Contains("GTCMD") || Executing_CMD.Text.Contains("GTUDF") || Executing_CMD.Text.Contains("GTFSC"))
                        {
                            Command_error_count++;
                        }

                        // If the closing "Device sleep" itself fails, the count so far is shown
                        // and reset here.
                        if (Executing_CMD.Text.Contains("Device sleep") && command_back == true)
                        {
                            new GVMessageBox(Executing_CMD.BelongTo + ":"+ Command_error_count + " comomands failed to execute", Program.DEVICE_NAME + " MessageBox", false).ShowDialog();
                            Command_error_count = 0;
                        }
                        UpdateCommandStatus(Executing_CMD.BelongTo + " Fail");
                    }
                    Executing_CMD = null;
                }

                // Ends the command like a failure, then shows a fixed box whatever command_back
                // holds.
                if (Executing_CMD != null && Executing_CMD.CurrentState == CommandState.PasswordError)
                {
                    Timeout_Timer.Stop();
                    Executing_CMD.CurrentState = CommandState.None;
                    Executing_CMD.State = CommandState.Error;
                    Executing_CMD.Result = "Fail";
                    Add_LVItem("Fail");
                    UpdateCommandStatus(Executing_CMD.Text + " Fail");
                    new GVMessageBox("Password is error", Program.DEVICE_NAME + " MessageBox", false).ShowDialog();
                    Executing_CMD = null;
                    // A password error drops every queued command, so the rest of a batch is not
                    // sent, and ends a long operation as a disconnect does.
                    Queue_ATCs.Clear();
                    operate_all_configuration = 0;
                }
            }
        }

        #endregion

        #region console
        /// <summary>
        /// Pushes str_showlog to the raw view and clears it only while the view is open and
        /// showing. Otherwise the text keeps building up for a later tick.
        /// </summary>
        private void Showlog_Timer_Tick(object sender, EventArgs e)
        {
            if (rawcomview != null && !rawcomview.IsDisposed && rawcomview.rawview == true)
            {
                rawcomview.addtext(str_showlog);
                str_showlog = "";
            }
        }
        #endregion

        #region SaveLog
        /// <summary>
        /// Takes the lock shared with sp_DataReceived so appends and this clear cannot interleave.
        /// The text is cleared even when no log path is set, so in that case it is dropped.
        /// </summary>
        private void SAVELOG_TIMER_Tick(object sender, EventArgs e)
        {
            lock (savelog_lock)
            {
                savelog_alltime(str_savelog);
                str_savelog = "";
            }
        }

        /// <summary>
        /// Appends to the file at log_save_path, creating it if missing, and closes it on each
        /// call. Nothing is written when the path is null or empty.
        /// </summary>
        private void savelog_alltime(String str)
        {
            if (!(String.IsNullOrEmpty(Program.mainform.log_save_path)))
            {
                StreamWriter sw_savelog = File.AppendText(Program.mainform.log_save_path);
                sw_savelog.Write(str);
                sw_savelog.Flush();
                sw_savelog.Close();
            }
        }

        #endregion

        /// <summary>
        /// Designer components are disposed only on an explicit dispose; the base form then
        /// releases its own resources.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && components != null)
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }
    }
}
