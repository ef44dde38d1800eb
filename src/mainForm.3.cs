/*
 * Keeps the quick-settings editor (qss) in step with the server and GPRS editors (sri, bsi), and
 * drives the main window's serial-port session: connecting, disconnecting and running the wizard
 * and COM dialogs. It also handles the bulk operations. Read-all and send-all queue a series of AT
 * commands through AddCMD_toQueue and then start them with CommandSend(null). The shared flag
 * operate_all_configuration blocks a second batch while one is running, and
 * all_configuration_length records the batch size. Configurations are kept as text in
 * CommandTextList; multi-entry commands hold several entries joined with '|'. The text can be
 * saved to or loaded from a local file, or written to an FVR .ini file filtered by the bit masks
 * in Program.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.IO.Ports;
using System.Windows.Forms;


namespace MiroTor
{
    /// <summary>
    /// 主窗口类，对象包括COM编辑用户控件、QuickSetting编辑窗口、option编辑窗口、关于窗口、裸串口窗口、各类编辑用户控件；界面上的设计器控件开停处理
    /// </summary>
    public partial class mainForm : Form
    {
        #region 快速设置参数值变化事件
        /// <summary>
        /// 服务器连接参数改变事件
        /// </summary>
        /// <param name="sender">服务器连接用户控件对象</param>
        /// <param name="e">EventArgs</param>
        private void sri_ucNotify_Event(object sender, EventArgs e)
        {
            // Each server-connection value in sri is mirrored into the matching qss control. The
            // SelectedIndex copies assume both combo boxes list their items in the same order,
            // because an index the qss box does not have throws ArgumentOutOfRangeException.
            qss.CB_REPORTMODE_GTQSS.SelectedIndex = sri.CB_REPORTMODE_GTSRI.SelectedIndex;
            qss.TB_MAINIP_GTQSS.Text = sri.TB_MAINIP_GTSRI.Text;
            qss.TB_BACKIP_GTQSS.Text = sri.TB_BACKIP_GTSRI.Text;
            qss.TB_SMSGATEWAY_GTQSS.Text = sri.TB_SMSGATEWAY_GTSRI.Text;
            // Assigning a NumericUpDown Value outside that control's Minimum–Maximum range throws,
            // so the qss ranges must cover the sri ranges.
            qss.NUD_BACKPORT_GTQSS.Value = sri.NUD_BACKPORT_GTSRI.Value;
            qss.NUD_MAINPORT_GTQSS.Value = sri.NUD_MAINPORT_GTSRI.Value;
            qss.NUD_HEARTBEAT_GTQSS.Value = sri.NUD_HEARTBEAT_GTSRI.Value;
            qss.CB_BUFFERMODE_GTQSS.SelectedIndex =  sri.CB_BUFFERMODE_GTSRI.SelectedIndex;
            qss.CB_PROTOCOLFORMATE_GTQSS.SelectedIndex = sri.CB_PROTOCOLFORMATE_GTSRI.SelectedIndex;
            qss.CB_SACKENABLE_GTQSS.SelectedIndex = sri.CB_SACKENABLE_GTSRI.SelectedIndex;
            qss.CHECK_SMSACKENABLE_GTQSS.Checked = sri.CHECK_SMSSACKENABLE.Checked;

        }
        /// <summary>
        /// GPRS连接参数改变事件
        /// </summary>
        /// <param name="sender">GPRS连接用户控件对象</param>
        /// <param name="e">EventArgs</param>
        private void bsi_ucNotify_Event(object sender, EventArgs e)
        {
            // APN, user name and password are copied as plain text strings with no checks.
            qss.TB_APN_GTQSS.Text = bsi.TB_APN_GTBSI.Text;
            qss.TB_USERNAME_GTQSS.Text = bsi.TB_USERNAME_GTBSI.Text;
            qss.TB_PASSWORD_GTQSS.Text = bsi.TB_PASSWORD_GTBSI.Text;
        }
        #endregion 快速设置参数值变化事件

        /// <summary>
        /// 在窗口显示后显示快速设置窗口，开始配置过程，包括连接串口，读取当前配置状态，完成配置两大部分
        /// </summary>
        /// <param name="sender">窗口对象</param>
        /// <param name="e">EventArgs</param>
        private void mainForm_Shown(object sender, EventArgs e)
        {
            // The wizard opens only when QuickKey equals "YES" exactly (a case-sensitive match)
            // and the port is already open. ShowDialog blocks, so the steps below run only after
            // the wizard closes.
            if (QuickKey.Equals("YES") && sp.IsOpen)
            {
                show_wizardForm();
            }
            // bd becomes the current editor at startup, and the read button later looks up
            // ReadCommandList with this usercontrol value.
            usercontrol = bd;
            IsReadWriteEnabled();
            TB_SEND_MAINFORM.Text = "";
            //记录下参数的初始值
            foreach (string cmd in CommandTextList.Keys)
            {
                InitiCommandTextList.Add(cmd,CommandTextList[cmd]);
            }

        }
        /// <summary>
        /// 显示快速设置窗口
        /// </summary>
        private void show_wizardForm()
        {
            // The main form's receive handler is detached while the modal wizard runs, so it does
            // not act on traffic during that time. A new delegate instance still removes the
            // handler, because delegate equality compares target and method.
            sp.DataReceived -= new SerialDataReceivedEventHandler(sp_DataReceived);
            wizard_form = new QuickSettingWizard();
            wizard_form.ShowDialog();
            wizard_form = null;
            // The handler is reattached only after ShowDialog returns, which means after the
            // wizard has closed.
            sp.DataReceived += new SerialDataReceivedEventHandler(sp_DataReceived);
        }
        /// <summary>
        /// 显示串口配置窗口
        /// </summary>
        /// <param name="quitMainForm">是否退出主窗口</param>
        private void show_COMForm(bool quitMainForm)
        {
            // A result of Yes means the user accepted new settings, which are read back from
            // Program.portname and Program.baudrate. Any other result leaves the port untouched.
            com_form = new COM();
            if (com_form.ShowDialog() == DialogResult.Yes)
            {
                #region 显示COM对话框
                //连接前断开
                if (sp.IsOpen)
                {
                    // The port is closed first because SerialPort refuses to change PortName while
                    // it is open.
                    sp.Close();
                }
                //更改串口号，波特率
                try
                {
                    sp.PortName = Program.portname;
                    sp.BaudRate = Program.baudrate;
                    sp.Open();
                }
                catch
                {

                    // Any failure, such as a missing port or one held by another program, ends up
                    // here and leaves the port closed. The status fields below then show
                    // "Disconnected", because they read sp.IsOpen and not the intended result.
                    new GVMessageBox("Please check the serial port", Program.DEVICE_NAME+" MessageBox", false).ShowDialog();
                }
                //连接串口，更新状态栏
                TSB_CONNECT_MAINFORM.Text = sp.IsOpen ? "Disconnect" : "Connect";
                com_name.Text = Program.portname;
                baud_rate.Text = Program.baudrate.ToString();
                com_status.Text = sp.IsOpen ? "Connected" : "Disconnected";
                UpdateCommandStatus("");
                UpdateCommandProgressStatus("");
                IsReadWriteEnabled();
                // If the COM dialog changed the password, every stored command text is rewritten
                // to carry the new one.
                if (com_form.Passwordchanged)
                {
                    Update_password();
                }
                #endregion 显示COM对话框
            }
            else if (quitMainForm)
            {
                // With quitMainForm true, cancelling the dialog closes the whole main window, so a
                // port choice can be made mandatory.
                Close();
            }
            com_form = null;
        }

        /// <summary>
        /// Swaps Program.oldpassword for Program.password in the stored command texts and the send
        /// box. The keys are copied into a list first, because assigning dictionary values while
        /// enumerating Keys directly invalidates the enumerator. An entry qualifies only if it
        /// contains "AT+&lt;key&gt;=&lt;old password&gt;". In a qualifying entry, Replace then
        /// changes every occurrence of the old password, not just the one after the '='.
        /// </summary>
        public void Update_password()
        {
            List<string> cmds = new List<string>();
            cmds.AddRange(CommandTextList.Keys);
            foreach (string cmd in cmds)
            {
                if (CommandTextList[cmd].Contains(string.Format("AT+{0}={1}", cmd, Program.oldpassword)))
                {
                    CommandTextList[cmd] = CommandTextList[cmd].Replace(Program.oldpassword,Program.password);
                } 
            }
            // In the send box the replacement happens without the AT+ prefix check, so any
            // matching substring there is changed.
            TB_SEND_MAINFORM.Text = TB_SEND_MAINFORM.Text.Replace(Program.oldpassword, Program.password);
        }


        /// <summary>
        /// 关闭窗口时注销事件，关闭裸串口窗口，停止定时器，释放托盘图标
        /// </summary>
        /// <param name="sender">窗口对象</param>
        /// <param name="e">FormClosingEventArgs</param>
        private void mainForm_FormClosing(object sender, FormClosingEventArgs e)
        {
            // The receive handler is removed first so data arriving during shutdown no longer
            // reaches it. The raw-view window, timers and tray icon are released after that.
            sp.DataReceived -= new SerialDataReceivedEventHandler(sp_DataReceived);
            if (rawcomview != null)
            {
                rawcomview.Close();
            }
            if (Timeout_Timer.Enabled)
            {
                Timeout_Timer.Stop();
            }
            Savelog_Timer.Stop();
            // Disposing the NotifyIcon removes the tray icon immediately instead of leaving it
            // until the tray refreshes.
            notifyIcon1.Dispose();
        }
        #region 菜单栏/工具栏事件
        /// <summary>
        /// 菜单栏-命令-端口设置级联菜单按下事件
        /// </summary>
        /// <param name="sender">端口设置级联菜单</param>
        /// <param name="e">EventArgs</param>
        private void TSMI_COMSETTINGS_MAIN_Click(object sender, EventArgs e)
        {
            show_COMForm(false);
        }

        /// <summary>
        /// 菜单栏-命令-操作界面级联菜单按下事件
        /// </summary>
        /// <param name="sender">窗口菜单</param>
        /// <param name="e">EventArgs</param>
        private void TSMI_OPERATION_MAINFORM_Click(object sender, EventArgs e)
        {
            // Toggles the operations panel and keeps the menu check mark matching the panel's
            // visibility.
            if (splitContainer1.Panel2Collapsed)
            {
                splitContainer1.Panel2Collapsed = false;
                TSMI_OPERATION_MAINFORM.Checked = true;
            }
            else
            {
                splitContainer1.Panel2Collapsed = true;
                TSMI_OPERATION_MAINFORM.Checked = false;
            }
        }
        /// <summary>
        /// 菜单栏-命令-开始向导级联菜单按下事件
        /// </summary>
        /// <param name="sender">开始向导菜单 </param>
        /// <param name="e">EventArgs</param>
        private void TSMI_QUICKWIZARD_MAINFORM_Click(object sender, EventArgs e)
        {
            if (sp.IsOpen)
            {
                show_wizardForm();
            }
            else
            {
                new GVMessageBox("Please connect to the serialport first", Program.DEVICE_NAME+" MessageBox", true).ShowDialog();
            }
        }

        /// <summary>
        /// 菜单栏-命令-从设备读取级联菜单按下事件
        /// </summary>
        /// <param name="sender">从设备读取菜单</param>
        /// <param name="e">EventArgs</param>
        private void TSMI_READFROMDEVICE_MAINFORM_Click(object sender, EventArgs e)
        {
            // Reading needs an open port. operate_all_configuration is nonzero while a batch is in
            // progress: the code below sets it to 1 for read-all and to 2 for send-all.
            if (!sp.IsOpen)
            {
                new GVMessageBox("Please open serial port first",Program.DEVICE_NAME+" Messagebox",false).ShowDialog();
                return;
            }
            if (operate_all_configuration != 0)
            {
                new GVMessageBox("A time consuming operation is being performed, please wait", Program.DEVICE_NAME + " Messagebox", false).ShowDialog();
                return;
            }
           
            // The batch order is fixed: wake the device, query its software, hardware and protocol
            // versions and IMEI, read each editor's command, and put the device back to sleep
            // last.
            AddCMD_toQueue("AT+ESLP=0", "Device wake up", CommandType.SingleCommand, false, 500);
            AddCMD_toQueue("AT+MCUCMD=1", "Ask software version", CommandType.SingleCommand, false, 500);
            AddCMD_toQueue("AT+MCUCMD=17", "Ask hardware version", CommandType.SingleCommand, false, 500);
            AddCMD_toQueue("AT+IDVER", "Ask protocol version", CommandType.SingleCommand, false, 500);
            AddCMD_toQueue("AT+QFCT=0217", "Ask IMEI", CommandType.SingleCommand, false, 1000);
            // Every editor in ReadCommandList gets one read command, except rto and dat.
            foreach (UserControl control in ReadCommandList.Keys)
            {
                if (!control.Equals(rto) && !control.Equals(dat))
                {
                    // The editors holding many entries (cmd, udf, geo, peo, tmp, fsc, clt) get a
                    // 2000 ms response time, and all other editors get 500 ms.
                    if (control.Equals(cmd) || control.Equals(udf) || control.Equals(geo) || control.Equals(peo) || control.Equals(tmp) || control.Equals(fsc) || control.Equals(clt))
                    {
                        // The command is the ReadCommandList text followed by the password in
                        // double quotes. The label takes five characters starting at index 3, so a
                        // text beginning "AT+GTBSI" gives "Read GTBSI". A read text shorter than 8
                        // characters makes Substring throw.
                        AddCMD_toQueue(string.Format("{0}\"{1}\"",ReadCommandList[control],Program.password), string.Format("Read {0}", ReadCommandList[control].Substring(3, 5)), CommandType.SingleCommand, false, 2000);
                    }
                    else
                    {
                        AddCMD_toQueue(string.Format("{0}\"{1}\"", ReadCommandList[control],Program.password), string.Format("Read {0}", ReadCommandList[control].Substring(3, 5)), CommandType.SingleCommand, false, 500);
                    }
                }
            }
            AddCMD_toQueue("AT+ESLP=1", "Device sleep", CommandType.SingleCommand, false, 500);
            // The flag and the total count are set after all items are queued, so
            // all_configuration_length holds the full batch size, including any items already
            // waiting in Queue_ATCs. CommandSend(null) then starts the sequence.
            operate_all_configuration =1;
            all_configuration_length = Queue_ATCs.Count;
            CommandSend(null);
        }
        /// <summary>
        /// 菜单栏-命令-读本地配置级联菜单按下事件
        /// </summary>
        /// <param name="sender">读本地配置文件菜单</param>
        /// <param name="e">EventArgs</param>
        private void TSMI_READFROMLOCAL_MAINFORM_Click(object sender, EventArgs e)
        {
            // The dialog starts in the current working directory and filters on files whose
            // extension is Program.DEVICE_NAME.
            openFileDialog1.InitialDirectory = System.Environment.CurrentDirectory;
            openFileDialog1.Filter = Program.DEVICE_NAME + " File|*." + Program.DEVICE_NAME;
            if (openFileDialog1.ShowDialog() == DialogResult.OK)
            {
                parameters_read(openFileDialog1.FileName);
                // The success message appears whenever parameters_read returns without throwing.
                new GVMessageBox("Open successfully",Program.DEVICE_NAME+ " MessageBox",true).ShowDialog();
            }
        }

        /// <summary>
        /// 工具栏-发送所有配置
        /// </summary>
        /// <param name="sender">发送所有配置</param>
        /// <param name="e">EventArgs</param>
        private void TSB_SENDALL_MAINFORM_Click(object sender, EventArgs e)
        {
            if (operate_all_configuration != 0)
            {
                new GVMessageBox("A time consuming operation is being performed, please wait", Program.DEVICE_NAME + " Messagebox", false).ShowDialog();
                return;
            }
            // Same wake and identification sequence as read-all, so the writes below run on an
            // awake device.
            AddCMD_toQueue("AT+ESLP=0", "Device wake up", CommandType.SingleCommand, false, 500);
            AddCMD_toQueue("AT+MCUCMD=1", "Ask software version", CommandType.SingleCommand, false, 500);
            AddCMD_toQueue("AT+MCUCMD=17", "Ask hardware version", CommandType.SingleCommand, false, 500);
            AddCMD_toQueue("AT+IDVER", "Ask protocol version", CommandType.SingleCommand, false, 500);
            AddCMD_toQueue("AT+QFCT=0217", "Ask IMEI", CommandType.SingleCommand, false, 1000);

            // Multi-entry commands are stored as one '|'-joined string and are split into a fixed
            // number of writes each: GTFFC 5, GTGEO 20, GTPEO 20, GTTMP 8, GTHUM 8, GTIOB 4, GTURT
            // 2, GTCLT 20, GTFSC 5, GTCMD 32, GTUDF 32. Fewer parts than the count throws
            // IndexOutOfRangeException partway through queuing, and extra parts are not sent.
            foreach (string key in CommandTextList.Keys)
            {
                if (key.Equals("GTFFC"))
                {
                    string[] GTFFC_divide = CommandTextList["GTFFC"].Split('|');
                    for (int i = 0; i < 5; i++)
                    {
                        AddCMD_toQueue(GTFFC_divide[i], "Write GTFFC" + i.ToString(), CommandType.SingleCommand, false, 500);
                    }
                }
                else if (key.Equals("GTGEO"))
                { 
                    string[] GTGEO_divide = CommandTextList["GTGEO"].Split('|');
                    for (int i = 0; i < 20; i++)
                    {
                         AddCMD_toQueue(GTGEO_divide[i], "Write GTGEO" + i.ToString(), CommandType.SingleCommand, false, 500);
                    }
                }
                else if (key.Equals("GTPEO"))
                {
                    string[] GTPEO_divide = CommandTextList["GTPEO"].Split('|');
                    for (int i = 0; i < 20; i++)
                    {
                        AddCMD_toQueue(GTPEO_divide[i], "Write GTPEO " + i.ToString(), CommandType.SingleCommand, false, 500);
                    }
                }
                else if (key.Equals("GTTMP"))
                {
                    string[] GTTMP_divide = CommandTextList["GTTMP"].Split('|');
                    for (int i = 0; i < 8; i++)
                    {
                        AddCMD_toQueue(GTTMP_divide[i], "Write GTTMP " + i.ToString(), CommandType.SingleCommand, false, 500);
                    }
                }
                else if (key.Equals("GTHUM"))
                {
                    string[] GTHUM_divide = CommandTextList["GTHUM"].Split('|');
                    for (int i = 0; i < 8; i++)
                    {
                        AddCMD_toQueue(GTHUM_divide[i], "Write GTHUM " + i.ToString(), CommandType.SingleCommand, false, 500);
                    }
                }
                else if (key.Equals("GTIOB"))
                {
                    string[] GTIOB_divide = CommandTextList["GTIOB"].Split('|');
                    for (int i = 0; i < 4; i++)
                    {
                        AddCMD_toQueue(GTIOB_divide[i], "Write GTIOB" + i.ToString(), CommandType.SingleCommand, false, 500);
                    }
                }
                else if (key.Equals("GTURT"))
                {
                    string[] GTURT_divide = CommandTextList["GTURT"].Split('|');
                    for (int i = 0; i < 2; i++)
                    {
                        AddCMD_toQueue(GTURT_divide[i], "Write GTURT" + i.ToString(), CommandType.SingleCommand, false, 500);
                    }
                }
                else if (key.Equals("GTCLT"))
                {
                    string[] GTCLT_divide = CommandTextList["GTCLT"].Split('|');
                    for (int i = 0; i < 20; i++)
                    {
                        AddCMD_toQueue(GTCLT_divide[i], "Write GTCLT" + i.ToString(), CommandType.SingleCommand, false, 500);
                    }
                }
                else if (key.Equals("GTFSC"))
                {
                    string[] GTFSC_divide = CommandTextList["GTFSC"].Split('|');
                    for (int i = 0; i < 5; i++)
                    {
                        AddCMD_toQueue(GTFSC_divide[i], "Write GTFSC" + i.ToString(), CommandType.SingleCommand, false, 500);
                    }
                }
                else if (key.Equals("GTCMD"))
                {
                    string[] GTCMD_divide = CommandTextList["GTCMD"].Split('|');
                    for (int i = 0; i < 32; i++)
                    {
                        AddCMD_toQueue(GTCMD_divide[i], "Write GTCMD" + i.ToString(), CommandType.SingleCommand, false, 500);
                    }
                }
                else if (key.Equals("GTUDF"))
                {
                    string[] GTUDF_divide = CommandTextList["GTUDF"].Split('|');

                    for (int i = 0; i < 32; i++)
                    {
                        AddCMD_toQueue(GTUDF_divide[i], "Write GTUDF" + i.ToString(), CommandType.SingleCommand, false, 500);
                    }
                }
                else if(!key.Equals("GTFVR") && !key.Equals("GTRTO"))
                {
                     AddCMD_toQueue(CommandTextList[key], string.Format("Write {0}", key), CommandType.SingleCommand, false, 500);
                }
            }
            
            AddCMD_toQueue("AT+ESLP=1", "Device sleep", CommandType.SingleCommand, false, 500);
            // A value of 2 marks a send-all batch for whatever reads operate_all_configuration
            // during execution.
            operate_all_configuration = 2;
            all_configuration_length = Queue_ATCs.Count;
            CommandSend(null);
        }
        /// <summary>
        /// 工具栏-保存所有配置
        /// </summary>
        /// <param name="sender">保存为本地配置</param>
        /// <param name="e">EventArgs</param>
        private void TSB_SAVEALL_MAINFORM_Click(object sender, EventArgs e)
        {
            // Uses the same directory and extension filter as loading, so saved files can be
            // reopened through the read-local menu.
            saveFileDialog1.InitialDirectory = System.Environment.CurrentDirectory;
            saveFileDialog1.Filter = Program.DEVICE_NAME + " File|*." + Program.DEVICE_NAME;
            if (saveFileDialog1.ShowDialog() == DialogResult.OK)
            {
                parameters_write(saveFileDialog1.FileName);
                new GVMessageBox("Save successfully",Program.DEVICE_NAME+" MessageBox",true).ShowDialog();
            }
        }

        private void saveFVRConfigurationToolStripMenuItem_Click(object sender, EventArgs e)
        {
            System.Windows.Forms.SaveFileDialog saveFV = new System.Windows.Forms.SaveFileDialog();
            saveFV.Filter = "FVR Configuration File|*.ini";
            if (saveFV.ShowDialog() == DialogResult.OK)
            {
               
                // Each command's bit position comes from Program.command_index_dic. Indices 0–63
                // test command_mask_low, and 64 and up test command_mask_high after subtracting
                // 64. Subtraction binds tighter than <<, so index 70 gives 1ul << 6 in the high
                // mask.
                ulong test = 1;
                foreach (string cmd in Program.command_index_dic.Keys)
                {
                    if (Program.command_index_dic[cmd] < 64)
                    {
                        test = 1ul << Program.command_index_dic[cmd];
                        if ((Program.command_mask_low & test) == test)
                        {
                            // The first pass aborts before any file is created if any selected
                            // command still equals its startup snapshot. Nothing is written even
                            // though the user already chose a file name.
                            if (CommandTextList[cmd] == InitiCommandTextList[cmd])
                            {
                                new GVMessageBox("Failed to save, command " + cmd + " is not changed", "GV350 MessageBox", false).ShowDialog();
                                return;
                            }
                           
                        }
                    }
                    else
                    {
                        test = 1ul << Program.command_index_dic[cmd] - 64;
                        if ((Program.command_mask_high & test) == test)
                        {
                            if (CommandTextList[cmd] == InitiCommandTextList[cmd])
                            {
                                new GVMessageBox("Failed to save, command " + cmd + " is not changed", "GV350 MessageBox", false).ShowDialog();
                                return;
                            }
                        }
                    }
                }
                // FileMode.Create truncates an existing file. The GTFVR text always goes on the
                // first line, ahead of the selected commands.
                System.IO.StreamWriter sw = new System.IO.StreamWriter(new System.IO.FileStream(saveFV.FileName, System.IO.FileMode.Create));
                sw.WriteLine(CommandTextList["GTFVR"]);
                // The second pass repeats the same low/high mask test and writes only the selected
                // commands, in the key order of command_index_dic.
                foreach (string cmd in Program.command_index_dic.Keys)
                {  
                    bool shouldSave = false;
                    if (Program.command_index_dic[cmd] < 64)
                    {
                        test = 1ul << Program.command_index_dic[cmd];
                        if ((Program.command_mask_low & test) == test)
                        {
                            shouldSave = true;
                        }
                    }
                    else
                    {
                        test = 1ul << Program.command_index_dic[cmd] - 64;
                        if ((Program.command_mask_high & test) == test)
                        {
                            shouldSave = true;
                        }
                    }
                    if (shouldSave)
                    {
                        // Commands in Program.MultiCmds_Mark are split on '|' and written one
                        // entry per line. For GTPEO, GTGEO, GTCMD and GTUDF, entry i is written
                        // only if bit i of that command's mask is set. For example, a geo_mask of
                        // 5 (binary 101) writes entries 0 and 2.
                        if (Program.MultiCmds_Mark.Contains(cmd))
                        {
                            string[] para_divide = null;
                            para_divide = CommandTextList[cmd].Split('|');
                            if (cmd.Equals("GTPEO"))
                            {
                                for (int i = 0; i < para_divide.Length; i++)
                                {
                                    uint pos = 1u << i;
                                    if ((Program.peo_mask & pos) == pos)
                                    {
                                        sw.WriteLine(para_divide[i]);
                                    }
                                }
                            }
                            else if (cmd.Equals("GTGEO"))
                            {
                                for (int i = 0; i < para_divide.Length; i++)
                                {
                                    uint pos = 1u << i;
                                    if ((Program.geo_mask & pos) == pos)
                                    {
                                        sw.WriteLine(para_divide[i]);
                                    }
                                }
                            }
                            else if (cmd.Equals("GTCMD"))
                            {
                                for (int i = 0; i < para_divide.Length; i++)
                                {
                                    uint pos = 1u << i;
                                    if ((Program.stocmd_mask & pos) == pos)
                                    {
                                        sw.WriteLine(para_divide[i]);
                                    }
                                }
                            }
                            else if (cmd.Equals("GTUDF"))
                            {
                                for (int i = 0; i < para_divide.Length; i++)
                                {
                                    uint pos = 1u << i;
                                    if ((Program.group_mask & pos) == pos)
                                    {
                                        sw.WriteLine(para_divide[i]);
                                    }
                                }                            
                            }
                            else
                            {
                                // Other multi-entry commands write all their parts with no mask.
                                for (int i = 0; i < para_divide.Length; i++)
                                {
                                    sw.WriteLine(para_divide[i]);
                                }
                            }
                        }
                        else
                        {
                            // Single commands are written as one line of their full stored text.
                            sw.WriteLine(CommandTextList[cmd]);
                        }
                    }
                }
                // Closing the writer flushes its buffer, so the file is complete only after this
                // call.
                sw.Close();
                new GVMessageBox("Finished to save FVR commands", "GV350 MessageBox", true).ShowDialog();
            }
        }

        /// <summary>
        /// 工具栏-连接/断开
        /// </summary>
        /// <param name="sender">连接/断开工具</param>
        /// <param name="e">EventArgs</param>
        private void TSB_CONNECT_MAINFORM_Click(object sender, EventArgs e)
        {
            // Connecting or disconnecting is refused while the raw port view is actively viewing,
            // so the two windows do not fight over the port.
            if (rawcomview != null && rawcomview.rawview)
            {
                new GVMessageBox("Please stop or close RawComView window first", Program.DEVICE_NAME + " MessageBox", true).ShowDialog();
                return;
            }
            #region 连接/断开
            //判断串口是否打开
          
            try
            {
                if (sp.IsOpen)
                {
                    // Pending window messages are processed before the timer is stopped and the
                    // queue cleared.
                    Application.DoEvents();
                    if (Timeout_Timer.Enabled)
                    {
                        Timeout_Timer.Stop();
                    }
                    // Clearing the queue, Executing_CMD and the batch flag cancels any running
                    // batch, so a later reconnect starts with no leftover commands.
                    Queue_ATCs.Clear();
                    Executing_CMD = null;
                    operate_all_configuration = 0;
                    TSB_CONNECT_MAINFORM.Text = "Connect";
                    com_status.Text = "Disconnected";
                    BTN_READ_MAINFORM.Enabled = false;
                    BTN_SEND_MAINFORM.Enabled = false;
                    sp.Close();

                }
                else
                {
                    // If Open throws, the label updates below are skipped and the button still
                    // reads "Connect". On success, IsReadWriteEnabled decides which read and write
                    // buttons to enable.
                    sp.Open();
                    TSB_CONNECT_MAINFORM.Text = "Disconnect";
                    com_status.Text = "Connected";
                    IsReadWriteEnabled();
                }
            }
            catch
            {
                new GVMessageBox("Please check the serial port", Program.DEVICE_NAME + " MessageBox", false).ShowDialog();
            }
            #endregion 连接/断开
        }
        /// <summary>
        /// 帮助菜单-关于
        /// </summary>
        /// <param name="sender">关于菜单</param>
        /// <param name="e">EventArgs</param>
        private void TSMI_ABOUT_MAINFORM_Click(object sender, EventArgs e)
        {
            // The About box shows the version strings held in Program.hardware_version and
            // Program.software_version at the time it opens.
            about_form = new About();
            about_form.label_hardware.Text = Program.hardware_version;
            about_form.label_software.Text = Program.software_version;
            about_form.ShowDialog();
        }

        /// <summary>
        /// 选项-option
        /// </summary>
        /// <param name="sender">option窗口菜单</param>
        /// <param name="e">EventArgs</param>
        private void TSMI_OPTION_MAINFORM_Click(object sender, EventArgs e)
        {
            // A new Options dialog is created and shown modally on each click.
            option_form = new Options();
            option_form.ShowDialog();
        }
        #endregion 菜单栏/工具栏事件
        #region 读写按钮
        /// <summary>
        /// 界面右侧数据表，读按下事件
        /// </summary>
        /// <param name="sender">右侧数据表-读按钮</param>
        /// <param name="e">EventArgs</param>
        private void BTN_READ_MAINFORM_Click(object sender, EventArgs e)
        {
            // Reads only the editor currently in usercontrol. Multi-entry editors wait 2000 ms for
            // a response and all others wait 1000 ms, twice the 500 ms used for single reads in
            // read-all.
            if (!sp.IsOpen)
            {
                new GVMessageBox("Please open the uart first", "Warning", false).ShowDialog();
                return;
            }
            int responsetime = 0;
            if (usercontrol.Equals(geo) || usercontrol.Equals(peo) || usercontrol.Equals(tmp) || usercontrol.Equals(udf) || usercontrol.Equals(cmd) || usercontrol.Equals(clt) || usercontrol.Equals(fsc))
            {
                responsetime = 2000;
            }
            else
            {
                responsetime = 1000;
            }
            // usercontrol must be a key in ReadCommandList, or the lookup throws
            // KeyNotFoundException. Unlike read-all, the label is taken from the send box at index
            // 3, so TB_SEND_MAINFORM must hold at least 8 characters. This read is queued as a
            // ComplexCommand rather than a SingleCommand.
            AddCMD_toQueue(string.Format("{0}\"{1}\"", ReadCommandList[usercontrol],Program.password), string.Format("Read {0}", TB_SEND_MAINFORM.Text.Substring(3, 5)), CommandType.ComplexCommand, false, responsetime);
            // Starts sending the queue. Unlike the batch actions, this does not set
            // operate_all_configuration.
            CommandSend(null);
        }
        #endregion 读写按钮
    }
}
