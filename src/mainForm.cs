/*
 * Main window of a device configuration tool that talks to the device over a serial port. This
 * part declares the form's state: a queue of ATCOMMAND objects, with a slot for the command in
 * progress and an error counter. It also holds dictionaries that tie each UserControl to a read
 * command or a ParseAction, strings that buffer log text for display and saving, and references to
 * the other windows and settings controls the form can show. The constructor builds the designer
 * controls first and only then sets the title, so its computed title replaces any text the
 * designer assigned.
 */
using System.Collections.Generic;
using System.ComponentModel;
using System.IO.Ports;
using System.Threading;
using System.Windows.Forms;
using BSE.Windows.Forms;
using Microsoft.Win32;
using MiroTor;
using MiroTor.AlarmSettings;
using MiroTor.DeviceConfiguration;
using MiroTor.IOApplication;
using MiroTor.OtherSettings;
using MiroTor.PositionRelatedReport;
using MiroTor.SerialPortApplication;
using MiroTor.ServerConnection;
using MiroTor.Welcome;

namespace MiroTor
{
    public partial class mainForm : Form
    {
        /// <summary>
        /// Three int codes 0, 1 and 2, followed by two separate codes 1 and 2. READ_ALL and
        /// PARSE_FROM_READ share the value 1, and WRITE_ALL and PARSE_FROM_LOCOL share 2, so an int
        /// holding one of them does not by itself tell which set it came from.
        /// </summary>
        private const int NO_ALL = 0;
        private const int READ_ALL = 1;
        private const int WRITE_ALL = 2;
        private const int PARSE_FROM_READ = 1;
        private const int PARSE_FROM_LOCOL = 2;
        public string COMKey = "";
        public Ini ini;
        public string QuickKey = "";
        /// <summary>
        /// Queue&lt;T&gt; is first-in-first-out, so commands leave in the order they were enqueued.
        /// Dequeue on an empty queue throws InvalidOperationException, so Count must be checked
        /// first.
        /// </summary>
        private Queue<ATCOMMAND> Queue_ATCs = new Queue<ATCOMMAND>();
        private UserControl usercontrol;
        /// <summary>
        /// Null until a command is assigned, as reference fields default to null, so code reading
        /// it must allow for that.
        /// </summary>
        private ATCOMMAND Executing_CMD;
        /// <summary>
        /// Starts at zero, the int default.
        /// </summary>
        private int Command_error_count;
        /// <summary>
        /// Keyed by the control instance itself, so each UserControl maps to at most one read
        /// string. Dictionary.Add with an existing key throws ArgumentException, while the indexer
        /// overwrites the old value.
        /// </summary>
        private Dictionary<UserControl, string> ReadCommandList = new Dictionary<UserControl, string>();
        public Dictionary<string, string> CommandTextList = new Dictionary<string, string>();
        public Dictionary<string, string> InitiCommandTextList = new Dictionary<string, string>();
        /// <summary>
        /// Like ReadCommandList, it holds one ParseAction per UserControl instance; being public,
        /// other classes can add to it directly.
        /// </summary>
        public Dictionary<UserControl, ParseAction> ParseCommandTextList = new Dictionary<UserControl, ParseAction>();
        public bool command_slowclock;
        public bool command_back;
        public int command_timeout;
        /// <summary>
        /// Lookup in the other direction, from a name to its UserControl; with the default
        /// comparer, string keys match case-sensitively.
        /// </summary>
        public Dictionary<string, UserControl> GetUCList = new Dictionary<string, UserControl>();
        public string log_save_path = "";
        /// <summary>
        /// Both log buffers start empty rather than null, so length checks and appends work before
        /// any text arrives.
        /// </summary>
        private string str_showlog = "";
        private string str_savelog = "";
        /// <summary>The port's thread appends to str_savelog while the save-log timer empties it.</summary>
        private readonly object savelog_lock = new object();
        private string str_temp = "";
        /// <summary>
        /// Both default to zero.
        /// </summary>
        private int operate_all_configuration;
        private int all_configuration_length;

        /// <summary>
        /// 初始化窗口类对象
        /// </summary>
        public COM com_form;
        /// <summary>
        /// These window and settings references stay null until something assigns them; the form
        /// only declares them here.
        /// </summary>
        public QuickSettingWizard wizard_form;
        public Options option_form;
        public About about_form;
        public RawComView rawcomview;
        //首次登陆--欢迎页面
        public BriDesc bd;//设备初始化配置信息
        //服务器连接设置
        public GTBSI bsi;//基站定位设置
        public GTSRI sri;//实时位置上报设置
        public GTQSS qss;//后台运动回传模式设置
        //设备配置
        public GTCFG cfg;//清除配置/查询配置
        public GTPIN pin;//SIM卡PIN码
        public GTDOG dog;//看门狗配置
        public GTTMA tma;//移动探测配置
        public GTOWH owh;//超低功耗状态下的唤醒设置
        public GTPDS pds;//位置上报指示代码
        public GTHRM hrm;//“VIN码”缓存功能更新
        //位置回传
        public GTFRI fri;//每次定位成功上传位置
        public GTFFC ffc;//定位失败额外寻呼参数
        //警报设置
        public GTGEO geo;//地理围栏
        public GTPEO peo;//GEO触发强制定位上报协议
        public GTTOW tow;//拖车警报
        public GTSPD spd;//超速警报
        public GTSOS sos;//紧急警报
        public GTRMD rmd;//拆卸警报
        public GTBZA bza;//碰撞警报
        public GTSPA spa;//急加减速警报
        public GTIDL idl;//怠速警报
        public GTHBM hbm;//疲劳驾驶配置
        public GTSSR ssr;//实时位置上报设置
        public GTTMP tmp;//超温警报
        public GTGPJ gpj;//gps反向干扰侦测
        public GTSIM sim;//sim卡拔出警报
        public GTMON mon;//语音监听
        //I/O应用
        public GTEPS eps;//外部供电电压警报
        public GTDIS dis;//输入开关值
        public GTOUT Out;//输出配置
        public GTIOB iob;//输入输出报告配置
        public GTAIS ais;//模拟电压检测与输入
        //串口模式
        public GTURT urt;//透传
        public GTIDA ida;//标识助手
        public GTCAN can;//CAN总线配置
        public GTCLT clt;//校内车辆追踪
        public GTEFS efs;//事件发送
        public GTFSC fsc;//固定上报内容配置
        public GTCMS cms;//远程控制
        public GTTAP tap;    //adas配置
        public GTUFS ufs;    //UFS单元状态上报命令
        public GTFTP ftp;    //FTP配置
        public GTACD acd;    //授权码
        //其他设置
        public GTRTO rto;//设备响应指令
        public GTDAT dat;//记录查询
        public GTWLT wlt;//历史数据补传控制
        public GTGLM glm;//定位模式
        public GTHMC hmc;//梅卡托坐标定位与通讯
        public GTCRA cra;//盗窃报警模式
        public GTUPC upc;//数据格式回显
        public GTCMD cmd;//AT命令格式
        public GTUDF udf;//用户自定义业务协议
        public GTFVR fvr;//版本切换配置

        private int listview_counter;
        private IContainer components;
        /// <summary>
        /// Public so other windows can open and configure the port. SerialPort raises DataReceived
        /// on a thread-pool thread, not the UI thread, so handlers must marshal to the form before
        /// touching controls; the lock on the save-log buffer exists for the same thread split.
        /// </summary>
        public SerialPort sp;
        private MenuStrip menuStrip1;
        private ToolStripMenuItem TSMI_START_MAINFORM;
        private ToolStripMenuItem TSMI_TOOL_MAINFORM;
        private ToolStripMenuItem TSMI_HELP_MAINFORM;
        private ToolStrip toolStrip1;
        private ToolStripButton TSB_COMSETTINGS_MAINFORM;
        private ToolStripButton TSB_OPERATION_MAINFORM;
        private ToolStripButton TSB_QUICKWIZARD_MAINFORM;
        /// <summary>
        /// Public, unlike the other toolbar buttons, so code outside this form can reach the
        /// connect button.
        /// </summary>
        public ToolStripButton TSB_CONNECT_MAINFORM;
        private StatusStrip statusStrip1;
        private ToolStripStatusLabel toolStripStatusLabel1;
        private SplitContainer splitContainer1;
        private TabControl tabControl1;
        private TabPage tabPage1;
        private ToolStripMenuItem TSMI_COMSETTINGS_MAIN;
        private ToolStripMenuItem TSMI_QUICKWIZARD_MAINFORM;
        private ToolStripMenuItem TSMI_OPERATION_MAINFORM;
        private ToolStripMenuItem TSMI_OPTION_MAINFORM;
        private ToolStripMenuItem TSMI_ABOUT_MAINFORM;
        private ToolStripDropDownButton TSDDB_READALL_MAINFORM;
        private ToolStripMenuItem TSMI_READFROMDEVICE_MAINFORM;
        private ToolStripMenuItem TSMI_READFROMLOCAL_MAINFORM;
        private OpenFileDialog openFileDialog1;
        private SaveFileDialog saveFileDialog1;
        private ListView LV_LOG_MAINFORM;
        private ColumnHeader columnHeader1;
        private ColumnHeader columnHeader2;
        private ColumnHeader columnHeader3;
        private ColumnHeader columnHeader4;
        private Panel panel7;
        private Panel panel2;
        public Panel panel5;
        private Panel panel3;
        public TextBox TB_SEND_MAINFORM;
        private Button BTN_SEND_MAINFORM;
        private Button BTN_READ_MAINFORM;
        private Panel panel6;
        private Panel panel8;
        private XPanderPanelList xPanderPanelList1;
        private XPanderPanel xPanderPanel1;
        private XPanderPanel xPanderPanel7;
        private XPanderPanel xPanderPanel6;
        private XPanderPanel xPanderPanel5;
        private XPanderPanel xPanderPanel4;
        private XPanderPanel xPanderPanel3;
        private XPanderPanel xPanderPanel2;
        private Panel panel9;
        private Panel panel10;
        private Panel panel11;
        private Panel panel12;
        private Panel panel13;
        private Panel panel14;
        private Panel panel15;
        private ToolStripButton TSB_SENDALL_MAINFORM;
        private ToolStripStatusLabel com_name;
        private ToolStripStatusLabel toolStripStatusLabel2;
        private ToolStripStatusLabel com_status;
        private ToolStripStatusLabel command_status;
        private ToolStripStatusLabel baud_rate;
        private ToolStripStatusLabel command_progress;
        private ContextMenuStrip contextMenuStrip1;
        private ToolStripMenuItem Item1;
        private ToolStripMenuItem Item2;
        private ToolStripMenuItem Item3;
        private ToolStripMenuItem Item4;
        private ToolStripMenuItem Item5;
        private SaveFileDialog saveFileDialog2;
        private LinkLabel LL_BriDesc;
        /// <summary>
        /// These three link labels are public while the other link labels are private, so other
        /// classes can reach them.
        /// </summary>
        public LinkLabel LL_GTQSS;
        public LinkLabel LL_GTSRI;
        public LinkLabel LL_GTBSI;
        private LinkLabel LL_GTTMA;
        private LinkLabel LL_GTPIN;
        private LinkLabel LL_GTHRM;
        private LinkLabel LL_GTPDS;
        private LinkLabel LL_GTOWH;
        private LinkLabel LL_GTDOG;
        private LinkLabel LL_GTCFG;
        private LinkLabel LL_GTFFC;
        private LinkLabel LL_GTFRI;
        private LinkLabel LL_GTRMD;
        private LinkLabel LL_GTSPA;
        private LinkLabel LL_GTBZA;
        private LinkLabel LL_GTSOS;
        private LinkLabel LL_GTPEO;
        private LinkLabel LL_GTSSR;
        private LinkLabel LL_GTIDL;
        private LinkLabel LL_GTTOW;
        private LinkLabel LL_GTHBM;
        private LinkLabel LL_GTSPD;
        private LinkLabel LL_GTGEO;
        private LinkLabel LL_GTIOB;
        private LinkLabel LL_GTDIS;
        private LinkLabel LL_GTOUT;
        private LinkLabel LL_GTURT;
        /// <summary>
        /// Written with the full namespace because System.Threading is also imported and declares
        /// its own Timer, which would make a bare Timer ambiguous. This Windows Forms timer raises
        /// Tick on the UI thread.
        /// </summary>
        private System.Windows.Forms.Timer Timeout_Timer;
        private LinkLabel LL_GTTMP;
        private LinkLabel LL_GTAIS;
        private LinkLabel LL_GTIDA;
        /// <summary>
        /// Same Windows Forms timer type, so its Tick also runs on the UI thread, a different
        /// thread from the port's receive handler.
        /// </summary>
        private System.Windows.Forms.Timer Savelog_Timer;
        public NotifyIcon notifyIcon1;
        private LinkLabel LL_GTSIM;
        private LinkLabel LL_GTFTP;
        private LinkLabel LL_GTTAP;
        private LinkLabel LL_GTCMS;
        private LinkLabel LL_GTFSC;
        private LinkLabel LL_GTEFS;
        private LinkLabel LL_GTEPS;
        private LinkLabel LL_GTGLM;
        private LinkLabel LL_GTDAT;
        private XPanderPanel xPanderPanel10;
        private Panel panel4;
        private LinkLabel LL_GTCFU;
        private LinkLabel LL_GTUFS;
        private LinkLabel LL_GTUPC;
        private XPanderPanel xPanderPanel8;
        private Panel panel16;
        private LinkLabel LL_GTUDF;
        private LinkLabel LL_GTCMD;
        private LinkLabel LL_GTWLT;
        private LinkLabel LL_GTRTO;
        private LinkLabel LL_GTHMC;
        private LinkLabel LL_GTCLT;
        private LinkLabel LL_GTCAN;
        private LinkLabel LL_GTCRA;
        private LinkLabel LL_GTGPJ;
        private LinkLabel LL_GTMON;
        private LinkLabel LL_GTFVR;
        private ToolStripDropDownButton TSB_SAVEALL_MAINFORM;
        private ToolStripMenuItem saToolStripMenuItem;
        private ToolStripMenuItem saveFVRConfigurationToolStripMenuItem;
        private LinkLabel LL_GTACD;
        private ToolStripStatusLabel LB_DEVINFO;

        public mainForm()
        {
            // Must run first: it creates every designer control, and those fields are null before
            // it returns.
            InitializeComponent();
            // The title is the two Program strings joined with no separator, so any spacing
            // between them must already be part of the strings.
            Text = Program.DEVICE_NAME + Program.TITLE;
        }
    }
}
