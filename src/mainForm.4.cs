/*
 * Queues AT commands for the device, logs them in a list view, and saves or loads device
 * parameters for the main window. Clicking a link label picks the active panel (usercontrol) and
 * fills the send box. The send button turns that choice into a batch of ATCOMMAND objects through
 * AddCMD_toQueue and starts sending with CommandSend. Each queued command and its ListViewItem
 * point at each other (item.Tag and c.Obj), which is how the context-menu handlers resend, delete
 * or save log rows. parameters_write and parameters_read share one text format: a header line,
 * then one command per line, routed back to panels by the tag the line contains.
 */
using System;
using System.Collections.Generic;
using System.Windows.Forms;
using System.IO;
using BSE.Windows.Forms;

namespace MiroTor
{
    public partial class mainForm : Form
    {
        //auto-send AT command

        private void BTN_SEND_MAINFORM_Click(object sender, EventArgs e)
        {
            // The port check comes first, so nothing is queued while the UART is closed; the
            // warning returns before CommandSend runs.
            if (!sp.IsOpen)
            {
                GVMessageBox gv = new GVMessageBox("Please open the uart first", "Warning", false);
                gv.ShowDialog();
                return;
            }

            // Panels whose settings hold several commands are matched here by reference. Each
            // branch wraps the stored commands in the same frame: wake the device, ask the
            // software, hardware and protocol versions and the IMEI, send the stored commands,
            // then put the device to sleep. All of them are SingleCommand, not forced, and share
            // one BelongTo string. For example, if CommandTextList["GTFFC"] is "A|B", eight
            // commands are queued: five preamble commands, "A" as "Write GTFFC 0", "B" as "Write
            // GTFFC 1", then the sleep command.
            if (usercontrol == ffc)
            {
                // The last argument is the hang-up time stored on the command. In this branch the
                // protocol-version and IMEI queries get 1000 and the rest get 500.
                AddCMD_toQueue("AT+ESLP=0", "Device wake up", "Write GTFFC", CommandType.SingleCommand, false, 500);
                AddCMD_toQueue("AT+MCUCMD=1", "Ask software version", "Write GTFFC", CommandType.SingleCommand, false, 500);
                AddCMD_toQueue("AT+MCUCMD=17", "Ask hardware version", "Write GTFFC", CommandType.SingleCommand, false, 500);
                AddCMD_toQueue("AT+IDVER", "Ask protocol version", "Write GTFFC", CommandType.SingleCommand, false, 1000);
                AddCMD_toQueue("AT+QFCT=0217", "Ask IMEI", "Write GTFFC", CommandType.SingleCommand, false, 1000);

                // Split on '|' always yields at least one element. A stored string with no
                // separator is sent as one command, and an empty string is queued as one empty
                // command.
                string[] commands = CommandTextList["GTFFC"].Split('|');
                for (int i = 0; i < commands.Length; i++)
                {
                    // The index i only numbers the log text; the commands are queued in their
                    // stored order.
                    AddCMD_toQueue(commands[i], "Write GTFFC " + i, "Write GTFFC", CommandType.SingleCommand, false, 500);
                }

                AddCMD_toQueue("AT+ESLP=1", "Device sleep", "Write GTFFC", CommandType.SingleCommand, false, 500);
            }
            else if (usercontrol == geo)
            {
                // This is the same frame as the GTFFC branch, except that only the IMEI query gets
                // 1000 here.
                AddCMD_toQueue("AT+ESLP=0", "Device wake up", "Write GTGEO", CommandType.SingleCommand, false, 500);
                AddCMD_toQueue("AT+MCUCMD=1", "Ask software version", "Write GTGEO", CommandType.SingleCommand, false, 500);
                AddCMD_toQueue("AT+MCUCMD=17", "Ask hardware version", "Write GTGEO", CommandType.SingleCommand, false, 500);
                AddCMD_toQueue("AT+IDVER", "Ask protocol version", "Write GTGEO", CommandType.SingleCommand, false, 500);
                AddCMD_toQueue("AT+QFCT=0217", "Ask IMEI", "Write GTGEO", CommandType.SingleCommand, false, 1000);

                // The GTGEO key must be present in CommandTextList, as for every group key read in
                // this method.
                string[] commands = CommandTextList["GTGEO"].Split('|');
                for (int i = 0; i < commands.Length; i++)
                {
                    AddCMD_toQueue(commands[i], "Write GTGEO " + i, "Write GTGEO", CommandType.SingleCommand, false, 500);
                }

                AddCMD_toQueue("AT+ESLP=1", "Device sleep", "Write GTGEO", CommandType.SingleCommand, false, 500);
            }
            else if (usercontrol == peo)
            {
                AddCMD_toQueue("AT+ESLP=0", "Device wake up", "Write GTPEO", CommandType.SingleCommand, false, 500);
                AddCMD_toQueue("AT+MCUCMD=1", "Ask software version", "Write GTPEO", CommandType.SingleCommand, false, 500);
                AddCMD_toQueue("AT+MCUCMD=17", "Ask hardware version", "Write GTPEO", CommandType.SingleCommand, false, 500);
                AddCMD_toQueue("AT+IDVER", "Ask protocol version", "Write GTPEO", CommandType.SingleCommand, false, 500);
                AddCMD_toQueue("AT+QFCT=0217", "Ask IMEI", "Write GTPEO", CommandType.SingleCommand, false, 1000);
                            
                string[] commands = CommandTextList["GTPEO"].Split('|');
                for (int i = 0; i < commands.Length; i++)
                {
                    AddCMD_toQueue(commands[i], "Write GTPEO " + i, "Write GTPEO", CommandType.SingleCommand, false, 500);
                }

                AddCMD_toQueue("AT+ESLP=1", "Device sleep", "Write GTPEO", CommandType.SingleCommand, false, 500);
            }
            else if (usercontrol == tmp)
            {
                AddCMD_toQueue("AT+ESLP=0", "Device wake up", "Write GTTMP", CommandType.SingleCommand, false, 500);
                AddCMD_toQueue("AT+MCUCMD=1", "Ask software version", "Write GTTMP", CommandType.SingleCommand, false, 500);
                AddCMD_toQueue("AT+MCUCMD=17", "Ask hardware version", "Write GTTMP", CommandType.SingleCommand, false, 500);
                AddCMD_toQueue("AT+IDVER", "Ask protocol version", "Write GTTMP", CommandType.SingleCommand, false, 500);
                AddCMD_toQueue("AT+QFCT=0217", "Ask IMEI", "Write GTTMP", CommandType.SingleCommand, false, 1000);

                string[] commands = CommandTextList["GTTMP"].Split('|');
                for (int i = 0; i < commands.Length; i++)
                {
                    // Unlike the other groups, each stored GTTMP command gets a hang-up time of
                    // 1000 instead of 500.
                    AddCMD_toQueue(commands[i], "Write GTTMP " + i, "Write GTTMP", CommandType.SingleCommand, false, 1000);
                }

                AddCMD_toQueue("AT+ESLP=1", "Device sleep", "Write GTTMP", CommandType.SingleCommand, false, 500);
                            
            }
            else if (usercontrol == iob)
            {
                AddCMD_toQueue("AT+ESLP=0", "Device wake up", "Write GTIOB", CommandType.SingleCommand, false, 500);
                AddCMD_toQueue("AT+MCUCMD=1", "Ask software version", "Write GTIOB", CommandType.SingleCommand, false, 500);
                AddCMD_toQueue("AT+MCUCMD=17", "Ask hardware version", "Write GTIOB", CommandType.SingleCommand, false, 500);
                AddCMD_toQueue("AT+IDVER", "Ask protocol version", "Write GTIOB", CommandType.SingleCommand, false, 500);
                AddCMD_toQueue("AT+QFCT=0217", "Ask IMEI", "Write GTIOB", CommandType.SingleCommand, false, 1000);
                
                string[] commands = CommandTextList["GTIOB"].Split('|');
                for (int i = 0; i < commands.Length; i++)
                {
                    AddCMD_toQueue(commands[i], "Write GTIOB " + i, "Write GTIOB", CommandType.SingleCommand, false, 500);
                }

                AddCMD_toQueue("AT+ESLP=1", "Device sleep", "Write GTIOB", CommandType.SingleCommand, false, 500);
            }
            else if (usercontrol == clt)
            {
                AddCMD_toQueue("AT+ESLP=0", "Device wake up", "Write GTCLT", CommandType.SingleCommand, false, 500);
                AddCMD_toQueue("AT+MCUCMD=1", "Ask software version", "Write GTCLT", CommandType.SingleCommand, false, 500);
                AddCMD_toQueue("AT+MCUCMD=17", "Ask hardware version", "Write GTCLT", CommandType.SingleCommand, false, 500);
                AddCMD_toQueue("AT+IDVER", "Ask protocol version", "Write GTCLT", CommandType.SingleCommand, false, 500);
                AddCMD_toQueue("AT+QFCT=0217", "Ask IMEI", "Write GTCLT", CommandType.SingleCommand, false, 1000);
                
                string[] commands = CommandTextList["GTCLT"].Split('|');
                for (int i = 0; i < commands.Length; i++)
                {
                    AddCMD_toQueue(commands[i], "Write GTCLT " + i, "Write GTCLT", CommandType.SingleCommand, false, 500);
                }

                AddCMD_toQueue("AT+ESLP=1", "Device sleep", "Write GTCLT", CommandType.SingleCommand, false, 500);
            }
            else if (usercontrol == urt)
            {
                AddCMD_toQueue("AT+ESLP=0", "Device wake up", "Write GTURT", CommandType.SingleCommand, false, 500);
                AddCMD_toQueue("AT+MCUCMD=1", "Ask software version", "Write GTURT", CommandType.SingleCommand, false, 500);
                AddCMD_toQueue("AT+MCUCMD=17", "Ask hardware version", "Write GTURT", CommandType.SingleCommand, false, 500);
                AddCMD_toQueue("AT+IDVER", "Ask protocol version", "Write GTURT", CommandType.SingleCommand, false, 500);
                AddCMD_toQueue("AT+QFCT=0217", "Ask IMEI", "Write GTURT", CommandType.SingleCommand, false, 1000);
                
                string[] commands = CommandTextList["GTURT"].Split('|');
                for (int i = 0; i < commands.Length; i++)
                {
                    AddCMD_toQueue(commands[i], "Write GTURT " + i, "Write GTURT", CommandType.SingleCommand, false, 500);
                }

                AddCMD_toQueue("AT+ESLP=1", "Device sleep", "Write GTURT", CommandType.SingleCommand, false, 500);
            }
            else if (usercontrol == cmd)
            {
                AddCMD_toQueue("AT+ESLP=0", "Device wake up", "Write GTCMD", CommandType.SingleCommand, false, 500);
                AddCMD_toQueue("AT+MCUCMD=1", "Ask software version", "Write GTCMD", CommandType.SingleCommand, false, 500);
                AddCMD_toQueue("AT+MCUCMD=17", "Ask hardware version", "Write GTCMD", CommandType.SingleCommand, false, 500);
                AddCMD_toQueue("AT+IDVER", "Ask protocol version", "Write GTCMD", CommandType.SingleCommand, false, 500);
                AddCMD_toQueue("AT+QFCT=0217", "Ask IMEI", "Write GTCMD", CommandType.SingleCommand, false, 1000);

                string[] commands = CommandTextList["GTCMD"].Split('|');
                for (int i = 0; i < commands.Length; i++)
                {
                    AddCMD_toQueue(commands[i], "Write GTCMD " + i, "Write GTCMD", CommandType.SingleCommand, false, 500);
                }
                AddCMD_toQueue("AT+ESLP=1", "Device sleep", "Write GTCMD", CommandType.SingleCommand, false, 500);
            }
            else if (usercontrol == udf)
            {
                AddCMD_toQueue("AT+ESLP=0", "Device wake up", "Write GTUDF", CommandType.SingleCommand, false, 500);
                AddCMD_toQueue("AT+MCUCMD=1", "Ask software version", "Write GTUDF", CommandType.SingleCommand, false, 500);
                AddCMD_toQueue("AT+MCUCMD=17", "Ask hardware version", "Write GTUDF", CommandType.SingleCommand, false, 500);
                AddCMD_toQueue("AT+IDVER", "Ask protocol version", "Write GTUDF", CommandType.SingleCommand, false, 500);
                AddCMD_toQueue("AT+QFCT=0217", "Ask IMEI", "Write GTUDF", CommandType.SingleCommand, false, 1000);

                string[] commands = CommandTextList["GTUDF"].Split('|');
                for (int i = 0; i < commands.Length; i++)
                {
                    AddCMD_toQueue(commands[i], "Write GTUDF " + i, "Write GTUDF", CommandType.SingleCommand, false, 500);
                }
                AddCMD_toQueue("AT+ESLP=1", "Device sleep", "Write GTUDF", CommandType.SingleCommand, false, 500);
            }
            else if (usercontrol == fsc)
            {
                AddCMD_toQueue("AT+ESLP=0", "Device wake up", "Write GTFSC", CommandType.SingleCommand, false, 500);
                AddCMD_toQueue("AT+MCUCMD=1", "Ask software version", "Write GTFSC", CommandType.SingleCommand, false, 500);
                AddCMD_toQueue("AT+MCUCMD=17", "Ask hardware version", "Write GTFSC", CommandType.SingleCommand, false, 500);
                AddCMD_toQueue("AT+IDVER", "Ask protocol version", "Write GTFSC", CommandType.SingleCommand, false, 500);
                AddCMD_toQueue("AT+QFCT=0217", "Ask IMEI", "Write GTFSC", CommandType.SingleCommand, false, 1000);

                string[] commands = CommandTextList["GTFSC"].Split('|');
                for (int i = 0; i < commands.Length; i++)
                {
                    AddCMD_toQueue(commands[i], "Write GTFSC " + i, "Write GTFSC", CommandType.SingleCommand, false, 500);
                }
                AddCMD_toQueue("AT+ESLP=1", "Device sleep", "Write GTFSC", CommandType.SingleCommand, false, 500);
            }
                        else if (usercontrol == hmc)
            {
                // The hmc panel sends the send box exactly as it stands, as one ComplexCommand
                // with a hang-up time of 1000. The label is "Write " plus the five characters
                // after the first three, so "AT+GTBSI=..." gives "Write GTBSI". The text must be
                // at least eight characters long, or Substring throws ArgumentOutOfRangeException
                // before anything is queued.
                AddCMD_toQueue(TB_SEND_MAINFORM.Text, "Write " + TB_SEND_MAINFORM.Text.Substring(3, 5), CommandType.ComplexCommand,false, 1000);//1000
            }
            else
            {
                // This is the same call as the hmc branch. It covers the panels with a single
                // stored command, whose text the link handlers put in the send box, so any edit
                // the user makes there is what gets sent.
                AddCMD_toQueue(TB_SEND_MAINFORM.Text, "Write " + TB_SEND_MAINFORM.Text.Substring(3, 5), CommandType.ComplexCommand, false, 1000);//1000
            }

            // Nothing is transmitted by the queueing calls alone; this call starts sending
            // whatever is now queued.
            CommandSend(null);
        }

        /// <summary>
        /// Adds one result row to the log view. The row number is listview_counter after the
        /// increment, so a counter of 4 gives row 5. The tag in the second column comes from the
        /// send box's current text, not from a parameter, so that text must be at least eight
        /// characters long. The last column depends on flag.
        /// </summary>
        private void update_listview(string direction, bool flag)//direction:Write Read
        {
            listview_counter++;
            DateTime dt=DateTime.Now;
            // BeginUpdate and EndUpdate bracket the change so the list view repaints once, not
            // after every subitem.
            LV_LOG_MAINFORM.BeginUpdate();

            ListViewItem lvi = new ListViewItem(listview_counter.ToString());
            // For example, direction "Write" and a send box holding "AT+GTFRI=..." give
            // "WriteGTFRI".
            lvi.SubItems.Add(direction + TB_SEND_MAINFORM.Text.Substring(3, 5));
            lvi.SubItems.Add(dt.ToString());

            if (flag)
                lvi.SubItems.Add("Sucess");
            else
                lvi.SubItems.Add("Fail");

            LV_LOG_MAINFORM.Items.Add(lvi);
            LV_LOG_MAINFORM.EndUpdate();
        }

        private void mainForm_KeyDown(object sender, KeyEventArgs e)
        {
            // Each Ctrl+L press creates a new raw COM view and stores it in rawcomview. The
            // FormClosed handler is attached so that the field is cleared when that window closes.
            if (e.KeyCode == Keys.L && e.Control)//open the raw COM log view window
            {
                rawcomview = new RawComView();
                rawcomview.Show();
                rawcomview.FormClosed += new FormClosedEventHandler(rawcomview_FormClosed);
            }
        }

        private void rawcomview_FormClosed(object sender, FormClosedEventArgs e)
        {
            // Dropping the reference keeps the field from holding a window that has already
            // closed.
            rawcomview = null;
        }



        /// <summary>
        /// Saves all parameter text to path in the format parameters_read expects. FileMode.Create
        /// creates the file or truncates an existing one. The first line is a version header built
        /// from Program fields, which parameters_read discards unread. After it, each key of
        /// CommandTextList is written in the collection's enumeration order.
        /// </summary>
        private void parameters_write(string path)
        {
            FileStream fs = new FileStream(path, FileMode.Create);
            StreamWriter sw = new StreamWriter(fs);

            sw.WriteLine("Manage Tool Version:" + Program.DEVICE_NAME + Program.TITLE + ";Support Version:" + Program.SUPPORT_VERSION + ";Firmware Version:" + Program.software_version + ";Hardware Version:" + Program.hardware_version);

            // Keys holding several commands joined by '|' are split so each command lands on its
            // own line. That is what lets parameters_read hand one line to one panel.
            foreach (var v in CommandTextList.Keys)
            {
                if (v.Equals("GTEFS"))
                {
                    string[] gtefs_commands = CommandTextList["GTEFS"].Split('|');
                    for (int i = 0; i < gtefs_commands.Length; i++)
                    {
                        sw.WriteLine(gtefs_commands[i]);
                    }
                }
                else if (v.Equals("GTFSC"))
                {
                    string[] gtfsc_commands = CommandTextList["GTFSC"].Split('|');
                    for (int i = 0; i < gtfsc_commands.Length; i++)
                    {
                        sw.WriteLine(gtfsc_commands[i]);
                    }
                }
                else if (v.Equals("GTUDF"))
                {
                    string[] gtudf_commands = CommandTextList["GTUDF"].Split('|');
                    for (int i = 0; i < gtudf_commands.Length; i++)
                    {
                        sw.WriteLine(gtudf_commands[i]);
                    }
                }
                else if (v.Equals("GTCMD"))
                {
                    string[] gtcmd_commands = CommandTextList["GTCMD"].Split('|');
                    for (int i = 0; i < gtcmd_commands.Length; i++)
                    {
                        sw.WriteLine(gtcmd_commands[i]);
                    }
                }
                else if (v.Equals("GTAIS"))
                {
                    string[] gtais_commands = CommandTextList["GTAIS"].Split('|');
                    for (int i = 0; i < gtais_commands.Length; i++)
                    {
                        sw.WriteLine(gtais_commands[i]);
                    }
                }
                else if (v.Equals("GTCLT"))
                {
                    string[] gtclt_commands = CommandTextList["GTCLT"].Split('|');
                    for (int i = 0; i < gtclt_commands.Length; i++)
                    {
                        sw.WriteLine(gtclt_commands[i]);
                    }
                }
                else if (v.Equals("GTIOB"))
                {
                    string[] gtiob_commands = CommandTextList["GTIOB"].Split('|');
                    for (int i = 0; i < gtiob_commands.Length; i++)
                    {
                        sw.WriteLine(gtiob_commands[i]);
                    }
                }
                else if (v.Equals("GTWTA"))
                {
                    string[] gtwta_commands = CommandTextList["GTWTA"].Split('|');
                    for (int i = 0; i < gtwta_commands.Length; i++)
                    {
                        sw.WriteLine(gtwta_commands[i]);
                    }
                }
                else if (v.Equals("GTHUA"))
                {
                    string[] gthua_commands = CommandTextList["GTHUA"].Split('|');
                    for (int i = 0; i < gthua_commands.Length; i++)
                    {
                        sw.WriteLine(gthua_commands[i]);
                    }
                }
                else if (v.Equals("GTTMP"))
                {
                    string[] gttmp_commands = CommandTextList["GTTMP"].Split('|');
                    for (int i = 0; i < gttmp_commands.Length; i++)
                    {
                        sw.WriteLine(gttmp_commands[i]);
                    }
                }
                else if (v.Equals("GTPEO"))
                {
                    string[] gtpeo_commands = CommandTextList["GTPEO"].Split('|');
                    for (int i = 0; i < gtpeo_commands.Length; i++)
                    {
                        sw.WriteLine(gtpeo_commands[i]);
                    }
                }
                else if (v.Equals("GTGEO"))
                {
                    string[] gtgeo_commands = CommandTextList["GTGEO"].Split('|');
                    for (int i = 0; i < gtgeo_commands.Length; i++)
                    {
                        sw.WriteLine(gtgeo_commands[i]);
                    }
                }
                else if (v.Equals("GTFFC"))
                {
                    string[] gtffc_commands = CommandTextList["GTFFC"].Split('|');
                    for (int i = 0; i < gtffc_commands.Length; i++)
                    {
                        sw.WriteLine(gtffc_commands[i]);
                    }
                }
                else if (v.Equals("GTURT"))
                {
                    string[] gturt_commands = CommandTextList["GTURT"].Split('|');
                    for (int i = 0; i < gturt_commands.Length; i++)
                    {
                        sw.WriteLine(gturt_commands[i]);
                    }
                }
                else if (v.Equals("GTFVR"))
                {
                    // GTFVR text is never written, so loading a saved file never restores it.
                    ;//do nothing
                }
                else
                {
                    // Keys not listed above are written without splitting, so their whole text
                    // stays on one line.
                    sw.WriteLine(CommandTextList[v]);
                }
            }

            // Flush writes the buffered text, and closing the StreamWriter also closes the
            // FileStream beneath it.
            sw.Flush();
            sw.Close();
        }

        private void parameters_read(string path)
        {
            // A missing file is ignored: nothing is loaded and no message is shown.
            if (File.Exists(path))
            {
                // The reader is closed in the finally block, so a parse call that throws does not
                // leave the file open.
                StreamReader sr = new StreamReader(path);
                try
                {
                    // Discards the version header that parameters_write puts on the first line.
                    sr.ReadLine();
                    while (!sr.EndOfStream)
                    {
                        // Contains is a substring test, so the first branch whose tag appears
                        // anywhere in the line takes it, and later branches never see it. Each
                        // matched line goes to that panel's ParseCommandText_Locol.
                        string tmp = sr.ReadLine();
                        if (tmp.Contains("GTFFC"))
                        {
                            ffc.ParseCommandText_Locol(tmp);
                        }
                        else if (tmp.Contains("GTGEO"))
                        {
                            geo.ParseCommandText_Locol(tmp);
                        }
                        else if (tmp.Contains("GTPEO"))
                        {
                            peo.ParseCommandText_Locol(tmp);
                        }
                        else if (tmp.Contains("GTRMD"))
                        {
                            rmd.ParseCommandText_Locol(tmp);
                        }
                        else if (tmp.Contains("GTTMP"))
                        {
                            // The local string tmp hides the field of the same name, so the panel
                            // has to be reached through this.
                            this.tmp.ParseCommandText_Locol(tmp);
                        }
                        else if (tmp.Contains("GTIOB"))
                        {
                            iob.ParseCommandText_Locol(tmp);
                        }
                        else if (tmp.Contains("GTURT"))
                        {
                            urt.ParseCommandText_Locol(tmp);
                        }
                        else if (tmp.Contains("GTCLT"))
                        {
                            clt.ParseCommandText_Locol(tmp);
                        }
                        else if (tmp.Contains("GTFSC"))
                        {
                            fsc.ParseCommandText_Locol(tmp);
                        }
                        else if (tmp.Contains("GTGLM"))
                        {
                            glm.ParseCommandText_Locol(tmp);
                        }
                        else if (tmp.Contains("GTCMD"))
                        {
                            cmd.ParseCommandText_Locol(tmp);
                        }
                        else if (tmp.Contains("GTUDF"))
                        {
                            udf.ParseCommandText_Locol(tmp);
                        }
                        else if (tmp.Contains("GTOUT"))
                        {
                            Out.ParseCommandText_Locol(tmp);
                        }
                        else if (tmp.Contains("GTIDA"))
                        {
                            ida.ParseCommandText_Locol(tmp);
                        }
                        else if (tmp.Contains("GTWLT"))
                        {
                            wlt.ParseCommandText_Locol(tmp);
                        }
                        else if (tmp.Contains("GTRTO"))
                        {
                            // GTRTO, GTDAT and GTMUP lines are matched here only so they are
                            // skipped, rather than reaching the GetUCList lookup below.
                            ;//do noting
                        }
                        else if (tmp.Contains("GTDAT"))
                        {
                            ;//do noting
                        }
                        else if (tmp.Contains("GTMUP"))
                        {
                            ;//do noting
                        }
                        else if (tmp.Length >= 8 && GetUCList.ContainsKey(tmp.Substring(3, 5)))
                        {
                            // Lines with no dedicated branch are routed by the five characters after a
                            // three-character prefix, which must be a key of GetUCList, and the line
                            // is passed on with a leading comma. A shorter line, such as an empty
                            // one, or an unknown key is skipped.
                            ParseCommandTextList[GetUCList[tmp.Substring(3, 5)]].Invoke("," + tmp);
                        }
                    }
                }
                finally
                {
                    sr.Close();
                }
            }
        }

        /// <summary>
        /// Builds an ATCOMMAND and queues it without sending it. The row and the command are linked
        /// both ways, so a log row can find its command and the command can find its row. The row
        /// is not added to LV_LOG_MAINFORM here. The method returns the command's ID as text, which
        /// the callers in this file ignore.
        /// </summary>
        public string AddCMD_toQueue(string cmd, string text, CommandType type, bool forced, int hanguptime)
        {
            ATCOMMAND c = new ATCOMMAND(cmd, text, type);
            c.Forced = forced;
            c.HangUpTime = hanguptime;
            // The row's four columns are the ID, text, send time and result, which are the four
            // columns log_save writes out.
            ListViewItem item = new ListViewItem(new string[] { c.ID.ToString(), c.Text, c.SendTime, c.Result });
            item.Tag = c;
            c.Obj = item;
            Queue_ATCs.Enqueue(c);

            return c.ID.ToString();
        }

        /// <summary>
        /// Same as the overload above, plus BelongTo. BTN_SEND_MAINFORM_Click sets it to the
        /// group's "Write GT..." name, which every command of one batch shares.
        /// </summary>
        public string AddCMD_toQueue(string cmd, string text, string belongto, CommandType type, bool forced, int hanguptime)
        {
            ATCOMMAND c = new ATCOMMAND(cmd, text, type);
            c.Forced = forced;
            c.HangUpTime = hanguptime;
            c.BelongTo = belongto;
            ListViewItem item = new ListViewItem(new string[] { c.ID.ToString(), c.Text, c.SendTime, c.Result });
            item.Tag = c;
            c.Obj = item;
            Queue_ATCs.Enqueue(c);

            return c.ID.ToString();
        }

        /// <summary>
        /// Re-queues the selected commands and starts the queue. It reuses the same ATCOMMAND
        /// objects, so their ID and text stay the same. Their state is reset to not yet sent, as
        /// CommandSend needs, and their send time restamped. Each gets a fresh row, and Obj now
        /// points at that new row instead of the old one.
        /// </summary>
        private void Item1_Click(object sender, EventArgs e)//ReSend
        {
            foreach (ListViewItem item in LV_LOG_MAINFORM.SelectedItems)
            {
                ATCOMMAND c =(ATCOMMAND)item.Tag;
                c.CurrentState = CommandState.None;
                c.State = CommandState.Executing;
                c.SendTime = DateTime.Now.ToString();
                ListViewItem newitem = new ListViewItem(new string[] { c.ID.ToString(), c.Text, c.SendTime, c.Result });
                newitem.Tag = c;
                // The old row stays where it is, and its Tag still refers to this same command, so
                // both rows now share one object. The new row is not added to the view here.
                c.Obj = newitem;

                Queue_ATCs.Enqueue(c);
            }
            // CommandSend is called once, after all selected commands have been queued.
            CommandSend(null);
        }

        private void Item2_Click(object sender, EventArgs e)//del
        {
            foreach (ListViewItem item in LV_LOG_MAINFORM.SelectedItems)
            {
                // Only the rows are removed. Queue_ATCs is not touched, so a command that is
                // already queued stays queued.
                LV_LOG_MAINFORM.Items.Remove(item);
            }
        }

        private void Item3_Click(object sender, EventArgs e)//clear
        {
            LV_LOG_MAINFORM.Items.Clear();
            // Program.Cmdidx is reset to 0 in the same step that empties the list.
            Program.Cmdidx = 0;
        }

        private void Item4_Click(object sender, EventArgs e)//save the selected items
        {
            //set file save location
            saveFileDialog2.InitialDirectory = Environment.CurrentDirectory;

            // The dialog opens in the process's current directory. On OK, the selected rows are
            // written and a confirmation is shown. If log_save throws, the exception leaves the
            // handler before the message box appears.
            if (saveFileDialog2.ShowDialog() == DialogResult.OK)
            {
                log_save(saveFileDialog2.FileName, false);
                GVMessageBox gv = new GVMessageBox("Log saved successfully", Program.DEVICE_NAME + " MessageBox", true);
                gv.ShowDialog();
            }
        }

        private void Item5_Click(object sender, EventArgs e)//save all
        {
            //set file save location
            saveFileDialog2.InitialDirectory = Environment.CurrentDirectory;

            // Same as the save-selected handler, except that every row is written.
            if (saveFileDialog2.ShowDialog() == DialogResult.OK)
            {
                log_save(saveFileDialog2.FileName, true);
                GVMessageBox gv = new GVMessageBox("Log saved successfully", Program.DEVICE_NAME + " MessageBox", true);
                gv.ShowDialog();
            }
        }

        /// <summary>
        /// Writes log rows to path as tab-separated text, one row per line. Rows from
        /// AddCMD_toQueue hold the ID, text, send time and result; rows from update_listview hold
        /// the counter, label, time and result. Either kind has the four subitems read here, and a
        /// row with fewer would make SubItems throw. For example, row 3 labelled "Write GTBSI" with
        /// result "Fail" becomes "3\tWrite GTBSI\t&lt;time&gt;\tFail". FileMode.Create truncates an
        /// existing file.
        /// </summary>
        private void log_save(string path, bool saveAll)
        {
            FileStream fs = new FileStream(path, FileMode.Create);
            StreamWriter sw = new StreamWriter(fs);

            if (saveAll)
            {
                foreach (ListViewItem v in LV_LOG_MAINFORM.Items)
                {
                    sw.WriteLine(string.Format("{0}\t{1}\t{2}\t{3}", v.SubItems[0].Text, v.SubItems[1].Text, v.SubItems[2].Text, v.SubItems[3].Text));
  
                }
            }
            else
            {
                foreach (ListViewItem v in LV_LOG_MAINFORM.SelectedItems)
                {
                    sw.WriteLine(string.Format("{0}\t{1}\t{2}\t{3}", v.SubItems[0].Text, v.SubItems[1].Text, v.SubItems[2].Text, v.SubItems[3].Text));
                }
            }

            sw.Flush();
            sw.Close();
        }

        private void LL_BriDesc_LinkClicked(object sender, LinkLabelLinkClickedEventArgs e)
        {
            // The description panel has no stored command, so the send box is cleared instead of
            // filled.
            usercontrol = bd;
            IsReadWriteEnabled();
            TB_SEND_MAINFORM.Text = "";
        }

        private void LL_GTBSI_LinkClicked(object sender, LinkLabelLinkClickedEventArgs e)
        {
            // Each link handler sets usercontrol, calls IsReadWriteEnabled, then fills the send
            // box. Single-command panels like this one get the whole stored text, which the send
            // button's final branch sends as typed.
            usercontrol = bsi;
            IsReadWriteEnabled();
            TB_SEND_MAINFORM.Text = CommandTextList["GTBSI"];
        }

        private void LL_GTSRI_LinkClicked(object sender, LinkLabelLinkClickedEventArgs e)
        {
            usercontrol = sri;
            IsReadWriteEnabled();
            TB_SEND_MAINFORM.Text = CommandTextList["GTSRI"];
        }

        private void LL_GTQSS_LinkClicked(object sender, LinkLabelLinkClickedEventArgs e)
        {
            usercontrol = qss;
            IsReadWriteEnabled();
            TB_SEND_MAINFORM.Text = CommandTextList["GTQSS"];
        }

        private void LL_GTCFG_LinkClicked(object sender, LinkLabelLinkClickedEventArgs e)
        {
            usercontrol = cfg;
            IsReadWriteEnabled();
            TB_SEND_MAINFORM.Text = CommandTextList["GTCFG"];
        }

        private void LL_GTACD_LinkClicked(object sender, LinkLabelLinkClickedEventArgs e)
        {
            usercontrol = acd;
            IsReadWriteEnabled();
            TB_SEND_MAINFORM.Text = CommandTextList["GTACD"];
        }

        private void LL_GTPIN_LinkClicked(object sender, LinkLabelLinkClickedEventArgs e)
        {
            usercontrol = pin;
            IsReadWriteEnabled();
            TB_SEND_MAINFORM.Text = CommandTextList["GTPIN"];
        }

        private void LL_GTDOG_LinkClicked(object sender, LinkLabelLinkClickedEventArgs e)
        {
            usercontrol = dog;
            IsReadWriteEnabled();
            TB_SEND_MAINFORM.Text = CommandTextList["GTDOG"];
        }

        private void LL_GTOWH_LinkClicked(object sender, LinkLabelLinkClickedEventArgs e)
        {
            usercontrol = owh;
            IsReadWriteEnabled();
            TB_SEND_MAINFORM.Text = CommandTextList["GTOWH"];
        }

        private void LL_GTPDS_LinkClicked(object sender, LinkLabelLinkClickedEventArgs e)
        {
            usercontrol = pds;
            IsReadWriteEnabled();
            TB_SEND_MAINFORM.Text = CommandTextList["GTPDS"];
        }

        private void LL_GTHRM_LinkClicked(object sender, LinkLabelLinkClickedEventArgs e)
        {
            usercontrol = hrm;
            IsReadWriteEnabled();
            TB_SEND_MAINFORM.Text = CommandTextList["GTHRM"];
        }

        private void LL_GTFRI_LinkClicked(object sender, LinkLabelLinkClickedEventArgs e)
        {
            usercontrol = fri;
            IsReadWriteEnabled();
            TB_SEND_MAINFORM.Text = CommandTextList["GTFRI"];
        }

        private void LL_GTFFC_LinkClicked(object sender, LinkLabelLinkClickedEventArgs e)
        {
            // Multi-command panels show only the first '|'-separated command. The send button
            // ignores the box for these panels and queues every stored command from
            // CommandTextList.
            usercontrol = ffc;
            IsReadWriteEnabled();
            string[] gtffc_commands = CommandTextList["GTFFC"].Split('|');
            TB_SEND_MAINFORM.Text = gtffc_commands[0];
        }

        private void LL_GTGEO_LinkClicked(object sender, LinkLabelLinkClickedEventArgs e)
        {
            usercontrol = geo;
            IsReadWriteEnabled();
            // This shows only the first GTGEO command, as in the GTFFC handler; sending queues all
            // of them.
            string[] commands = CommandTextList["GTGEO"].Split('|');
            TB_SEND_MAINFORM.Text = commands[0];
        }

        private void LL_GTTOW_LinkClicked(object sender, LinkLabelLinkClickedEventArgs e)
        {
            usercontrol = tow;
            IsReadWriteEnabled();
            TB_SEND_MAINFORM.Text = CommandTextList["GTTOW"];
        }

        private void LL_GTSPD_LinkClicked(object sender, LinkLabelLinkClickedEventArgs e)
        {
            usercontrol = spd;
            IsReadWriteEnabled();
            TB_SEND_MAINFORM.Text = CommandTextList["GTSPD"];
        }

        private void LL_GTSOS_LinkClicked(object sender, LinkLabelLinkClickedEventArgs e)
        {
            usercontrol = sos;
            IsReadWriteEnabled();
            TB_SEND_MAINFORM.Text = CommandTextList["GTSOS"];
        }

        private void LL_GTIDL_LinkClicked(object sender, LinkLabelLinkClickedEventArgs e)
        {
            usercontrol = idl;
            IsReadWriteEnabled();
            TB_SEND_MAINFORM.Text = CommandTextList["GTIDL"];
        }

        private void LL_GTHBM_LinkClicked(object sender, LinkLabelLinkClickedEventArgs e)
        {
            usercontrol = hbm;
            IsReadWriteEnabled();
            TB_SEND_MAINFORM.Text = CommandTextList["GTHBM"];
        }

        private void LL_GTSSR_LinkClicked(object sender, LinkLabelLinkClickedEventArgs e)
        {
            usercontrol = ssr;
            IsReadWriteEnabled();
            TB_SEND_MAINFORM.Text = CommandTextList["GTSSR"];
        }

        private void LL_GTBZA_LinkClicked(object sender, LinkLabelLinkClickedEventArgs e)
        {
            usercontrol = bza;
            IsReadWriteEnabled();
            TB_SEND_MAINFORM.Text = CommandTextList["GTBZA"];
        }

        private void LL_GTSPA_LinkClicked(object sender, LinkLabelLinkClickedEventArgs e)
        {
            usercontrol = spa;
            IsReadWriteEnabled();
            TB_SEND_MAINFORM.Text = CommandTextList["GTSPA"];
        }

        private void LL_GTTMP_LinkClicked(object sender, LinkLabelLinkClickedEventArgs e)
        {
            usercontrol = tmp;
            IsReadWriteEnabled();
            // The same first-command display applies to GTTMP, whose send branch uses the longer
            // hang-up time.
            string[] commands = CommandTextList["GTTMP"].Split('|');
            TB_SEND_MAINFORM.Text = commands[0];
        }

        private void LL_GTPEO_LinkClicked(object sender, LinkLabelLinkClickedEventArgs e)
        {
            usercontrol = peo;
            IsReadWriteEnabled();
            // GTPEO follows the same pattern: the box shows commands[0], and sending queues the
            // full list.
            string[] commands = CommandTextList["GTPEO"].Split('|');
            TB_SEND_MAINFORM.Text = commands[0];
        }

        private void LL_GTRMD_LinkClicked(object sender, LinkLabelLinkClickedEventArgs e)
        {
            // GTRMD is loaded by parameters_read but has no send branch of its own, so the box
            // text is what gets sent.
            usercontrol = rmd;
            IsReadWriteEnabled();
            TB_SEND_MAINFORM.Text = CommandTextList["GTRMD"];
        }

        private void LL_GTOUT_LinkClicked(object sender, LinkLabelLinkClickedEventArgs e)
        {
            // The GTOUT panel is held in the field Out, which parameters_read also uses to restore
            // GTOUT lines.
            usercontrol = Out;
            IsReadWriteEnabled();
            TB_SEND_MAINFORM.Text = CommandTextList["GTOUT"];
        }
    }
}
