/*
 * Sets up the form's starting state when the window opens. It reads switches and a log path from
 * Config.ini in the current directory, writes first-run defaults, and turns the values into the
 * command_back, command_slowclock and command_timeout fields. It then gives every command code an
 * empty text entry and builds one docked user control per command. Each control is recorded in up
 * to three tables: ReadCommandList maps the control to its query string, ParseCommandTextList maps
 * it to its ParseCommandText delegate, and GetUCList maps the code to the control. The qss notify
 * handler copies qss's fields into the sri and bsi controls built here.
 */
using System;
using System.IO;
using System.Net.Sockets;
using System.Resources;
using System.Windows.Forms;
using System.IO.Ports;
using MiroTor.ServerConnection;
using MiroTor.DeviceConfiguration;
using MiroTor.PositionRelatedReport;
using MiroTor.AlarmSettings;
using MiroTor.IOApplication;
using MiroTor.SerialPortApplication;
using MiroTor.OtherSettings;

namespace MiroTor
{
    public partial class mainForm : Form
    {
        //主进程开始
        #region 主进程及页面加载
        //窗口加载事件
        private void mainForm_Load(object sender, EventArgs e)
        {
            #region 基本设置参数
            //载入INI配置文件
            string configpath = System.Environment.CurrentDirectory + "\\Config.ini";
            // The path comes from Environment.CurrentDirectory, not from the executable's folder,
            // so starting the program from another working directory reads a different Config.ini.
            ini = new Ini(configpath);
            // These keys are read before any default is written, so on a fresh config COMKey and
            // QuickKey both start empty and the block below sets them in memory and on disk.
            COMKey = ini.ReadValue("Setting", "ComStart");
            QuickKey = ini.ReadValue("Setting", "QuickWizard");
            log_save_path = ini.ReadValue("Setting", "LogSavePath");
            //若log保存路径不存在，则清空路径，由用户在程序里再次设置路径
            if (File.Exists(log_save_path) == false)
            {
                // File.Exists is false for an empty path too, so an unset path stays "" and a path
                // whose file no longer exists is cleared rather than kept.
                log_save_path = "";
            }
            //判断串口设备和导航设置设置标识是否为空，若是则说明是第一次打开，则都设置为YES
            if (COMKey == "" && QuickKey == "")
            {
                // Defaults apply only when both keys are empty together. Example: ComStart missing
                // but QuickWizard=NO leaves COMKey as "", which never equals "YES", so the COM
                // form is not shown and no defaults are written.
                COMKey = "YES";
                QuickKey = "YES";
                // The in-memory values are set first and the file is updated to match, so this run
                // uses YES and later runs read YES back from the file.
                ini.WriteValue("Setting", "ComStart", "YES");
                ini.WriteValue("Setting", "QuickWizard", "YES");
                // CommandBack, CommandTimeout and CommandSlowClock are written only on first run.
                // If a later edit removes one of them, the reads below get whatever ReadValue
                // returns for a missing key, "", and the timeout falls back to 10.
                ini.WriteValue("Setting", "CommandBack", "YES");
                ini.WriteValue("Setting", "CommandTimeout", "10");
                ini.WriteValue("Setting", "CommandSlowClock", "NO");
            }
            //载入命令自动取消回复设置
            if (ini.ReadValue("Setting", "CommandBack").Equals("YES"))
                command_back = true;
            else
                command_back = false;
            //载入慢时钟开关
            if (ini.ReadValue("Setting", "CommandSlowClock").Equals("YES"))
                command_slowclock = true;
            else
                command_slowclock = false;
            //载入命令回复超时时间
            if (!int.TryParse(ini.ReadValue("Setting", "CommandTimeout"), out command_timeout))
                command_timeout = 10;
            #endregion

            #region 窗口加载事件
            //选择端口窗口加载
            if (COMKey.Equals("YES"))
            {
                // Reached only when ComStart is exactly "YES", since Equals is case-sensitive. It
                // runs before CommandTextList and the control tables below are filled.
                show_COMForm(true);
            }
            #endregion

            #region 命令文本列表初始化
            // Each code starts with empty text, and the keys are the bare codes without the "AT+"
            // prefix and "?" suffix used in ReadCommandList. Dictionary.Add throws
            // ArgumentException on a duplicate key, so each code may appear only once. The same
            // holds for the later tables, which is why this method can fill them only once per
            // form instance.
            CommandTextList.Add("GTBSI", "");
            CommandTextList.Add("GTSRI", "");
            CommandTextList.Add("GTQSS", "");
            CommandTextList.Add("GTPIN", "");
            CommandTextList.Add("GTDOG", "");
            CommandTextList.Add("GTTMA", "");
            CommandTextList.Add("GTOWH", "");
            CommandTextList.Add("GTPDS", "");
            CommandTextList.Add("GTHRM", "");
            CommandTextList.Add("GTFRI", "");
            CommandTextList.Add("GTFFC", "");
            CommandTextList.Add("GTGEO", "");
            CommandTextList.Add("GTPEO", "");
            CommandTextList.Add("GTTOW", "");
            CommandTextList.Add("GTSPD", "");
            CommandTextList.Add("GTSOS", "");
            CommandTextList.Add("GTRMD", "");
            CommandTextList.Add("GTBZA", "");
            CommandTextList.Add("GTSPA", "");
            CommandTextList.Add("GTIDL", "");
            CommandTextList.Add("GTHBM", "");
            CommandTextList.Add("GTSSR", "");
            CommandTextList.Add("GTTMP", "");
            CommandTextList.Add("GTGPJ", "");
            CommandTextList.Add("GTSIM", "");
            CommandTextList.Add("GTMON", "");
            CommandTextList.Add("GTOUT", "");
            CommandTextList.Add("GTEPS", "");
            CommandTextList.Add("GTDIS", "");
            CommandTextList.Add("GTIOB", "");
            CommandTextList.Add("GTAIS", "");
            CommandTextList.Add("GTURT", "");
            CommandTextList.Add("GTIDA", "");
            CommandTextList.Add("GTCAN", "");
            CommandTextList.Add("GTCLT", "");
            CommandTextList.Add("GTEFS", "");
            CommandTextList.Add("GTFSC", "");
            CommandTextList.Add("GTCMS", "");
            CommandTextList.Add("GTTAP", "");
            CommandTextList.Add("GTUFS", "");
            CommandTextList.Add("GTFTP", "");
            CommandTextList.Add("GTACD", "");
            CommandTextList.Add("GTRTO", "");
            CommandTextList.Add("GTDAT", "");
            CommandTextList.Add("GTWLT", "");
            CommandTextList.Add("GTGLM", "");
            CommandTextList.Add("GTHMC", "");
            CommandTextList.Add("GTCRA", "");
            CommandTextList.Add("GTUPC", "");
            CommandTextList.Add("GTCMD", "");
            CommandTextList.Add("GTUDF", "");
            CommandTextList.Add("GTFVR", "");
            CommandTextList.Add("GTCFG", "");
            #endregion

            #region 九大类命令及其命令组载入
            //简介
            bd = new MiroTor.Welcome.BriDesc();
            // Dock = Fill makes each control take the whole client area of whatever container
            // later hosts it. bd is only created and docked here and gets no table entries.
            bd.Dock = DockStyle.Fill;

            //添加服务器连接类命令组
            bsi = new GTBSI();
            bsi.Dock = DockStyle.Fill;
            // ReadCommandList is keyed by the control instance, not by the code, and holds that
            // setting's query string; bsi maps to "AT+GTBSI?".
            ReadCommandList.Add(bsi, "AT+GTBSI?");
            // The ParseAction delegate is bound to this instance's ParseCommandText, so invoking
            // ParseCommandTextList[bsi] runs the parser on bsi itself and not on a fresh GTBSI.
            ParseCommandTextList.Add(bsi, new ParseAction(bsi.ParseCommandText));
            // GetUCList goes the other way, from code string to control. GetUCList["GTBSI"] gives
            // bsi, and ReadCommandList[bsi] then gives "AT+GTBSI?".
            GetUCList.Add("GTBSI", bsi);

            // Same three registrations as bsi. Each command block below repeats this create, dock
            // and register pattern, and a new command needs all three entries to be reachable by
            // code, query string and parser.
            sri = new GTSRI();
            sri.Dock = DockStyle.Fill;
            ReadCommandList.Add(sri, "AT+GTSRI?");
            ParseCommandTextList.Add(sri, new ParseAction(sri.ParseCommandText));
            GetUCList.Add("GTSRI", sri);

            qss = new GTQSS();
            qss.Dock = DockStyle.Fill;
            ReadCommandList.Add(qss, "AT+GTQSS?");
            ParseCommandTextList.Add(qss, new ParseAction(qss.ParseCommandText));
            GetUCList.Add("GTQSS", qss);
            
            // Subscribed only after bsi, sri and qss are all assigned, because qss_ucNotify_Event
            // reads qss and writes straight into sri and bsi fields.
            bsi.ucNotify_Event += new System.EventHandler(this.bsi_ucNotify_Event);
            sri.ucNotify_Event += new System.EventHandler(this.sri_ucNotify_Event);
            qss.ucNotify_Event += new System.EventHandler(this.qss_ucNotify_Event);

            //添加设备配置功能命令组  GTCFG,GTPIN,GTTMA,GTOWH,GTDOG,GTPDS,GTHRM
            cfg = new GTCFG();
            cfg.Dock = DockStyle.Fill;
            ReadCommandList.Add(cfg, "AT+GTCFG?");
            ParseCommandTextList.Add(cfg, new ParseAction(cfg.ParseCommandText));
            GetUCList.Add("GTCFG", cfg);

            pin = new GTPIN();
            pin.Dock = DockStyle.Fill;
            ReadCommandList.Add(pin, "AT+GTPIN?");
            ParseCommandTextList.Add(pin, new ParseAction(pin.ParseCommandText));
            GetUCList.Add("GTPIN", pin);

            tma = new GTTMA();
            tma.Dock = DockStyle.Fill;
            ReadCommandList.Add(tma, "AT+GTTMA?");
            ParseCommandTextList.Add(tma, new ParseAction(tma.ParseCommandText));
            GetUCList.Add("GTTMA", tma);

            owh = new GTOWH();
            owh.Dock = DockStyle.Fill;
            ReadCommandList.Add(owh, "AT+GTOWH?");
            ParseCommandTextList.Add(owh, new ParseAction(owh.ParseCommandText));
            GetUCList.Add("GTOWH", owh);

            dog = new GTDOG();
            dog.Dock = DockStyle.Fill;
            ReadCommandList.Add(dog, "AT+GTDOG?");
            ParseCommandTextList.Add(dog, new ParseAction(dog.ParseCommandText));
            GetUCList.Add("GTDOG", dog);

            pds = new GTPDS();
            pds.Dock = DockStyle.Fill;
            ReadCommandList.Add(pds, "AT+GTPDS?");
            ParseCommandTextList.Add(pds, new ParseAction(pds.ParseCommandText));
            GetUCList.Add("GTPDS", pds);

            hrm = new GTHRM();
            hrm.Dock = DockStyle.Fill;
            ReadCommandList.Add(hrm, "AT+GTHRM?");
            ParseCommandTextList.Add(hrm, new ParseAction(hrm.ParseCommandText));
            GetUCList.Add("GTHRM", hrm);


            //添加位置汇报功能命令组  GTFRI,GTFFC
            fri = new GTFRI();
            fri.Dock = DockStyle.Fill;
            ReadCommandList.Add(fri, "AT+GTFRI?");
            ParseCommandTextList.Add(fri, new ParseAction(fri.ParseCommandText));
            GetUCList.Add("GTFRI", fri);

            ffc = new GTFFC();
            ffc.Dock = DockStyle.Fill;
            ReadCommandList.Add(ffc, "AT+GTFFC?");
            ParseCommandTextList.Add(ffc, new ParseAction(ffc.ParseCommandText));
            GetUCList.Add("GTFFC", ffc);


            //添加报警功能命令组  GTTOW,GTGEO,GTPEO,GTRMD,GTSPD,GTBZA,GTSPA,GTSOS,GTIDL,GTSSR,GTHBM,GTTMP,GTGPJ,GTSIM,GTMON
            tow = new GTTOW();
            tow.Dock = DockStyle.Fill;
            ReadCommandList.Add(tow, "AT+GTTOW?");
            ParseCommandTextList.Add(tow, new ParseAction(tow.ParseCommandText));
            GetUCList.Add("GTTOW", tow);

            geo = new GTGEO();
            geo.Dock = DockStyle.Fill;
            ReadCommandList.Add(geo, "AT+GTGEO?");
            ParseCommandTextList.Add(geo, new ParseAction(geo.ParseCommandText));
            GetUCList.Add("GTGEO", geo);

            peo = new GTPEO();
            peo.Dock = DockStyle.Fill;
            ReadCommandList.Add(peo, "AT+GTPEO?");
            ParseCommandTextList.Add(peo, new ParseAction(peo.ParseCommandText));
            GetUCList.Add("GTPEO", peo);

            rmd = new GTRMD();
            rmd.Dock = DockStyle.Fill;
            ReadCommandList.Add(rmd, "AT+GTRMD?");
            ParseCommandTextList.Add(rmd, new ParseAction(rmd.ParseCommandText));
            GetUCList.Add("GTRMD", rmd);

            spd = new GTSPD();
            spd.Dock = DockStyle.Fill;
            ReadCommandList.Add(spd, "AT+GTSPD?");
            ParseCommandTextList.Add(spd, new ParseAction(spd.ParseCommandText));
            GetUCList.Add("GTSPD", spd);

            bza = new GTBZA();
            bza.Dock = DockStyle.Fill;
            ReadCommandList.Add(bza, "AT+GTBZA?");
            ParseCommandTextList.Add(bza, new ParseAction(bza.ParseCommandText));
            GetUCList.Add("GTBZA", bza);

            spa = new GTSPA();
            spa.Dock = DockStyle.Fill;
            ReadCommandList.Add(spa, "AT+GTSPA?");
            ParseCommandTextList.Add(spa, new ParseAction(spa.ParseCommandText));
            GetUCList.Add("GTSPA", spa);

            sos = new GTSOS();
            sos.Dock = DockStyle.Fill;
            ReadCommandList.Add(sos, "AT+GTSOS?");
            ParseCommandTextList.Add(sos, new ParseAction(sos.ParseCommandText));
            GetUCList.Add("GTSOS", sos);

            idl = new GTIDL();
            idl.Dock = DockStyle.Fill;
            ReadCommandList.Add(idl, "AT+GTIDL?");
            ParseCommandTextList.Add(idl, new ParseAction(idl.ParseCommandText));
            GetUCList.Add("GTIDL", idl);

            ssr = new GTSSR();
            ssr.Dock = DockStyle.Fill;
            ReadCommandList.Add(ssr, "AT+GTSSR?");
            ParseCommandTextList.Add(ssr, new ParseAction(ssr.ParseCommandText));
            GetUCList.Add("GTSSR", ssr);

            hbm = new GTHBM();
            hbm.Dock = DockStyle.Fill;
            ReadCommandList.Add(hbm, "AT+GTHBM?");
            ParseCommandTextList.Add(hbm, new ParseAction(hbm.ParseCommandText));
            GetUCList.Add("GTHBM", hbm);

            tmp = new GTTMP();
            tmp.Dock = DockStyle.Fill;
            ReadCommandList.Add(tmp, "AT+GTTMP?");
            ParseCommandTextList.Add(tmp, new ParseAction(tmp.ParseCommandText));
            GetUCList.Add("GTTMP", tmp);

            gpj = new GTGPJ();
            gpj.Dock = DockStyle.Fill;
            ReadCommandList.Add(gpj, "AT+GTGPJ?");
            ParseCommandTextList.Add(gpj, new ParseAction(gpj.ParseCommandText));
            GetUCList.Add("GTGPJ", gpj);

            sim = new GTSIM();
            sim.Dock = DockStyle.Fill;
            ReadCommandList.Add(sim, "AT+GTSIM?");
            ParseCommandTextList.Add(sim, new ParseAction(sim.ParseCommandText));
            GetUCList.Add("GTSIM", sim);

            mon = new GTMON();
            mon.Dock = DockStyle.Fill;
            ReadCommandList.Add(mon, "AT+GTMON?");
            ParseCommandTextList.Add(mon, new ParseAction(mon.ParseCommandText));
            GetUCList.Add("GTMON", mon);


            //添加IO功能命令组  GTOUT,GTEPS,GTDIS,GTIOB,GTAIS
            Out = new GTOUT();
            Out.Dock = DockStyle.Fill;
            ReadCommandList.Add(Out, "AT+GTOUT?");
            ParseCommandTextList.Add(Out, new ParseAction(Out.ParseCommandText));
            GetUCList.Add("GTOUT", Out);

            eps = new GTEPS();
            eps.Dock = DockStyle.Fill;
            ReadCommandList.Add(eps, "AT+GTEPS?");
            ParseCommandTextList.Add(eps, new ParseAction(eps.ParseCommandText));
            GetUCList.Add("GTEPS", eps);

            dis = new GTDIS();
            dis.Dock = DockStyle.Fill;
            ReadCommandList.Add(dis, "AT+GTDIS?");
            ParseCommandTextList.Add(dis, new ParseAction(dis.ParseCommandText));
            GetUCList.Add("GTDIS", dis);

            iob = new GTIOB();
            iob.Dock = DockStyle.Fill;
            ReadCommandList.Add(iob, "AT+GTIOB?");
            ParseCommandTextList.Add(iob, new ParseAction(iob.ParseCommandText));
            GetUCList.Add("GTIOB", iob);

            ais = new GTAIS();
            ais.Dock = DockStyle.Fill;
            ReadCommandList.Add(ais, "AT+GTAIS?");
            ParseCommandTextList.Add(ais, new ParseAction(ais.ParseCommandText));
            GetUCList.Add("GTAIS", ais);


            //添加串口功能命令组  GTURT,GTIDA,GTCAN,GTCLT,GTEFS,GTFSC,GTCMS,GTTAP,GTUFS,GTFTP,GTACD
            urt = new GTURT();
            urt.Dock = DockStyle.Fill;
            ReadCommandList.Add(urt, "AT+GTURT?");
            ParseCommandTextList.Add(urt, new ParseAction(urt.ParseCommandText));
            GetUCList.Add("GTURT", urt);

            ida = new GTIDA();
            ida.Dock = DockStyle.Fill;
            ReadCommandList.Add(ida, "AT+GTIDA?");
            ParseCommandTextList.Add(ida, new ParseAction(ida.ParseCommandText));
            GetUCList.Add("GTIDA", ida);

            can = new GTCAN();
            can.Dock = DockStyle.Fill;
            ReadCommandList.Add(can, "AT+GTCAN?");
            ParseCommandTextList.Add(can, new ParseAction(can.ParseCommandText));
            GetUCList.Add("GTCAN", can);

            clt = new GTCLT();
            clt.Dock = DockStyle.Fill;
            ReadCommandList.Add(clt, "AT+GTCLT?");
            ParseCommandTextList.Add(clt, new ParseAction(clt.ParseCommandText));
            GetUCList.Add("GTCLT", clt);

            efs = new GTEFS();
            efs.Dock = DockStyle.Fill;
            ReadCommandList.Add(efs, "AT+GTEFS?");
            ParseCommandTextList.Add(efs, new ParseAction(efs.ParseCommandText));
            GetUCList.Add("GTEFS", efs);

            fsc = new GTFSC();
            fsc.Dock = DockStyle.Fill;
            ReadCommandList.Add(fsc, "AT+GTFSC?");
            ParseCommandTextList.Add(fsc, new ParseAction(fsc.ParseCommandText));
            GetUCList.Add("GTFSC", fsc);

            cms = new GTCMS();
            cms.Dock = DockStyle.Fill;
            ReadCommandList.Add(cms, "AT+GTCMS?");
            ParseCommandTextList.Add(cms, new ParseAction(cms.ParseCommandText));
            GetUCList.Add("GTCMS", cms);

            tap = new GTTAP();
            tap.Dock = DockStyle.Fill;
            ReadCommandList.Add(tap, "AT+GTTAP?");
            ParseCommandTextList.Add(tap, new ParseAction(tap.ParseCommandText));
            GetUCList.Add("GTTAP", tap);

            ufs = new GTUFS();
            ufs.Dock = DockStyle.Fill;
            ReadCommandList.Add(ufs, "AT+GTUFS?");
            ParseCommandTextList.Add(ufs, new ParseAction(ufs.ParseCommandText));
            GetUCList.Add("GTUFS", ufs);

            ftp = new GTFTP();
            ftp.Dock = DockStyle.Fill;
            ReadCommandList.Add(ftp, "AT+GTFTP?");
            ParseCommandTextList.Add(ftp, new ParseAction(ftp.ParseCommandText));
            GetUCList.Add("GTFTP", ftp);

            acd = new GTACD();
            acd.Dock = DockStyle.Fill;
            ReadCommandList.Add(acd, "AT+GTACD?");
            ParseCommandTextList.Add(acd, new ParseAction(acd.ParseCommandText));
            GetUCList.Add("GTACD", acd);


            //添加其它功能命令组   GTRTO,GTDAT,GTWLT,GTGLM,GTHMC,GTCRA,GTUPC,GTCMD  GTUDF
            rto = new GTRTO();
            // rto gets a query string and a code lookup but no ParseCommandTextList entry.
            // ParseCommandTextList therefore has no key for rto, and an indexer lookup with it
            // throws KeyNotFoundException.
            rto.Dock = DockStyle.Fill;
            ReadCommandList.Add(rto, "AT+GTRTO?");
            GetUCList.Add("GTRTO", rto);

            hmc = new GTHMC();
            hmc.Dock = DockStyle.Fill;
            ReadCommandList.Add(hmc, "AT+GTHMC?");
            ParseCommandTextList.Add(hmc, new ParseAction(hmc.ParseCommandText));
            GetUCList.Add("GTHMC", hmc);

            wlt = new GTWLT();
            wlt.Dock = DockStyle.Fill;
            ReadCommandList.Add(wlt, "AT+GTWLT?");
            ParseCommandTextList.Add(wlt, new ParseAction(wlt.ParseCommandText));
            GetUCList.Add("GTWLT", wlt);

            glm = new GTGLM();
            glm.Dock = DockStyle.Fill;
            ReadCommandList.Add(glm, "AT+GTGLM?");
            ParseCommandTextList.Add(glm, new ParseAction(glm.ParseCommandText));
            GetUCList.Add("GTGLM", glm);

            // Like rto, dat is added to ReadCommandList and GetUCList only, so
            // ParseCommandTextList has no key for dat either.
            dat = new GTDAT();
            dat.Dock = DockStyle.Fill;
            ReadCommandList.Add(dat, "AT+GTDAT?");
            GetUCList.Add("GTDAT", dat);

            cra = new GTCRA();
            cra.Dock = DockStyle.Fill;
            ReadCommandList.Add(cra, "AT+GTCRA?");
            ParseCommandTextList.Add(cra, new ParseAction(cra.ParseCommandText));
            GetUCList.Add("GTCRA", cra);

            upc = new GTUPC();
            upc.Dock = DockStyle.Fill;
            ReadCommandList.Add(upc, "AT+GTUPC?");
            ParseCommandTextList.Add(upc, new ParseAction(upc.ParseCommandText));
            GetUCList.Add("GTUPC", upc);

            cmd = new GTCMD();
            cmd.Dock = DockStyle.Fill;
            ReadCommandList.Add(cmd, "AT+GTCMD?");
            ParseCommandTextList.Add(cmd, new ParseAction(cmd.ParseCommandText));
            GetUCList.Add("GTCMD", cmd);

            // udf is the last control entered in all three tables. The ParseCommandTextList keys
            // are ReadCommandList's keys minus rto and dat.
            udf = new GTUDF();
            udf.Dock = DockStyle.Fill;
            ReadCommandList.Add(udf, "AT+GTUDF?");
            ParseCommandTextList.Add(udf, new ParseAction(udf.ParseCommandText));
            GetUCList.Add("GTUDF", udf);

            fvr = new GTFVR();
            fvr.Dock = DockStyle.Fill;
            #endregion

            // Started last, once every table above is filled, so its ticks begin only after all
            // the controls exist.
            Savelog_Timer.Start();
        }
        //IP设定页面用界面赋值
        private void qss_ucNotify_Event(object sender, System.EventArgs e)
        {
            // Copies qss's values field by field into sri and bsi and ignores sender and e.
            // Setting SelectedIndex throws ArgumentOutOfRangeException for an index past the
            // target ComboBox's items, though -1 (no selection) is accepted. Each sri combo box
            // therefore needs at least as many items as its qss counterpart.
            sri.CB_REPORTMODE_GTSRI.SelectedIndex = qss.CB_REPORTMODE_GTQSS.SelectedIndex;
            sri.TB_MAINIP_GTSRI.Text = qss.TB_MAINIP_GTQSS.Text;
            sri.TB_BACKIP_GTSRI.Text = qss.TB_BACKIP_GTQSS.Text;
            sri.TB_SMSGATEWAY_GTSRI.Text = qss.TB_SMSGATEWAY_GTQSS.Text;
            // NumericUpDown.Value throws ArgumentOutOfRangeException when a value lies outside the
            // target's Minimum..Maximum, so each sri range must cover the qss one. A throw here
            // stops the copy partway, leaving the fields above already updated and those below
            // unchanged.
            sri.NUD_BACKPORT_GTSRI.Value = qss.NUD_BACKPORT_GTQSS.Value;
            sri.NUD_MAINPORT_GTSRI.Value = qss.NUD_MAINPORT_GTQSS.Value;
            sri.NUD_HEARTBEAT_GTSRI.Value = qss.NUD_HEARTBEAT_GTQSS.Value;
            sri.CB_BUFFERMODE_GTSRI.SelectedIndex = qss.CB_BUFFERMODE_GTQSS.SelectedIndex;
            sri.CB_PROTOCOLFORMATE_GTSRI.SelectedIndex = qss.CB_PROTOCOLFORMATE_GTQSS.SelectedIndex;
            sri.CB_SACKENABLE_GTSRI.SelectedIndex = qss.CB_SACKENABLE_GTQSS.SelectedIndex;
            sri.CHECK_SMSSACKENABLE.Checked = qss.CHECK_SMSACKENABLE_GTQSS.Checked;
            // The APN, user name and password go to bsi, not sri, so one qss notify updates both
            // controls. Text is copied as it stands, with no trimming or checks.
            bsi.TB_APN_GTBSI.Text = qss.TB_APN_GTQSS.Text;
            bsi.TB_USERNAME_GTBSI.Text = qss.TB_USERNAME_GTQSS.Text;
            bsi.TB_PASSWORD_GTBSI.Text = qss.TB_PASSWORD_GTQSS.Text;

        }
        #endregion
    }
}
