/*
 * Builds command lines for a family of remote-administration command-line tools from Windows Forms
 * controls, shows the result, runs it and streams its output into the form. Clicking a list-bar
 * item shows one tool panel and sets pstSelectedTool. From then on, any edit to a control in the
 * tool panels or the computer panel calls buildCmd. buildCmd refreshes that panel's enabled states
 * and asks runPsTools for sCommand and sParam, which the toolbar then runs through ProcessCaller,
 * cancels, or hands to the shortcut dialog. On load the settings come from fepstools.xml beside
 * the executable; closing the form writes them back, with the general password protected per
 * Windows user. The load order matters: the list bar must exist before the settings select an
 * item, and change handlers are attached only after the settings are applied.
 */
using System;
using System.Drawing;
using System.ComponentModel;
using System.IO;
using System.Security.Cryptography;
using System.Text;
using System.Windows.Forms;
using vbAccelerator.Components.ListBarControl;
using System.Data;

namespace fepstools_cs
{
	/// <summary>
	/// Main form of the PsTools frontend.
	/// </summary>
	public class frmPsTools : System.Windows.Forms.Form
	{
		// Constants forpstSelectedTool:
		private const int psexec = 1;
		private const int psfile = 2;
		private const int psgetsid = 3;
		private const int psinfo = 4;
		private const int pskill = 5;
		private const int pslist = 6;
		private const int psloggedon = 7;
		private const int psloglist = 8;
		private const int pspasswd = 9;
		private const int psservice = 10;
		private const int psshutdown = 11;
		/// <summary>
		/// No list-bar item and no panel Tag carries 12; suspend and resume are chosen with the
		/// radio buttons on the PsKill panel instead.
		/// </summary>
		private const int pssuspend = 12;

		/// <summary>
		/// Shared by btnBrowseForFile, btnBrowseForProgram and btnBrowseForLogFile; each handler
		/// copies FileName into its own text box only when the dialog returns OK.
		/// </summary>
		internal System.Windows.Forms.OpenFileDialog OpenFileDialog;
		/// <summary>
		/// Used only by btnEditFile_Click, when the computer-list path is blank and a new list file
		/// has to be created.
		/// </summary>
		internal System.Windows.Forms.SaveFileDialog SaveFileDialog;
		private System.Windows.Forms.MenuItem menuItem1;
		private System.Windows.Forms.MenuItem menuItem2;
		private System.Windows.Forms.MenuItem miSettings;
		private System.Windows.Forms.MenuItem menuItem4;
		private System.Windows.Forms.MenuItem menuItem5;
		private System.Windows.Forms.MainMenu mainMenu;
		private System.Windows.Forms.ImageList imlChooseTool;
		private System.Windows.Forms.Panel pnlPsService;
		private System.Windows.Forms.Panel pnlMain;
		private System.Windows.Forms.Panel pnlPsPasswd;
		private System.Windows.Forms.Label label31;
		private System.Windows.Forms.TextBox txtNewPassword;
		private System.Windows.Forms.Label label30;
		private System.Windows.Forms.TextBox txtPasswdUsername;
		private System.Windows.Forms.Panel pnlPsLogList;
		private System.Windows.Forms.Label label29;
		private System.Windows.Forms.ComboBox cbbLogType;
		private System.Windows.Forms.Button btnBrowseForLogFile;
		private System.Windows.Forms.TextBox txtLogFile;
		private System.Windows.Forms.Label label28;
		private System.Windows.Forms.Label label24;
		private System.Windows.Forms.ComboBox cbbSort;
		private System.Windows.Forms.GroupBox groupBox2;
		private System.Windows.Forms.TextBox txtFilterSource;
		private System.Windows.Forms.Label label27;
		private System.Windows.Forms.Label label25;
		private System.Windows.Forms.TextBox txtFilterTypes;
		private System.Windows.Forms.Label label26;
		private System.Windows.Forms.TextBox txtFilterIds;
		private System.Windows.Forms.NumericUpDown nShowLast;
		private System.Windows.Forms.RadioButton rbShowLastDays;
		private System.Windows.Forms.RadioButton rbShowLastNumber;
		private System.Windows.Forms.CheckBox cbShowExtendedData;
		private System.Windows.Forms.CheckBox cbClearEventLog;
		private System.Windows.Forms.Label label23;
		private System.Windows.Forms.TextBox txtLogListDelimiter;
		private System.Windows.Forms.CheckBox cbOneRecordPerLine;
		private System.Windows.Forms.Panel pnlPsLoggedOn;
		private System.Windows.Forms.Label label37;
		private System.Windows.Forms.Label label36;
		private System.Windows.Forms.TextBox txtLgdOnUsername;
		private System.Windows.Forms.TextBox txtLgdOnComputer;
		private System.Windows.Forms.CheckBox cbShowLocalOnly;
		private System.Windows.Forms.CheckBox cbDontShowLogonTimes;
		private System.Windows.Forms.Panel pnlPsList;
		private System.Windows.Forms.Label label22;
		private System.Windows.Forms.Label label21;
		private System.Windows.Forms.NumericUpDown nTaskManModeRefreshRate;
		private System.Windows.Forms.NumericUpDown nTaskManModeSeconds;
		private System.Windows.Forms.CheckBox cbTaskManMode;
		private System.Windows.Forms.CheckBox cbShowProcessTree;
		private System.Windows.Forms.CheckBox cbShowExtended;
		private System.Windows.Forms.CheckBox cbShowMemInfo;
		private System.Windows.Forms.CheckBox cbShowActiveThreads;
		private System.Windows.Forms.Label label19;
		private System.Windows.Forms.TextBox txtListProcessName;
		private System.Windows.Forms.TextBox txtListProcessId;
		private System.Windows.Forms.Label label20;
		private System.Windows.Forms.Panel pnlPsKill;
		private System.Windows.Forms.RadioButton rbActionResume;
		private System.Windows.Forms.Label label35;
		private System.Windows.Forms.RadioButton rbActionSuspend;
		private System.Windows.Forms.RadioButton rbActionKill;
		private System.Windows.Forms.Label label18;
		private System.Windows.Forms.TextBox txtKillProcessName;
		private System.Windows.Forms.TextBox txtKillProcessId;
		private System.Windows.Forms.Label label17;
		private System.Windows.Forms.Panel pnlPsInfo;
		private System.Windows.Forms.Label label16;
		private System.Windows.Forms.TextBox txtDelimeter;
		private System.Windows.Forms.CheckBox cbDumpCSV;
		private System.Windows.Forms.CheckBox cbShowDiskVolumeInfo;
		private System.Windows.Forms.CheckBox cbShowSoftware;
		private System.Windows.Forms.CheckBox cbShowHotfixes;
		private System.Windows.Forms.Panel pnlPsGetSid;
		private System.Windows.Forms.Label Label15;
		private System.Windows.Forms.TextBox txtSidAccount;
		private System.Windows.Forms.Panel pnlPsFile;
		internal System.Windows.Forms.GroupBox GroupBox3;
		internal System.Windows.Forms.Label Label5;
		internal System.Windows.Forms.Label Label4;
		internal System.Windows.Forms.CheckBox cbCloseFiles;
		internal System.Windows.Forms.TextBox txtPath;
		internal System.Windows.Forms.TextBox txtId;
		private System.Windows.Forms.Panel pnlPsExec;
		private System.Windows.Forms.GroupBox groupBox6;
		private System.Windows.Forms.TextBox txtProcessors;
		private System.Windows.Forms.Label label12;
		private System.Windows.Forms.Label label11;
		private System.Windows.Forms.ComboBox cbbPriority;
		private System.Windows.Forms.CheckBox cbDontWait;
		private System.Windows.Forms.GroupBox groupBox8;
		private System.Windows.Forms.CheckBox cbCopyProgram;
		private System.Windows.Forms.GroupBox groupBox7;
		private System.Windows.Forms.Label label14;
		private System.Windows.Forms.TextBox txtArguments;
		private System.Windows.Forms.Button btnBrowseForWorkingDir;
		private System.Windows.Forms.Label label10;
		private System.Windows.Forms.TextBox txtWorkingDirectory;
		private System.Windows.Forms.CheckBox cbInteractDesktop;
		private System.Windows.Forms.TextBox txtAccount;
		private System.Windows.Forms.CheckBox cbLoadAccountProfile;
		private System.Windows.Forms.CheckBox cbRunAsSystem;
		private System.Windows.Forms.Button btnBrowseForProgram;
		private System.Windows.Forms.Label label13;
		private System.Windows.Forms.TextBox txtProgram;
		private System.Windows.Forms.Panel pnlPsShutdown;
		internal System.Windows.Forms.Button btnAbortShutdown;
		internal System.Windows.Forms.Label Label6;
		internal System.Windows.Forms.ComboBox cbbAction;
		internal System.Windows.Forms.TextBox txtMessage;
		internal System.Windows.Forms.Label Label7;
		private System.Windows.Forms.GroupBox groupBox4;
		internal System.Windows.Forms.CheckBox cbForcedShutdown;
		internal System.Windows.Forms.CheckBox cbAllowAbort;
		internal System.Windows.Forms.GroupBox GroupBox1;
		private System.Windows.Forms.RadioButton rbCountDownTime;
		private System.Windows.Forms.RadioButton rbCountDownSeconds;
		internal System.Windows.Forms.Label Label9;
		internal System.Windows.Forms.Label Label8;
		internal System.Windows.Forms.DateTimePicker dtCountdown;
		internal System.Windows.Forms.NumericUpDown nCountdown;
		private System.Windows.Forms.Label label34;
		private System.Windows.Forms.ComboBox cbbSvcCommand;
		private System.Windows.Forms.Label label33;
		private System.Windows.Forms.ComboBox cbbStartupType;
		private System.Windows.Forms.Label label32;
		private System.Windows.Forms.TextBox txtServiceName;
		private System.Windows.Forms.RichTextBox txtExplainTool;
		private System.Windows.Forms.CheckBox cbForceCopy;
		private System.Windows.Forms.CheckBox cbCopyOnlyIfNewer;
		private System.Windows.Forms.DateTimePicker dtBeforeDate;
		private System.Windows.Forms.DateTimePicker dtAfterDate;
		private System.Windows.Forms.CheckBox cbShowBeforeDate;
		private System.Windows.Forms.CheckBox cbShowAfterDate;
		private System.Windows.Forms.ImageList imlToolBarMain;
		private System.Windows.Forms.Panel pnlToolBar;
		private System.Windows.Forms.ToolBar tbPsTools;
		/// <summary>
		/// Read-only display of the last command built by buildCmd, as command and parameters
		/// joined by one space. It sits in pnlToolBar, which AssignEventHandler never walks, so
		/// writing to it does not trigger another build.
		/// </summary>
		internal System.Windows.Forms.TextBox txtCommandLine;
		/// <summary>
		/// tbtnExec, tbtnCancel and tbtnCreateShortcut are buttons 0, 1 and 2 of tbPsTools in that
		/// order. The form logic handlers and tbPsTools_ButtonClick address them only by these
		/// indexes, so reordering them changes which button does what.
		/// </summary>
		private System.Windows.Forms.ToolBarButton tbtnExec;
		private System.Windows.Forms.ToolBarButton tbtnCancel;
		private System.Windows.Forms.ToolBar tbBorderTop;
		private System.Windows.Forms.ToolBar tbBorderBottom;
		private System.Windows.Forms.Panel pnlComputerContainer;
		private System.Windows.Forms.Panel pnlComputer;
		internal System.Windows.Forms.TextBox txtFile;
		internal System.Windows.Forms.CheckBox cbUseFile;
		internal System.Windows.Forms.Button btnEditFile;
		internal System.Windows.Forms.Button btnBrowseForFile;
		internal System.Windows.Forms.Label Label2;
		internal System.Windows.Forms.Label Label1;
		internal System.Windows.Forms.TextBox txtRemoteComputer;
		internal System.Windows.Forms.TextBox txtPassword;
		internal System.Windows.Forms.TextBox txtUsername;
		internal System.Windows.Forms.Label Label3;
		private System.Windows.Forms.Panel pnlListBarContainer;
		/// <summary>
		/// Holds one group whose item at index i stands for tool id i + 1. Both
		/// lbarChooseTool_ItemClicked and ReadSettings rely on this mapping.
		/// </summary>
		private vbAccelerator.Components.ListBarControl.ListBar lbarChooseTool;
		private System.Windows.Forms.ToolBarButton tbtnCreateShortcut;
		private System.Windows.Forms.Panel pnlOutputContainer;
		internal System.Windows.Forms.RichTextBox txtOutput;
		/// <summary>
		/// Hidden (Visible is false) and fed only with stderr text, which writeStdErrStreamInfo
		/// also copies into the visible txtOutput.
		/// </summary>
		private System.Windows.Forms.RichTextBox txtError;
		private System.Windows.Forms.GroupBox groupBox5;
		private System.Windows.Forms.Label label40;
		private System.Windows.Forms.Label label39;
		private System.Windows.Forms.Label label38;
		private System.Windows.Forms.ComboBox cbbQueryState;
		private System.Windows.Forms.ComboBox cbbQueryType;
		private System.Windows.Forms.TextBox txtQueryGroup;
		private System.Windows.Forms.FolderBrowserDialog folderBrowserDialog;
		private System.Windows.Forms.MenuItem menuItem3;
		/// <summary>
		/// Required designer variable.
		/// </summary>
		private System.ComponentModel.IContainer components;

		/// <summary>
		/// Turns control values into sCommand and sParam; it is created in frmPsTools_Load before
		/// the first buildCmd call needs it.
		/// </summary>
		private RunPsTools runPsTools;
		/// <summary>
		/// Keeps the most recent run so the Cancel button can reach it. It stays null until the
		/// first successful Run and is replaced by each later one.
		/// </summary>
		private ProcessCaller processCaller;

		/// <summary>
		/// Folder that Run prefixes to the command name; it comes from the General settings row,
		/// can be changed in the settings dialog, and is also given to the shortcut dialog.
		/// </summary>
		private string sPsToolsDir = "";
		/// <summary>
		/// bOpenLastUsedTab and LastUsedTab are filled only by ReadGeneralSettings; with these
		/// defaults ReadSettings opens the PsExec panel.
		/// </summary>
		private bool bOpenLastUsedTab = false;
		private int LastUsedTab = psexec;

		/// <summary>
		/// sCommand and sParam are out parameters of the runPsTools calls. They are rewritten by
		/// every buildCmd and by the abort handler, and read by the Execute and shortcut buttons.
		/// </summary>
		private string sCommand;
		private string sParam;

		/// <summary>
		/// Typed settings dataset; only the first row of each table is read or written here. The
		/// same instance is passed to every runPsTools call and to frmSettings.
		/// </summary>
		private fepstools dsSettings;


		/// <summary>
		/// One-based tool id using the constants above; it equals the Tag of the visible panel and
		/// the list-bar item index plus one. It is 0 until ReadSettings assigns it.
		/// </summary>
		private int pstSelectedTool;

		public frmPsTools()
		{
			//
			// Required for Windows Form Designer support
			//
			InitializeComponent();
		}

		/// <summary>
		/// Clean up any resources being used.
		/// </summary>
		protected override void Dispose( bool disposing )
		{
			// Owned components are released only on an explicit Dispose (disposing true), not from
			// finalization.
			if( disposing )
			{
				if(components != null)
				{
					components.Dispose();
				}
			}
			base.Dispose( disposing );
		}

		#region Windows Form Designer generated code
		/// <summary>
		/// Required method for Designer support - do not modify
		/// the contents of this method with the code editor.
		/// </summary>
		private void InitializeComponent()
		{
			this.components = new System.ComponentModel.Container();
			System.Resources.ResourceManager resources = new System.Resources.ResourceManager(typeof(frmPsTools));
			this.OpenFileDialog = new System.Windows.Forms.OpenFileDialog();
			this.SaveFileDialog = new System.Windows.Forms.SaveFileDialog();
			this.mainMenu = new System.Windows.Forms.MainMenu();
			this.menuItem1 = new System.Windows.Forms.MenuItem();
			this.miSettings = new System.Windows.Forms.MenuItem();
			this.menuItem3 = new System.Windows.Forms.MenuItem();
			this.menuItem2 = new System.Windows.Forms.MenuItem();
			this.menuItem4 = new System.Windows.Forms.MenuItem();
			this.menuItem5 = new System.Windows.Forms.MenuItem();
			this.imlChooseTool = new System.Windows.Forms.ImageList(this.components);
			this.pnlPsService = new System.Windows.Forms.Panel();
			this.groupBox5 = new System.Windows.Forms.GroupBox();
			this.cbbQueryState = new System.Windows.Forms.ComboBox();
			this.cbbQueryType = new System.Windows.Forms.ComboBox();
			this.txtQueryGroup = new System.Windows.Forms.TextBox();
			this.label40 = new System.Windows.Forms.Label();
			this.label39 = new System.Windows.Forms.Label();
			this.label38 = new System.Windows.Forms.Label();
			this.label34 = new System.Windows.Forms.Label();
			this.cbbSvcCommand = new System.Windows.Forms.ComboBox();
			this.label33 = new System.Windows.Forms.Label();
			this.cbbStartupType = new System.Windows.Forms.ComboBox();
			this.label32 = new System.Windows.Forms.Label();
			this.txtServiceName = new System.Windows.Forms.TextBox();
			this.pnlMain = new System.Windows.Forms.Panel();
			this.pnlPsShutdown = new System.Windows.Forms.Panel();
			this.btnAbortShutdown = new System.Windows.Forms.Button();
			this.Label6 = new System.Windows.Forms.Label();
			this.cbbAction = new System.Windows.Forms.ComboBox();
			this.txtMessage = new System.Windows.Forms.TextBox();
			this.groupBox4 = new System.Windows.Forms.GroupBox();
			this.cbForcedShutdown = new System.Windows.Forms.CheckBox();
			this.cbAllowAbort = new System.Windows.Forms.CheckBox();
			this.GroupBox1 = new System.Windows.Forms.GroupBox();
			this.rbCountDownTime = new System.Windows.Forms.RadioButton();
			this.rbCountDownSeconds = new System.Windows.Forms.RadioButton();
			this.Label9 = new System.Windows.Forms.Label();
			this.Label8 = new System.Windows.Forms.Label();
			this.dtCountdown = new System.Windows.Forms.DateTimePicker();
			this.nCountdown = new System.Windows.Forms.NumericUpDown();
			this.Label7 = new System.Windows.Forms.Label();
			this.pnlPsPasswd = new System.Windows.Forms.Panel();
			this.label31 = new System.Windows.Forms.Label();
			this.txtNewPassword = new System.Windows.Forms.TextBox();
			this.label30 = new System.Windows.Forms.Label();
			this.txtPasswdUsername = new System.Windows.Forms.TextBox();
			this.pnlPsLogList = new System.Windows.Forms.Panel();
			this.label29 = new System.Windows.Forms.Label();
			this.cbbLogType = new System.Windows.Forms.ComboBox();
			this.btnBrowseForLogFile = new System.Windows.Forms.Button();
			this.txtLogFile = new System.Windows.Forms.TextBox();
			this.label28 = new System.Windows.Forms.Label();
			this.label24 = new System.Windows.Forms.Label();
			this.cbbSort = new System.Windows.Forms.ComboBox();
			this.groupBox2 = new System.Windows.Forms.GroupBox();
			this.cbShowAfterDate = new System.Windows.Forms.CheckBox();
			this.cbShowBeforeDate = new System.Windows.Forms.CheckBox();
			this.dtAfterDate = new System.Windows.Forms.DateTimePicker();
			this.txtFilterSource = new System.Windows.Forms.TextBox();
			this.label27 = new System.Windows.Forms.Label();
			this.label25 = new System.Windows.Forms.Label();
			this.txtFilterTypes = new System.Windows.Forms.TextBox();
			this.label26 = new System.Windows.Forms.Label();
			this.txtFilterIds = new System.Windows.Forms.TextBox();
			this.nShowLast = new System.Windows.Forms.NumericUpDown();
			this.rbShowLastDays = new System.Windows.Forms.RadioButton();
			this.rbShowLastNumber = new System.Windows.Forms.RadioButton();
			this.dtBeforeDate = new System.Windows.Forms.DateTimePicker();
			this.cbShowExtendedData = new System.Windows.Forms.CheckBox();
			this.cbClearEventLog = new System.Windows.Forms.CheckBox();
			this.label23 = new System.Windows.Forms.Label();
			this.txtLogListDelimiter = new System.Windows.Forms.TextBox();
			this.cbOneRecordPerLine = new System.Windows.Forms.CheckBox();
			this.pnlPsLoggedOn = new System.Windows.Forms.Panel();
			this.label37 = new System.Windows.Forms.Label();
			this.label36 = new System.Windows.Forms.Label();
			this.txtLgdOnUsername = new System.Windows.Forms.TextBox();
			this.txtLgdOnComputer = new System.Windows.Forms.TextBox();
			this.cbShowLocalOnly = new System.Windows.Forms.CheckBox();
			this.cbDontShowLogonTimes = new System.Windows.Forms.CheckBox();
			this.pnlPsList = new System.Windows.Forms.Panel();
			this.label22 = new System.Windows.Forms.Label();
			this.label21 = new System.Windows.Forms.Label();
			this.nTaskManModeRefreshRate = new System.Windows.Forms.NumericUpDown();
			this.nTaskManModeSeconds = new System.Windows.Forms.NumericUpDown();
			this.cbTaskManMode = new System.Windows.Forms.CheckBox();
			this.cbShowProcessTree = new System.Windows.Forms.CheckBox();
			this.cbShowExtended = new System.Windows.Forms.CheckBox();
			this.cbShowMemInfo = new System.Windows.Forms.CheckBox();
			this.cbShowActiveThreads = new System.Windows.Forms.CheckBox();
			this.label19 = new System.Windows.Forms.Label();
			this.txtListProcessName = new System.Windows.Forms.TextBox();
			this.txtListProcessId = new System.Windows.Forms.TextBox();
			this.label20 = new System.Windows.Forms.Label();
			this.pnlPsKill = new System.Windows.Forms.Panel();
			this.rbActionResume = new System.Windows.Forms.RadioButton();
			this.label35 = new System.Windows.Forms.Label();
			this.rbActionSuspend = new System.Windows.Forms.RadioButton();
			this.rbActionKill = new System.Windows.Forms.RadioButton();
			this.label18 = new System.Windows.Forms.Label();
			this.txtKillProcessName = new System.Windows.Forms.TextBox();
			this.txtKillProcessId = new System.Windows.Forms.TextBox();
			this.label17 = new System.Windows.Forms.Label();
			this.pnlPsInfo = new System.Windows.Forms.Panel();
			this.label16 = new System.Windows.Forms.Label();
			this.txtDelimeter = new System.Windows.Forms.TextBox();
			this.cbDumpCSV = new System.Windows.Forms.CheckBox();
			this.cbShowDiskVolumeInfo = new System.Windows.Forms.CheckBox();
			this.cbShowSoftware = new System.Windows.Forms.CheckBox();
			this.cbShowHotfixes = new System.Windows.Forms.CheckBox();
			this.pnlPsGetSid = new System.Windows.Forms.Panel();
			this.Label15 = new System.Windows.Forms.Label();
			this.txtSidAccount = new System.Windows.Forms.TextBox();
			this.pnlPsFile = new System.Windows.Forms.Panel();
			this.GroupBox3 = new System.Windows.Forms.GroupBox();
			this.Label5 = new System.Windows.Forms.Label();
			this.Label4 = new System.Windows.Forms.Label();
			this.cbCloseFiles = new System.Windows.Forms.CheckBox();
			this.txtPath = new System.Windows.Forms.TextBox();
			this.txtId = new System.Windows.Forms.TextBox();
			this.pnlPsExec = new System.Windows.Forms.Panel();
			this.groupBox6 = new System.Windows.Forms.GroupBox();
			this.txtProcessors = new System.Windows.Forms.TextBox();
			this.label12 = new System.Windows.Forms.Label();
			this.label11 = new System.Windows.Forms.Label();
			this.cbbPriority = new System.Windows.Forms.ComboBox();
			this.cbDontWait = new System.Windows.Forms.CheckBox();
			this.groupBox8 = new System.Windows.Forms.GroupBox();
			this.cbCopyOnlyIfNewer = new System.Windows.Forms.CheckBox();
			this.cbForceCopy = new System.Windows.Forms.CheckBox();
			this.cbCopyProgram = new System.Windows.Forms.CheckBox();
			this.groupBox7 = new System.Windows.Forms.GroupBox();
			this.label14 = new System.Windows.Forms.Label();
			this.txtArguments = new System.Windows.Forms.TextBox();
			this.btnBrowseForWorkingDir = new System.Windows.Forms.Button();
			this.label10 = new System.Windows.Forms.Label();
			this.txtWorkingDirectory = new System.Windows.Forms.TextBox();
			this.cbInteractDesktop = new System.Windows.Forms.CheckBox();
			this.txtAccount = new System.Windows.Forms.TextBox();
			this.cbLoadAccountProfile = new System.Windows.Forms.CheckBox();
			this.cbRunAsSystem = new System.Windows.Forms.CheckBox();
			this.btnBrowseForProgram = new System.Windows.Forms.Button();
			this.label13 = new System.Windows.Forms.Label();
			this.txtProgram = new System.Windows.Forms.TextBox();
			this.txtExplainTool = new System.Windows.Forms.RichTextBox();
			this.imlToolBarMain = new System.Windows.Forms.ImageList(this.components);
			this.pnlToolBar = new System.Windows.Forms.Panel();
			this.tbBorderBottom = new System.Windows.Forms.ToolBar();
			this.txtCommandLine = new System.Windows.Forms.TextBox();
			this.tbPsTools = new System.Windows.Forms.ToolBar();
			this.tbtnExec = new System.Windows.Forms.ToolBarButton();
			this.tbtnCancel = new System.Windows.Forms.ToolBarButton();
			this.tbtnCreateShortcut = new System.Windows.Forms.ToolBarButton();
			this.tbBorderTop = new System.Windows.Forms.ToolBar();
			this.pnlComputerContainer = new System.Windows.Forms.Panel();
			this.pnlComputer = new System.Windows.Forms.Panel();
			this.txtFile = new System.Windows.Forms.TextBox();
			this.cbUseFile = new System.Windows.Forms.CheckBox();
			this.btnEditFile = new System.Windows.Forms.Button();
			this.btnBrowseForFile = new System.Windows.Forms.Button();
			this.Label2 = new System.Windows.Forms.Label();
			this.Label1 = new System.Windows.Forms.Label();
			this.txtRemoteComputer = new System.Windows.Forms.TextBox();
			this.txtPassword = new System.Windows.Forms.TextBox();
			this.txtUsername = new System.Windows.Forms.TextBox();
			this.Label3 = new System.Windows.Forms.Label();
			this.pnlListBarContainer = new System.Windows.Forms.Panel();
			this.lbarChooseTool = new vbAccelerator.Components.ListBarControl.ListBar();
			this.pnlOutputContainer = new System.Windows.Forms.Panel();
			this.txtOutput = new System.Windows.Forms.RichTextBox();
			this.txtError = new System.Windows.Forms.RichTextBox();
			this.folderBrowserDialog = new System.Windows.Forms.FolderBrowserDialog();
			this.pnlPsService.SuspendLayout();
			this.groupBox5.SuspendLayout();
			this.pnlMain.SuspendLayout();
			this.pnlPsShutdown.SuspendLayout();
			this.groupBox4.SuspendLayout();
			this.GroupBox1.SuspendLayout();
			((System.ComponentModel.ISupportInitialize)(this.nCountdown)).BeginInit();
			this.pnlPsPasswd.SuspendLayout();
			this.pnlPsLogList.SuspendLayout();
			this.groupBox2.SuspendLayout();
			((System.ComponentModel.ISupportInitialize)(this.nShowLast)).BeginInit();
			this.pnlPsLoggedOn.SuspendLayout();
			this.pnlPsList.SuspendLayout();
			((System.ComponentModel.ISupportInitialize)(this.nTaskManModeRefreshRate)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.nTaskManModeSeconds)).BeginInit();
			this.pnlPsKill.SuspendLayout();
			this.pnlPsInfo.SuspendLayout();
			this.pnlPsGetSid.SuspendLayout();
			this.pnlPsFile.SuspendLayout();
			this.GroupBox3.SuspendLayout();
			this.pnlPsExec.SuspendLayout();
			this.groupBox6.SuspendLayout();
			this.groupBox8.SuspendLayout();
			this.groupBox7.SuspendLayout();
			this.pnlToolBar.SuspendLayout();
			this.pnlComputerContainer.SuspendLayout();
			this.pnlComputer.SuspendLayout();
			this.pnlListBarContainer.SuspendLayout();
			this.pnlOutputContainer.SuspendLayout();
			this.SuspendLayout();
			// 
			// mainMenu
			// 
			this.mainMenu.MenuItems.AddRange(new System.Windows.Forms.MenuItem[] {
																						this.menuItem1,
																						this.menuItem4});
			// 
			// menuItem1
			// 
			this.menuItem1.Index = 0;
			this.menuItem1.MenuItems.AddRange(new System.Windows.Forms.MenuItem[] {
																					  this.miSettings,
																					  this.menuItem3,
																					  this.menuItem2});
			this.menuItem1.Text = "&File";
			// 
			// miSettings
			// 
			this.miSettings.Index = 0;
			this.miSettings.Text = "&Settings";
			this.miSettings.Click += new System.EventHandler(this.miSettings_Click);
			// 
			// menuItem3
			// 
			this.menuItem3.Index = 1;
			this.menuItem3.Text = "-";
			// 
			// menuItem2
			// 
			this.menuItem2.Index = 2;
			this.menuItem2.Text = "&Close";
			this.menuItem2.Click += new System.EventHandler(this.menuItem2_Click);
			// 
			// menuItem4
			// 
			this.menuItem4.Index = 1;
			this.menuItem4.MenuItems.AddRange(new System.Windows.Forms.MenuItem[] {
																					  this.menuItem5});
			this.menuItem4.Text = "&Help";
			// 
			// menuItem5
			// 
			this.menuItem5.Index = 0;
			this.menuItem5.Text = "&About";
			this.menuItem5.Click += new System.EventHandler(this.menuItem5_Click);
			// 
			// imlChooseTool
			// 
			this.imlChooseTool.ColorDepth = System.Windows.Forms.ColorDepth.Depth32Bit;
			this.imlChooseTool.ImageSize = new System.Drawing.Size(32, 32);
			this.imlChooseTool.ImageStream = ((System.Windows.Forms.ImageListStreamer)(resources.GetObject("imlChooseTool.ImageStream")));
			this.imlChooseTool.TransparentColor = System.Drawing.Color.Transparent;
			// 
			// pnlPsService
			// 
			this.pnlPsService.Controls.AddRange(new System.Windows.Forms.Control[] {
																					   this.groupBox5,
																					   this.label34,
																					   this.cbbSvcCommand,
																					   this.label33,
																					   this.cbbStartupType,
																					   this.label32,
																					   this.txtServiceName});
			this.pnlPsService.Dock = System.Windows.Forms.DockStyle.Fill;
			this.pnlPsService.ImeMode = System.Windows.Forms.ImeMode.NoControl;
			this.pnlPsService.Location = new System.Drawing.Point(4, 4);
			this.pnlPsService.Name = "pnlPsService";
			this.pnlPsService.Size = new System.Drawing.Size(611, 204);
			this.pnlPsService.TabIndex = 44;
			this.pnlPsService.Tag = "10";
			// 
			// groupBox5
			// 
			this.groupBox5.Controls.AddRange(new System.Windows.Forms.Control[] {
																					this.cbbQueryState,
																					this.cbbQueryType,
																					this.txtQueryGroup,
																					this.label40,
																					this.label39,
																					this.label38});
			this.groupBox5.FlatStyle = System.Windows.Forms.FlatStyle.System;
			this.groupBox5.Location = new System.Drawing.Point(328, 8);
			this.groupBox5.Name = "groupBox5";
			this.groupBox5.Size = new System.Drawing.Size(272, 128);
			this.groupBox5.TabIndex = 28;
			this.groupBox5.TabStop = false;
			this.groupBox5.Text = "Query";
			// 
			// cbbQueryState
			// 
			this.cbbQueryState.Items.AddRange(new object[] {
															   "Active",
															   "Inactive",
															   "All"});
			this.cbbQueryState.Location = new System.Drawing.Point(56, 88);
			this.cbbQueryState.Name = "cbbQueryState";
			this.cbbQueryState.Size = new System.Drawing.Size(121, 21);
			this.cbbQueryState.TabIndex = 1005;
			// 
			// cbbQueryType
			// 
			this.cbbQueryType.Items.AddRange(new object[] {
															  "Driver",
															  "Service",
															  "All"});
			this.cbbQueryType.Location = new System.Drawing.Point(56, 56);
			this.cbbQueryType.Name = "cbbQueryType";
			this.cbbQueryType.Size = new System.Drawing.Size(121, 21);
			this.cbbQueryType.TabIndex = 1004;
			// 
			// txtQueryGroup
			// 
			this.txtQueryGroup.Location = new System.Drawing.Point(56, 24);
			this.txtQueryGroup.Name = "txtQueryGroup";
			this.txtQueryGroup.Size = new System.Drawing.Size(200, 20);
			this.txtQueryGroup.TabIndex = 1003;
			this.txtQueryGroup.Text = "";
			// 
			// label40
			// 
			this.label40.FlatStyle = System.Windows.Forms.FlatStyle.System;
			this.label40.Location = new System.Drawing.Point(8, 88);
			this.label40.Name = "label40";
			this.label40.Size = new System.Drawing.Size(40, 16);
			this.label40.TabIndex = 30;
			this.label40.Text = "State:";
			// 
			// label39
			// 
			this.label39.FlatStyle = System.Windows.Forms.FlatStyle.System;
			this.label39.Location = new System.Drawing.Point(8, 56);
			this.label39.Name = "label39";
			this.label39.Size = new System.Drawing.Size(40, 16);
			this.label39.TabIndex = 29;
			this.label39.Text = "Type:";
			// 
			// label38
			// 
			this.label38.FlatStyle = System.Windows.Forms.FlatStyle.System;
			this.label38.Location = new System.Drawing.Point(8, 24);
			this.label38.Name = "label38";
			this.label38.Size = new System.Drawing.Size(40, 16);
			this.label38.TabIndex = 28;
			this.label38.Text = "Group:";
			// 
			// label34
			// 
			this.label34.FlatStyle = System.Windows.Forms.FlatStyle.System;
			this.label34.Location = new System.Drawing.Point(40, 56);
			this.label34.Name = "label34";
			this.label34.Size = new System.Drawing.Size(64, 16);
			this.label34.TabIndex = 21;
			this.label34.Text = "Command:";
			// 
			// cbbSvcCommand
			// 
			this.cbbSvcCommand.Items.AddRange(new object[] {
															   "Stop",
															   "Start",
															   "Restart",
															   "Pause",
															   "Resume",
															   "Find",
															   "Show Status",
															   "Show Configuration",
															   "Show Dependencies",
															   "Set Startup type"});
			this.cbbSvcCommand.Location = new System.Drawing.Point(104, 56);
			this.cbbSvcCommand.Name = "cbbSvcCommand";
			this.cbbSvcCommand.Size = new System.Drawing.Size(121, 21);
			this.cbbSvcCommand.TabIndex = 1001;
			this.cbbSvcCommand.TextChanged += new System.EventHandler(this.HandlePsServiceFormLogic);
			// 
			// label33
			// 
			this.label33.FlatStyle = System.Windows.Forms.FlatStyle.System;
			this.label33.Location = new System.Drawing.Point(24, 88);
			this.label33.Name = "label33";
			this.label33.Size = new System.Drawing.Size(72, 16);
			this.label33.TabIndex = 19;
			this.label33.Text = "Startup type:";
			// 
			// cbbStartupType
			// 
			this.cbbStartupType.Items.AddRange(new object[] {
																"Automatic",
																"Manual",
																"Disabled"});
			this.cbbStartupType.Location = new System.Drawing.Point(104, 88);
			this.cbbStartupType.Name = "cbbStartupType";
			this.cbbStartupType.Size = new System.Drawing.Size(121, 21);
			this.cbbStartupType.TabIndex = 1002;
			// 
			// label32
			// 
			this.label32.FlatStyle = System.Windows.Forms.FlatStyle.System;
			this.label32.Location = new System.Drawing.Point(16, 16);
			this.label32.Name = "label32";
			this.label32.Size = new System.Drawing.Size(80, 16);
			this.label32.TabIndex = 17;
			this.label32.Text = "Service name:";
			// 
			// txtServiceName
			// 
			this.txtServiceName.Location = new System.Drawing.Point(104, 16);
			this.txtServiceName.Name = "txtServiceName";
			this.txtServiceName.Size = new System.Drawing.Size(192, 20);
			this.txtServiceName.TabIndex = 1000;
			this.txtServiceName.Text = "";
			// 
			// pnlMain
			// 
			this.pnlMain.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
			this.pnlMain.Controls.AddRange(new System.Windows.Forms.Control[] {
																				  this.pnlPsLogList,
																				  this.pnlPsShutdown,
																				  this.pnlPsService,
																				  this.pnlPsPasswd,
																				  this.pnlPsLoggedOn,
																				  this.pnlPsList,
																				  this.pnlPsKill,
																				  this.pnlPsInfo,
																				  this.pnlPsGetSid,
																				  this.pnlPsFile,
																				  this.pnlPsExec});
			this.pnlMain.Dock = System.Windows.Forms.DockStyle.Top;
			this.pnlMain.DockPadding.All = 4;
			this.pnlMain.Location = new System.Drawing.Point(152, 152);
			this.pnlMain.Name = "pnlMain";
			this.pnlMain.Size = new System.Drawing.Size(623, 216);
			this.pnlMain.TabIndex = 35;
			// 
			// pnlPsShutdown
			// 
			this.pnlPsShutdown.Controls.AddRange(new System.Windows.Forms.Control[] {
																						this.btnAbortShutdown,
																						this.Label6,
																						this.cbbAction,
																						this.txtMessage,
																						this.groupBox4});
			this.pnlPsShutdown.Dock = System.Windows.Forms.DockStyle.Fill;
			this.pnlPsShutdown.ImeMode = System.Windows.Forms.ImeMode.NoControl;
			this.pnlPsShutdown.Location = new System.Drawing.Point(4, 4);
			this.pnlPsShutdown.Name = "pnlPsShutdown";
			this.pnlPsShutdown.Size = new System.Drawing.Size(611, 204);
			this.pnlPsShutdown.TabIndex = 56;
			this.pnlPsShutdown.Tag = "11";
			// 
			// btnAbortShutdown
			// 
			this.btnAbortShutdown.FlatStyle = System.Windows.Forms.FlatStyle.System;
			this.btnAbortShutdown.Location = new System.Drawing.Point(518, 22);
			this.btnAbortShutdown.Name = "btnAbortShutdown";
			this.btnAbortShutdown.Size = new System.Drawing.Size(75, 32);
			this.btnAbortShutdown.TabIndex = 1108;
			this.btnAbortShutdown.Text = "Abort";
			this.btnAbortShutdown.Click += new System.EventHandler(this.btnAbortShutdown_Click);
			// 
			// Label6
			// 
			this.Label6.FlatStyle = System.Windows.Forms.FlatStyle.System;
			this.Label6.Location = new System.Drawing.Point(22, 22);
			this.Label6.Name = "Label6";
			this.Label6.Size = new System.Drawing.Size(40, 16);
			this.Label6.TabIndex = 23;
			this.Label6.Text = "Action:";
			// 
			// cbbAction
			// 
			this.cbbAction.Items.AddRange(new object[] {
														   "Shutdown",
														   "Reboot",
														   "Hibernate",
														   "Poweroff",
														   "Logoff",
														   "Lock"});
			this.cbbAction.Location = new System.Drawing.Point(22, 38);
			this.cbbAction.Name = "cbbAction";
			this.cbbAction.Size = new System.Drawing.Size(120, 21);
			this.cbbAction.TabIndex = 1100;
			this.cbbAction.Text = "Shutdown";
			this.cbbAction.TextChanged += new System.EventHandler(this.HandlePsShutdownFormLogic);
			// 
			// txtMessage
			// 
			this.txtMessage.Location = new System.Drawing.Point(20, 166);
			this.txtMessage.Name = "txtMessage";
			this.txtMessage.Size = new System.Drawing.Size(576, 20);
			this.txtMessage.TabIndex = 1107;
			this.txtMessage.Text = "";
			// 
			// groupBox4
			// 
			this.groupBox4.Controls.AddRange(new System.Windows.Forms.Control[] {
																					this.cbForcedShutdown,
																					this.cbAllowAbort,
																					this.GroupBox1,
																					this.Label7});
			this.groupBox4.FlatStyle = System.Windows.Forms.FlatStyle.System;
			this.groupBox4.Location = new System.Drawing.Point(6, 6);
			this.groupBox4.Name = "groupBox4";
			this.groupBox4.Size = new System.Drawing.Size(600, 192);
			this.groupBox4.TabIndex = 25;
			this.groupBox4.TabStop = false;
			// 
			// cbForcedShutdown
			// 
			this.cbForcedShutdown.FlatStyle = System.Windows.Forms.FlatStyle.System;
			this.cbForcedShutdown.Location = new System.Drawing.Point(16, 72);
			this.cbForcedShutdown.Name = "cbForcedShutdown";
			this.cbForcedShutdown.Size = new System.Drawing.Size(112, 24);
			this.cbForcedShutdown.TabIndex = 1101;
			this.cbForcedShutdown.Text = "Forced shutdown";
			// 
			// cbAllowAbort
			// 
			this.cbAllowAbort.FlatStyle = System.Windows.Forms.FlatStyle.System;
			this.cbAllowAbort.Location = new System.Drawing.Point(16, 96);
			this.cbAllowAbort.Name = "cbAllowAbort";
			this.cbAllowAbort.TabIndex = 1102;
			this.cbAllowAbort.Text = "Allow abort";
			// 
			// GroupBox1
			// 
			this.GroupBox1.Controls.AddRange(new System.Windows.Forms.Control[] {
																					this.rbCountDownTime,
																					this.rbCountDownSeconds,
																					this.Label9,
																					this.Label8,
																					this.dtCountdown,
																					this.nCountdown});
			this.GroupBox1.FlatStyle = System.Windows.Forms.FlatStyle.System;
			this.GroupBox1.Location = new System.Drawing.Point(192, 16);
			this.GroupBox1.Name = "GroupBox1";
			this.GroupBox1.Size = new System.Drawing.Size(184, 88);
			this.GroupBox1.TabIndex = 15;
			this.GroupBox1.TabStop = false;
			this.GroupBox1.Text = "Countdown";
			// 
			// rbCountDownTime
			// 
			this.rbCountDownTime.AutoCheck = false;
			this.rbCountDownTime.Location = new System.Drawing.Point(14, 56);
			this.rbCountDownTime.Name = "rbCountDownTime";
			this.rbCountDownTime.Size = new System.Drawing.Size(16, 16);
			this.rbCountDownTime.TabIndex = 1105;
			this.rbCountDownTime.Click += new System.EventHandler(this.rbCountDownTime_Click);
			this.rbCountDownTime.CheckedChanged += new System.EventHandler(this.HandlePsShutdownFormLogic);
			// 
			// rbCountDownSeconds
			// 
			this.rbCountDownSeconds.AutoCheck = false;
			this.rbCountDownSeconds.Checked = true;
			this.rbCountDownSeconds.Location = new System.Drawing.Point(14, 24);
			this.rbCountDownSeconds.Name = "rbCountDownSeconds";
			this.rbCountDownSeconds.Size = new System.Drawing.Size(16, 16);
			this.rbCountDownSeconds.TabIndex = 1103;
			this.rbCountDownSeconds.TabStop = true;
			this.rbCountDownSeconds.Click += new System.EventHandler(this.rbCountDownSeconds_Click);
			this.rbCountDownSeconds.CheckedChanged += new System.EventHandler(this.HandlePsShutdownFormLogic);
			// 
			// Label9
			// 
			this.Label9.FlatStyle = System.Windows.Forms.FlatStyle.System;
			this.Label9.Location = new System.Drawing.Point(48, 56);
			this.Label9.Name = "Label9";
			this.Label9.Size = new System.Drawing.Size(48, 16);
			this.Label9.TabIndex = 18;
			this.Label9.Text = "Time:";
			// 
			// Label8
			// 
			this.Label8.FlatStyle = System.Windows.Forms.FlatStyle.System;
			this.Label8.Location = new System.Drawing.Point(48, 24);
			this.Label8.Name = "Label8";
			this.Label8.Size = new System.Drawing.Size(48, 16);
			this.Label8.TabIndex = 17;
			this.Label8.Text = "Seconds:";
			// 
			// dtCountdown
			// 
			this.dtCountdown.Format = System.Windows.Forms.DateTimePickerFormat.Time;
			this.dtCountdown.Location = new System.Drawing.Point(104, 56);
			this.dtCountdown.Name = "dtCountdown";
			this.dtCountdown.ShowUpDown = true;
			this.dtCountdown.Size = new System.Drawing.Size(72, 20);
			this.dtCountdown.TabIndex = 1106;
			// 
			// nCountdown
			// 
			this.nCountdown.Location = new System.Drawing.Point(104, 24);
			this.nCountdown.Maximum = new System.Decimal(new int[] {
																	   999,
																	   0,
																	   0,
																	   0});
			this.nCountdown.Name = "nCountdown";
			this.nCountdown.Size = new System.Drawing.Size(48, 20);
			this.nCountdown.TabIndex = 1104;
			this.nCountdown.Value = new System.Decimal(new int[] {
																	 20,
																	 0,
																	 0,
																	 0});
			// 
			// Label7
			// 
			this.Label7.FlatStyle = System.Windows.Forms.FlatStyle.System;
			this.Label7.Location = new System.Drawing.Point(16, 144);
			this.Label7.Name = "Label7";
			this.Label7.Size = new System.Drawing.Size(56, 14);
			this.Label7.TabIndex = 20;
			this.Label7.Text = "Message:";
			// 
			// pnlPsPasswd
			// 
			this.pnlPsPasswd.Controls.AddRange(new System.Windows.Forms.Control[] {
																					  this.label31,
																					  this.txtNewPassword,
																					  this.label30,
																					  this.txtPasswdUsername});
			this.pnlPsPasswd.Dock = System.Windows.Forms.DockStyle.Fill;
			this.pnlPsPasswd.ImeMode = System.Windows.Forms.ImeMode.NoControl;
			this.pnlPsPasswd.Location = new System.Drawing.Point(4, 4);
			this.pnlPsPasswd.Name = "pnlPsPasswd";
			this.pnlPsPasswd.Size = new System.Drawing.Size(611, 204);
			this.pnlPsPasswd.TabIndex = 54;
			this.pnlPsPasswd.Tag = "9";
			// 
			// label31
			// 
			this.label31.FlatStyle = System.Windows.Forms.FlatStyle.System;
			this.label31.Location = new System.Drawing.Point(16, 48);
			this.label31.Name = "label31";
			this.label31.Size = new System.Drawing.Size(88, 16);
			this.label31.TabIndex = 7;
			this.label31.Text = "New Password:";
			// 
			// txtNewPassword
			// 
			this.txtNewPassword.Location = new System.Drawing.Point(104, 48);
			this.txtNewPassword.Name = "txtNewPassword";
			this.txtNewPassword.PasswordChar = '*';
			this.txtNewPassword.Size = new System.Drawing.Size(192, 20);
			this.txtNewPassword.TabIndex = 901;
			this.txtNewPassword.Text = "";
			// 
			// label30
			// 
			this.label30.FlatStyle = System.Windows.Forms.FlatStyle.System;
			this.label30.Location = new System.Drawing.Point(16, 16);
			this.label30.Name = "label30";
			this.label30.Size = new System.Drawing.Size(64, 23);
			this.label30.TabIndex = 5;
			this.label30.Text = "Username:";
			// 
			// txtPasswdUsername
			// 
			this.txtPasswdUsername.Location = new System.Drawing.Point(104, 16);
			this.txtPasswdUsername.Name = "txtPasswdUsername";
			this.txtPasswdUsername.Size = new System.Drawing.Size(192, 20);
			this.txtPasswdUsername.TabIndex = 900;
			this.txtPasswdUsername.Text = "";
			this.txtPasswdUsername.TextChanged += new System.EventHandler(this.HandlePsPasswdFormLogic);
			// 
			// pnlPsLogList
			// 
			this.pnlPsLogList.Controls.AddRange(new System.Windows.Forms.Control[] {
																					   this.label29,
																					   this.cbbLogType,
																					   this.btnBrowseForLogFile,
																					   this.txtLogFile,
																					   this.label28,
																					   this.label24,
																					   this.cbbSort,
																					   this.groupBox2,
																					   this.cbShowExtendedData,
																					   this.cbClearEventLog,
																					   this.label23,
																					   this.txtLogListDelimiter,
																					   this.cbOneRecordPerLine});
			this.pnlPsLogList.Dock = System.Windows.Forms.DockStyle.Fill;
			this.pnlPsLogList.ImeMode = System.Windows.Forms.ImeMode.NoControl;
			this.pnlPsLogList.Location = new System.Drawing.Point(4, 4);
			this.pnlPsLogList.Name = "pnlPsLogList";
			this.pnlPsLogList.Size = new System.Drawing.Size(611, 204);
			this.pnlPsLogList.TabIndex = 53;
			this.pnlPsLogList.Tag = "8";
			// 
			// label29
			// 
			this.label29.FlatStyle = System.Windows.Forms.FlatStyle.System;
			this.label29.Location = new System.Drawing.Point(10, 14);
			this.label29.Name = "label29";
			this.label29.Size = new System.Drawing.Size(56, 16);
			this.label29.TabIndex = 29;
			this.label29.Text = "Event log:";
			// 
			// cbbLogType
			// 
			this.cbbLogType.Items.AddRange(new object[] {
															"System",
															"Application",
															"Security"});
			this.cbbLogType.Location = new System.Drawing.Point(74, 14);
			this.cbbLogType.Name = "cbbLogType";
			this.cbbLogType.Size = new System.Drawing.Size(88, 21);
			this.cbbLogType.TabIndex = 800;
			this.cbbLogType.Text = "System";
			// 
			// btnBrowseForLogFile
			// 
			this.btnBrowseForLogFile.FlatStyle = System.Windows.Forms.FlatStyle.System;
			this.btnBrowseForLogFile.Location = new System.Drawing.Point(258, 166);
			this.btnBrowseForLogFile.Name = "btnBrowseForLogFile";
			this.btnBrowseForLogFile.Size = new System.Drawing.Size(56, 23);
			this.btnBrowseForLogFile.TabIndex = 807;
			this.btnBrowseForLogFile.Text = "Browse";
			this.btnBrowseForLogFile.Click += new System.EventHandler(this.btnBrowseForLogFile_Click);
			// 
			// txtLogFile
			// 
			this.txtLogFile.Location = new System.Drawing.Point(10, 166);
			this.txtLogFile.Name = "txtLogFile";
			this.txtLogFile.Size = new System.Drawing.Size(240, 20);
			this.txtLogFile.TabIndex = 806;
			this.txtLogFile.Text = "";
			// 
			// label28
			// 
			this.label28.FlatStyle = System.Windows.Forms.FlatStyle.System;
			this.label28.Location = new System.Drawing.Point(10, 150);
			this.label28.Name = "label28";
			this.label28.Size = new System.Drawing.Size(48, 16);
			this.label28.TabIndex = 25;
			this.label28.Text = "Log file:";
			// 
			// label24
			// 
			this.label24.FlatStyle = System.Windows.Forms.FlatStyle.System;
			this.label24.Location = new System.Drawing.Point(184, 14);
			this.label24.Name = "label24";
			this.label24.Size = new System.Drawing.Size(32, 16);
			this.label24.TabIndex = 24;
			this.label24.Text = "Sort:";
			// 
			// cbbSort
			// 
			this.cbbSort.Items.AddRange(new object[] {
														 "Ascending",
														 "Descending"});
			this.cbbSort.Location = new System.Drawing.Point(216, 14);
			this.cbbSort.Name = "cbbSort";
			this.cbbSort.Size = new System.Drawing.Size(88, 21);
			this.cbbSort.TabIndex = 801;
			this.cbbSort.Text = "Ascending";
			// 
			// groupBox2
			// 
			this.groupBox2.Controls.AddRange(new System.Windows.Forms.Control[] {
																					this.cbShowAfterDate,
																					this.cbShowBeforeDate,
																					this.dtAfterDate,
																					this.txtFilterSource,
																					this.label27,
																					this.label25,
																					this.txtFilterTypes,
																					this.label26,
																					this.txtFilterIds,
																					this.nShowLast,
																					this.rbShowLastDays,
																					this.rbShowLastNumber,
																					this.dtBeforeDate});
			this.groupBox2.FlatStyle = System.Windows.Forms.FlatStyle.System;
			this.groupBox2.Location = new System.Drawing.Point(330, 6);
			this.groupBox2.Name = "groupBox2";
			this.groupBox2.Size = new System.Drawing.Size(272, 192);
			this.groupBox2.TabIndex = 22;
			this.groupBox2.TabStop = false;
			this.groupBox2.Text = "Filter";
			// 
			// cbShowAfterDate
			// 
			this.cbShowAfterDate.FlatStyle = System.Windows.Forms.FlatStyle.System;
			this.cbShowAfterDate.Location = new System.Drawing.Point(144, 20);
			this.cbShowAfterDate.Name = "cbShowAfterDate";
			this.cbShowAfterDate.Size = new System.Drawing.Size(104, 16);
			this.cbShowAfterDate.TabIndex = 810;
			this.cbShowAfterDate.Text = "After";
			this.cbShowAfterDate.CheckedChanged += new System.EventHandler(this.HandlePsLogListFormLogic);
			// 
			// cbShowBeforeDate
			// 
			this.cbShowBeforeDate.FlatStyle = System.Windows.Forms.FlatStyle.System;
			this.cbShowBeforeDate.Location = new System.Drawing.Point(12, 20);
			this.cbShowBeforeDate.Name = "cbShowBeforeDate";
			this.cbShowBeforeDate.Size = new System.Drawing.Size(104, 16);
			this.cbShowBeforeDate.TabIndex = 808;
			this.cbShowBeforeDate.Text = "Before";
			this.cbShowBeforeDate.CheckedChanged += new System.EventHandler(this.HandlePsLogListFormLogic);
			// 
			// dtAfterDate
			// 
			this.dtAfterDate.Format = System.Windows.Forms.DateTimePickerFormat.Short;
			this.dtAfterDate.Location = new System.Drawing.Point(144, 40);
			this.dtAfterDate.Name = "dtAfterDate";
			this.dtAfterDate.Size = new System.Drawing.Size(108, 20);
			this.dtAfterDate.TabIndex = 811;
			// 
			// txtFilterSource
			// 
			this.txtFilterSource.Location = new System.Drawing.Point(56, 160);
			this.txtFilterSource.Name = "txtFilterSource";
			this.txtFilterSource.Size = new System.Drawing.Size(200, 20);
			this.txtFilterSource.TabIndex = 817;
			this.txtFilterSource.Text = "";
			// 
			// label27
			// 
			this.label27.FlatStyle = System.Windows.Forms.FlatStyle.System;
			this.label27.Location = new System.Drawing.Point(8, 160);
			this.label27.Name = "label27";
			this.label27.Size = new System.Drawing.Size(48, 23);
			this.label27.TabIndex = 20;
			this.label27.Text = "Source:";
			// 
			// label25
			// 
			this.label25.FlatStyle = System.Windows.Forms.FlatStyle.System;
			this.label25.Location = new System.Drawing.Point(8, 132);
			this.label25.Name = "label25";
			this.label25.Size = new System.Drawing.Size(40, 16);
			this.label25.TabIndex = 19;
			this.label25.Text = "Types:";
			// 
			// txtFilterTypes
			// 
			this.txtFilterTypes.Location = new System.Drawing.Point(56, 132);
			this.txtFilterTypes.Name = "txtFilterTypes";
			this.txtFilterTypes.Size = new System.Drawing.Size(200, 20);
			this.txtFilterTypes.TabIndex = 816;
			this.txtFilterTypes.Text = "";
			// 
			// label26
			// 
			this.label26.FlatStyle = System.Windows.Forms.FlatStyle.System;
			this.label26.Location = new System.Drawing.Point(8, 104);
			this.label26.Name = "label26";
			this.label26.Size = new System.Drawing.Size(24, 16);
			this.label26.TabIndex = 17;
			this.label26.Text = "Ids:";
			// 
			// txtFilterIds
			// 
			this.txtFilterIds.Location = new System.Drawing.Point(56, 104);
			this.txtFilterIds.Name = "txtFilterIds";
			this.txtFilterIds.Size = new System.Drawing.Size(200, 20);
			this.txtFilterIds.TabIndex = 815;
			this.txtFilterIds.Text = "";
			// 
			// nShowLast
			// 
			this.nShowLast.Location = new System.Drawing.Point(148, 76);
			this.nShowLast.Name = "nShowLast";
			this.nShowLast.Size = new System.Drawing.Size(64, 20);
			this.nShowLast.TabIndex = 814;
			// 
			// rbShowLastDays
			// 
			this.rbShowLastDays.AutoCheck = false;
			this.rbShowLastDays.FlatStyle = System.Windows.Forms.FlatStyle.System;
			this.rbShowLastDays.Location = new System.Drawing.Point(76, 76);
			this.rbShowLastDays.Name = "rbShowLastDays";
			this.rbShowLastDays.Size = new System.Drawing.Size(72, 16);
			this.rbShowLastDays.TabIndex = 813;
			this.rbShowLastDays.Text = "Last days";
			this.rbShowLastDays.Click += new System.EventHandler(this.rbShowLastDays_Click);
			// 
			// rbShowLastNumber
			// 
			this.rbShowLastNumber.AutoCheck = false;
			this.rbShowLastNumber.FlatStyle = System.Windows.Forms.FlatStyle.System;
			this.rbShowLastNumber.Location = new System.Drawing.Point(12, 76);
			this.rbShowLastNumber.Name = "rbShowLastNumber";
			this.rbShowLastNumber.Size = new System.Drawing.Size(64, 16);
			this.rbShowLastNumber.TabIndex = 812;
			this.rbShowLastNumber.Text = "Last nr.";
			this.rbShowLastNumber.Click += new System.EventHandler(this.rbShowLastNumber_Click);
			// 
			// dtBeforeDate
			// 
			this.dtBeforeDate.Format = System.Windows.Forms.DateTimePickerFormat.Short;
			this.dtBeforeDate.Location = new System.Drawing.Point(12, 40);
			this.dtBeforeDate.Name = "dtBeforeDate";
			this.dtBeforeDate.Size = new System.Drawing.Size(112, 20);
			this.dtBeforeDate.TabIndex = 809;
			// 
			// cbShowExtendedData
			// 
			this.cbShowExtendedData.FlatStyle = System.Windows.Forms.FlatStyle.System;
			this.cbShowExtendedData.Location = new System.Drawing.Point(196, 64);
			this.cbShowExtendedData.Name = "cbShowExtendedData";
			this.cbShowExtendedData.Size = new System.Drawing.Size(104, 16);
			this.cbShowExtendedData.TabIndex = 804;
			this.cbShowExtendedData.Text = "Extended Data";
			// 
			// cbClearEventLog
			// 
			this.cbClearEventLog.FlatStyle = System.Windows.Forms.FlatStyle.System;
			this.cbClearEventLog.Location = new System.Drawing.Point(196, 88);
			this.cbClearEventLog.Name = "cbClearEventLog";
			this.cbClearEventLog.Size = new System.Drawing.Size(104, 16);
			this.cbClearEventLog.TabIndex = 805;
			this.cbClearEventLog.Text = "Clear event log";
			// 
			// label23
			// 
			this.label23.FlatStyle = System.Windows.Forms.FlatStyle.System;
			this.label23.Location = new System.Drawing.Point(12, 88);
			this.label23.Name = "label23";
			this.label23.Size = new System.Drawing.Size(56, 16);
			this.label23.TabIndex = 19;
			this.label23.Text = "Delimeter:";
			// 
			// txtLogListDelimiter
			// 
			this.txtLogListDelimiter.Location = new System.Drawing.Point(68, 88);
			this.txtLogListDelimiter.MaxLength = 1;
			this.txtLogListDelimiter.Name = "txtLogListDelimiter";
			this.txtLogListDelimiter.Size = new System.Drawing.Size(32, 20);
			this.txtLogListDelimiter.TabIndex = 803;
			this.txtLogListDelimiter.Text = "";
			// 
			// cbOneRecordPerLine
			// 
			this.cbOneRecordPerLine.FlatStyle = System.Windows.Forms.FlatStyle.System;
			this.cbOneRecordPerLine.Location = new System.Drawing.Point(10, 62);
			this.cbOneRecordPerLine.Name = "cbOneRecordPerLine";
			this.cbOneRecordPerLine.Size = new System.Drawing.Size(120, 16);
			this.cbOneRecordPerLine.TabIndex = 802;
			this.cbOneRecordPerLine.Text = "One record per line";
			this.cbOneRecordPerLine.CheckedChanged += new System.EventHandler(this.HandlePsLogListFormLogic);
			// 
			// pnlPsLoggedOn
			// 
			this.pnlPsLoggedOn.Controls.AddRange(new System.Windows.Forms.Control[] {
																						this.label37,
																						this.label36,
																						this.txtLgdOnUsername,
																						this.txtLgdOnComputer,
																						this.cbShowLocalOnly,
																						this.cbDontShowLogonTimes});
			this.pnlPsLoggedOn.Dock = System.Windows.Forms.DockStyle.Fill;
			this.pnlPsLoggedOn.ImeMode = System.Windows.Forms.ImeMode.NoControl;
			this.pnlPsLoggedOn.Location = new System.Drawing.Point(4, 4);
			this.pnlPsLoggedOn.Name = "pnlPsLoggedOn";
			this.pnlPsLoggedOn.Size = new System.Drawing.Size(611, 204);
			this.pnlPsLoggedOn.TabIndex = 52;
			this.pnlPsLoggedOn.Tag = "7";
			// 
			// label37
			// 
			this.label37.FlatStyle = System.Windows.Forms.FlatStyle.System;
			this.label37.Location = new System.Drawing.Point(16, 48);
			this.label37.Name = "label37";
			this.label37.Size = new System.Drawing.Size(64, 16);
			this.label37.TabIndex = 11;
			this.label37.Text = "Username:";
			// 
			// label36
			// 
			this.label36.FlatStyle = System.Windows.Forms.FlatStyle.System;
			this.label36.Location = new System.Drawing.Point(16, 16);
			this.label36.Name = "label36";
			this.label36.Size = new System.Drawing.Size(72, 16);
			this.label36.TabIndex = 10;
			this.label36.Text = "Computer:";
			// 
			// txtLgdOnUsername
			// 
			this.txtLgdOnUsername.Location = new System.Drawing.Point(96, 48);
			this.txtLgdOnUsername.Name = "txtLgdOnUsername";
			this.txtLgdOnUsername.Size = new System.Drawing.Size(144, 20);
			this.txtLgdOnUsername.TabIndex = 701;
			this.txtLgdOnUsername.Text = "";
			this.txtLgdOnUsername.TextChanged += new System.EventHandler(this.HandlePsLoggedOnFormLogic);
			// 
			// txtLgdOnComputer
			// 
			this.txtLgdOnComputer.Location = new System.Drawing.Point(96, 16);
			this.txtLgdOnComputer.Name = "txtLgdOnComputer";
			this.txtLgdOnComputer.Size = new System.Drawing.Size(144, 20);
			this.txtLgdOnComputer.TabIndex = 700;
			this.txtLgdOnComputer.Text = "";
			this.txtLgdOnComputer.TextChanged += new System.EventHandler(this.HandlePsLoggedOnFormLogic);
			// 
			// cbShowLocalOnly
			// 
			this.cbShowLocalOnly.FlatStyle = System.Windows.Forms.FlatStyle.System;
			this.cbShowLocalOnly.Location = new System.Drawing.Point(16, 88);
			this.cbShowLocalOnly.Name = "cbShowLocalOnly";
			this.cbShowLocalOnly.Size = new System.Drawing.Size(144, 24);
			this.cbShowLocalOnly.TabIndex = 702;
			this.cbShowLocalOnly.Text = "Show only local logons";
			// 
			// cbDontShowLogonTimes
			// 
			this.cbDontShowLogonTimes.FlatStyle = System.Windows.Forms.FlatStyle.System;
			this.cbDontShowLogonTimes.Location = new System.Drawing.Point(16, 120);
			this.cbDontShowLogonTimes.Name = "cbDontShowLogonTimes";
			this.cbDontShowLogonTimes.Size = new System.Drawing.Size(144, 16);
			this.cbDontShowLogonTimes.TabIndex = 703;
			this.cbDontShowLogonTimes.Text = "Don't show logon times";
			// 
			// pnlPsList
			// 
			this.pnlPsList.Controls.AddRange(new System.Windows.Forms.Control[] {
																					this.label22,
																					this.label21,
																					this.nTaskManModeRefreshRate,
																					this.nTaskManModeSeconds,
																					this.cbTaskManMode,
																					this.cbShowProcessTree,
																					this.cbShowExtended,
																					this.cbShowMemInfo,
																					this.cbShowActiveThreads,
																					this.label19,
																					this.txtListProcessName,
																					this.txtListProcessId,
																					this.label20});
			this.pnlPsList.Dock = System.Windows.Forms.DockStyle.Fill;
			this.pnlPsList.ImeMode = System.Windows.Forms.ImeMode.NoControl;
			this.pnlPsList.Location = new System.Drawing.Point(4, 4);
			this.pnlPsList.Name = "pnlPsList";
			this.pnlPsList.Size = new System.Drawing.Size(611, 204);
			this.pnlPsList.TabIndex = 51;
			this.pnlPsList.Tag = "6";
			// 
			// label22
			// 
			this.label22.FlatStyle = System.Windows.Forms.FlatStyle.System;
			this.label22.Location = new System.Drawing.Point(22, 160);
			this.label22.Name = "label22";
			this.label22.Size = new System.Drawing.Size(72, 16);
			this.label22.TabIndex = 29;
			this.label22.Text = "Refresh rate:";
			// 
			// label21
			// 
			this.label21.FlatStyle = System.Windows.Forms.FlatStyle.System;
			this.label21.Location = new System.Drawing.Point(22, 136);
			this.label21.Name = "label21";
			this.label21.Size = new System.Drawing.Size(64, 16);
			this.label21.TabIndex = 28;
			this.label21.Text = "Duration:";
			// 
			// nTaskManModeRefreshRate
			// 
			this.nTaskManModeRefreshRate.Location = new System.Drawing.Point(110, 160);
			this.nTaskManModeRefreshRate.Name = "nTaskManModeRefreshRate";
			this.nTaskManModeRefreshRate.Size = new System.Drawing.Size(56, 20);
			this.nTaskManModeRefreshRate.TabIndex = 604;
			// 
			// nTaskManModeSeconds
			// 
			this.nTaskManModeSeconds.Location = new System.Drawing.Point(110, 136);
			this.nTaskManModeSeconds.Name = "nTaskManModeSeconds";
			this.nTaskManModeSeconds.Size = new System.Drawing.Size(56, 20);
			this.nTaskManModeSeconds.TabIndex = 603;
			// 
			// cbTaskManMode
			// 
			this.cbTaskManMode.FlatStyle = System.Windows.Forms.FlatStyle.System;
			this.cbTaskManMode.Location = new System.Drawing.Point(22, 104);
			this.cbTaskManMode.Name = "cbTaskManMode";
			this.cbTaskManMode.Size = new System.Drawing.Size(128, 24);
			this.cbTaskManMode.TabIndex = 602;
			this.cbTaskManMode.Text = "Task-manager mode";
			this.cbTaskManMode.CheckedChanged += new System.EventHandler(this.HandlePsListFormLogic);
			// 
			// cbShowProcessTree
			// 
			this.cbShowProcessTree.FlatStyle = System.Windows.Forms.FlatStyle.System;
			this.cbShowProcessTree.Location = new System.Drawing.Point(342, 120);
			this.cbShowProcessTree.Name = "cbShowProcessTree";
			this.cbShowProcessTree.Size = new System.Drawing.Size(128, 24);
			this.cbShowProcessTree.TabIndex = 608;
			this.cbShowProcessTree.Text = "Show process tree";
			// 
			// cbShowExtended
			// 
			this.cbShowExtended.FlatStyle = System.Windows.Forms.FlatStyle.System;
			this.cbShowExtended.Location = new System.Drawing.Point(342, 88);
			this.cbShowExtended.Name = "cbShowExtended";
			this.cbShowExtended.Size = new System.Drawing.Size(256, 24);
			this.cbShowExtended.TabIndex = 607;
			this.cbShowExtended.Text = "Show CPU, Memory and Thread information";
			// 
			// cbShowMemInfo
			// 
			this.cbShowMemInfo.FlatStyle = System.Windows.Forms.FlatStyle.System;
			this.cbShowMemInfo.Location = new System.Drawing.Point(342, 56);
			this.cbShowMemInfo.Name = "cbShowMemInfo";
			this.cbShowMemInfo.Size = new System.Drawing.Size(168, 24);
			this.cbShowMemInfo.TabIndex = 606;
			this.cbShowMemInfo.Text = "Show memory information";
			// 
			// cbShowActiveThreads
			// 
			this.cbShowActiveThreads.FlatStyle = System.Windows.Forms.FlatStyle.System;
			this.cbShowActiveThreads.Location = new System.Drawing.Point(342, 24);
			this.cbShowActiveThreads.Name = "cbShowActiveThreads";
			this.cbShowActiveThreads.Size = new System.Drawing.Size(152, 24);
			this.cbShowActiveThreads.TabIndex = 605;
			this.cbShowActiveThreads.Text = "Show all active threads";
			// 
			// label19
			// 
			this.label19.FlatStyle = System.Windows.Forms.FlatStyle.System;
			this.label19.Location = new System.Drawing.Point(14, 56);
			this.label19.Name = "label19";
			this.label19.Size = new System.Drawing.Size(88, 16);
			this.label19.TabIndex = 20;
			this.label19.Text = "Process Name:";
			// 
			// txtListProcessName
			// 
			this.txtListProcessName.Location = new System.Drawing.Point(102, 56);
			this.txtListProcessName.Name = "txtListProcessName";
			this.txtListProcessName.Size = new System.Drawing.Size(200, 20);
			this.txtListProcessName.TabIndex = 601;
			this.txtListProcessName.Text = "";
			this.txtListProcessName.TextChanged += new System.EventHandler(this.HandlePsListFormLogic);
			// 
			// txtListProcessId
			// 
			this.txtListProcessId.Location = new System.Drawing.Point(102, 24);
			this.txtListProcessId.Name = "txtListProcessId";
			this.txtListProcessId.TabIndex = 600;
			this.txtListProcessId.Text = "";
			this.txtListProcessId.TextChanged += new System.EventHandler(this.HandlePsListFormLogic);
			// 
			// label20
			// 
			this.label20.FlatStyle = System.Windows.Forms.FlatStyle.System;
			this.label20.Location = new System.Drawing.Point(14, 24);
			this.label20.Name = "label20";
			this.label20.Size = new System.Drawing.Size(64, 16);
			this.label20.TabIndex = 17;
			this.label20.Text = "Process Id:";
			// 
			// pnlPsKill
			// 
			this.pnlPsKill.Controls.AddRange(new System.Windows.Forms.Control[] {
																					this.rbActionResume,
																					this.label35,
																					this.rbActionSuspend,
																					this.rbActionKill,
																					this.label18,
																					this.txtKillProcessName,
																					this.txtKillProcessId,
																					this.label17});
			this.pnlPsKill.Dock = System.Windows.Forms.DockStyle.Fill;
			this.pnlPsKill.ImeMode = System.Windows.Forms.ImeMode.NoControl;
			this.pnlPsKill.Location = new System.Drawing.Point(4, 4);
			this.pnlPsKill.Name = "pnlPsKill";
			this.pnlPsKill.Size = new System.Drawing.Size(611, 204);
			this.pnlPsKill.TabIndex = 50;
			this.pnlPsKill.Tag = "5";
			// 
			// rbActionResume
			// 
			this.rbActionResume.FlatStyle = System.Windows.Forms.FlatStyle.System;
			this.rbActionResume.Location = new System.Drawing.Point(104, 64);
			this.rbActionResume.Name = "rbActionResume";
			this.rbActionResume.Size = new System.Drawing.Size(104, 16);
			this.rbActionResume.TabIndex = 502;
			this.rbActionResume.Text = "Resume";
			this.rbActionResume.CheckedChanged += new System.EventHandler(this.HandlePsKillFormLogic);
			// 
			// label35
			// 
			this.label35.FlatStyle = System.Windows.Forms.FlatStyle.System;
			this.label35.Location = new System.Drawing.Point(16, 16);
			this.label35.Name = "label35";
			this.label35.Size = new System.Drawing.Size(48, 16);
			this.label35.TabIndex = 14;
			this.label35.Text = "Action:";
			// 
			// rbActionSuspend
			// 
			this.rbActionSuspend.FlatStyle = System.Windows.Forms.FlatStyle.System;
			this.rbActionSuspend.Location = new System.Drawing.Point(104, 40);
			this.rbActionSuspend.Name = "rbActionSuspend";
			this.rbActionSuspend.Size = new System.Drawing.Size(72, 16);
			this.rbActionSuspend.TabIndex = 501;
			this.rbActionSuspend.Text = "Suspend";
			this.rbActionSuspend.CheckedChanged += new System.EventHandler(this.HandlePsKillFormLogic);
			// 
			// rbActionKill
			// 
			this.rbActionKill.Checked = true;
			this.rbActionKill.FlatStyle = System.Windows.Forms.FlatStyle.System;
			this.rbActionKill.Location = new System.Drawing.Point(104, 16);
			this.rbActionKill.Name = "rbActionKill";
			this.rbActionKill.Size = new System.Drawing.Size(56, 16);
			this.rbActionKill.TabIndex = 500;
			this.rbActionKill.TabStop = true;
			this.rbActionKill.Text = "Kill";
			this.rbActionKill.CheckedChanged += new System.EventHandler(this.HandlePsKillFormLogic);
			// 
			// label18
			// 
			this.label18.FlatStyle = System.Windows.Forms.FlatStyle.System;
			this.label18.Location = new System.Drawing.Point(16, 128);
			this.label18.Name = "label18";
			this.label18.Size = new System.Drawing.Size(88, 16);
			this.label18.TabIndex = 11;
			this.label18.Text = "Process Name:";
			// 
			// txtKillProcessName
			// 
			this.txtKillProcessName.Location = new System.Drawing.Point(104, 128);
			this.txtKillProcessName.Name = "txtKillProcessName";
			this.txtKillProcessName.Size = new System.Drawing.Size(200, 20);
			this.txtKillProcessName.TabIndex = 504;
			this.txtKillProcessName.Text = "";
			this.txtKillProcessName.TextChanged += new System.EventHandler(this.HandlePsKillFormLogic);
			// 
			// txtKillProcessId
			// 
			this.txtKillProcessId.Location = new System.Drawing.Point(104, 96);
			this.txtKillProcessId.Name = "txtKillProcessId";
			this.txtKillProcessId.TabIndex = 503;
			this.txtKillProcessId.Text = "";
			this.txtKillProcessId.TextChanged += new System.EventHandler(this.HandlePsKillFormLogic);
			// 
			// label17
			// 
			this.label17.FlatStyle = System.Windows.Forms.FlatStyle.System;
			this.label17.Location = new System.Drawing.Point(16, 96);
			this.label17.Name = "label17";
			this.label17.Size = new System.Drawing.Size(64, 16);
			this.label17.TabIndex = 8;
			this.label17.Text = "Process Id:";
			// 
			// pnlPsInfo
			// 
			this.pnlPsInfo.Controls.AddRange(new System.Windows.Forms.Control[] {
																					this.label16,
																					this.txtDelimeter,
																					this.cbDumpCSV,
																					this.cbShowDiskVolumeInfo,
																					this.cbShowSoftware,
																					this.cbShowHotfixes});
			this.pnlPsInfo.Dock = System.Windows.Forms.DockStyle.Fill;
			this.pnlPsInfo.ImeMode = System.Windows.Forms.ImeMode.NoControl;
			this.pnlPsInfo.Location = new System.Drawing.Point(4, 4);
			this.pnlPsInfo.Name = "pnlPsInfo";
			this.pnlPsInfo.Size = new System.Drawing.Size(611, 204);
			this.pnlPsInfo.TabIndex = 49;
			this.pnlPsInfo.Tag = "4";
			// 
			// label16
			// 
			this.label16.FlatStyle = System.Windows.Forms.FlatStyle.System;
			this.label16.Location = new System.Drawing.Point(240, 48);
			this.label16.Name = "label16";
			this.label16.Size = new System.Drawing.Size(56, 16);
			this.label16.TabIndex = 11;
			this.label16.Text = "Delimeter:";
			// 
			// txtDelimeter
			// 
			this.txtDelimeter.Location = new System.Drawing.Point(296, 48);
			this.txtDelimeter.Name = "txtDelimeter";
			this.txtDelimeter.Size = new System.Drawing.Size(40, 20);
			this.txtDelimeter.TabIndex = 404;
			this.txtDelimeter.Text = "";
			// 
			// cbDumpCSV
			// 
			this.cbDumpCSV.FlatStyle = System.Windows.Forms.FlatStyle.System;
			this.cbDumpCSV.Location = new System.Drawing.Point(240, 16);
			this.cbDumpCSV.Name = "cbDumpCSV";
			this.cbDumpCSV.Size = new System.Drawing.Size(128, 24);
			this.cbDumpCSV.TabIndex = 403;
			this.cbDumpCSV.Text = "Dump in CSV format";
			this.cbDumpCSV.CheckedChanged += new System.EventHandler(this.HandlePsInfoFormLogic);
			// 
			// cbShowDiskVolumeInfo
			// 
			this.cbShowDiskVolumeInfo.FlatStyle = System.Windows.Forms.FlatStyle.System;
			this.cbShowDiskVolumeInfo.Location = new System.Drawing.Point(16, 88);
			this.cbShowDiskVolumeInfo.Name = "cbShowDiskVolumeInfo";
			this.cbShowDiskVolumeInfo.Size = new System.Drawing.Size(184, 24);
			this.cbShowDiskVolumeInfo.TabIndex = 402;
			this.cbShowDiskVolumeInfo.Text = "Show Disk Volume information";
			// 
			// cbShowSoftware
			// 
			this.cbShowSoftware.FlatStyle = System.Windows.Forms.FlatStyle.System;
			this.cbShowSoftware.Location = new System.Drawing.Point(16, 56);
			this.cbShowSoftware.Name = "cbShowSoftware";
			this.cbShowSoftware.Size = new System.Drawing.Size(112, 16);
			this.cbShowSoftware.TabIndex = 401;
			this.cbShowSoftware.Text = "Show Software";
			// 
			// cbShowHotfixes
			// 
			this.cbShowHotfixes.FlatStyle = System.Windows.Forms.FlatStyle.System;
			this.cbShowHotfixes.Location = new System.Drawing.Point(16, 16);
			this.cbShowHotfixes.Name = "cbShowHotfixes";
			this.cbShowHotfixes.TabIndex = 400;
			this.cbShowHotfixes.Text = "Show Hotfixes";
			// 
			// pnlPsGetSid
			// 
			this.pnlPsGetSid.Controls.AddRange(new System.Windows.Forms.Control[] {
																					  this.Label15,
																					  this.txtSidAccount});
			this.pnlPsGetSid.Dock = System.Windows.Forms.DockStyle.Fill;
			this.pnlPsGetSid.ImeMode = System.Windows.Forms.ImeMode.NoControl;
			this.pnlPsGetSid.Location = new System.Drawing.Point(4, 4);
			this.pnlPsGetSid.Name = "pnlPsGetSid";
			this.pnlPsGetSid.Size = new System.Drawing.Size(611, 204);
			this.pnlPsGetSid.TabIndex = 48;
			this.pnlPsGetSid.Tag = "3";
			// 
			// Label15
			// 
			this.Label15.FlatStyle = System.Windows.Forms.FlatStyle.System;
			this.Label15.Location = new System.Drawing.Point(16, 16);
			this.Label15.Name = "Label15";
			this.Label15.Size = new System.Drawing.Size(48, 23);
			this.Label15.TabIndex = 3;
			this.Label15.Text = "Account:";
			// 
			// txtSidAccount
			// 
			this.txtSidAccount.Location = new System.Drawing.Point(72, 16);
			this.txtSidAccount.Name = "txtSidAccount";
			this.txtSidAccount.Size = new System.Drawing.Size(192, 20);
			this.txtSidAccount.TabIndex = 300;
			this.txtSidAccount.Text = "";
			// 
			// pnlPsFile
			// 
			this.pnlPsFile.Controls.AddRange(new System.Windows.Forms.Control[] {
																					this.GroupBox3});
			this.pnlPsFile.Dock = System.Windows.Forms.DockStyle.Fill;
			this.pnlPsFile.ImeMode = System.Windows.Forms.ImeMode.NoControl;
			this.pnlPsFile.Location = new System.Drawing.Point(4, 4);
			this.pnlPsFile.Name = "pnlPsFile";
			this.pnlPsFile.Size = new System.Drawing.Size(611, 204);
			this.pnlPsFile.TabIndex = 47;
			this.pnlPsFile.Tag = "2";
			// 
			// GroupBox3
			// 
			this.GroupBox3.Controls.AddRange(new System.Windows.Forms.Control[] {
																					this.Label5,
																					this.Label4,
																					this.cbCloseFiles,
																					this.txtPath,
																					this.txtId});
			this.GroupBox3.FlatStyle = System.Windows.Forms.FlatStyle.System;
			this.GroupBox3.Location = new System.Drawing.Point(6, 6);
			this.GroupBox3.Name = "GroupBox3";
			this.GroupBox3.Size = new System.Drawing.Size(600, 192);
			this.GroupBox3.TabIndex = 14;
			this.GroupBox3.TabStop = false;
			this.GroupBox3.Text = "Files";
			// 
			// Label5
			// 
			this.Label5.FlatStyle = System.Windows.Forms.FlatStyle.System;
			this.Label5.Location = new System.Drawing.Point(16, 56);
			this.Label5.Name = "Label5";
			this.Label5.Size = new System.Drawing.Size(32, 23);
			this.Label5.TabIndex = 17;
			this.Label5.Text = "Path:";
			// 
			// Label4
			// 
			this.Label4.FlatStyle = System.Windows.Forms.FlatStyle.System;
			this.Label4.Location = new System.Drawing.Point(16, 24);
			this.Label4.Name = "Label4";
			this.Label4.Size = new System.Drawing.Size(24, 23);
			this.Label4.TabIndex = 16;
			this.Label4.Text = "Id:";
			// 
			// cbCloseFiles
			// 
			this.cbCloseFiles.FlatStyle = System.Windows.Forms.FlatStyle.System;
			this.cbCloseFiles.Location = new System.Drawing.Point(16, 96);
			this.cbCloseFiles.Name = "cbCloseFiles";
			this.cbCloseFiles.TabIndex = 202;
			this.cbCloseFiles.Text = "CloseFiles";
			this.cbCloseFiles.CheckedChanged += new System.EventHandler(this.HandlePsFileFormLogic);
			// 
			// txtPath
			// 
			this.txtPath.Location = new System.Drawing.Point(56, 56);
			this.txtPath.Name = "txtPath";
			this.txtPath.Size = new System.Drawing.Size(232, 20);
			this.txtPath.TabIndex = 201;
			this.txtPath.Text = "";
			this.txtPath.TextChanged += new System.EventHandler(this.HandlePsFileFormLogic);
			// 
			// txtId
			// 
			this.txtId.Location = new System.Drawing.Point(56, 24);
			this.txtId.Name = "txtId";
			this.txtId.Size = new System.Drawing.Size(56, 20);
			this.txtId.TabIndex = 200;
			this.txtId.Text = "";
			this.txtId.TextChanged += new System.EventHandler(this.HandlePsFileFormLogic);
			// 
			// pnlPsExec
			// 
			this.pnlPsExec.Controls.AddRange(new System.Windows.Forms.Control[] {
																					this.groupBox6,
																					this.groupBox8,
																					this.groupBox7});
			this.pnlPsExec.Dock = System.Windows.Forms.DockStyle.Fill;
			this.pnlPsExec.ImeMode = System.Windows.Forms.ImeMode.NoControl;
			this.pnlPsExec.Location = new System.Drawing.Point(4, 4);
			this.pnlPsExec.Name = "pnlPsExec";
			this.pnlPsExec.Size = new System.Drawing.Size(611, 204);
			this.pnlPsExec.TabIndex = 46;
			this.pnlPsExec.Tag = "1";
			// 
			// groupBox6
			// 
			this.groupBox6.Controls.AddRange(new System.Windows.Forms.Control[] {
																					this.txtProcessors,
																					this.label12,
																					this.label11,
																					this.cbbPriority,
																					this.cbDontWait});
			this.groupBox6.FlatStyle = System.Windows.Forms.FlatStyle.System;
			this.groupBox6.Location = new System.Drawing.Point(406, 94);
			this.groupBox6.Name = "groupBox6";
			this.groupBox6.Size = new System.Drawing.Size(200, 104);
			this.groupBox6.TabIndex = 56;
			this.groupBox6.TabStop = false;
			this.groupBox6.Text = "Process";
			// 
			// txtProcessors
			// 
			this.txtProcessors.Location = new System.Drawing.Point(72, 24);
			this.txtProcessors.Name = "txtProcessors";
			this.txtProcessors.Size = new System.Drawing.Size(120, 20);
			this.txtProcessors.TabIndex = 112;
			this.txtProcessors.Text = "";
			// 
			// label12
			// 
			this.label12.FlatStyle = System.Windows.Forms.FlatStyle.System;
			this.label12.Location = new System.Drawing.Point(8, 24);
			this.label12.Name = "label12";
			this.label12.Size = new System.Drawing.Size(64, 24);
			this.label12.TabIndex = 58;
			this.label12.Text = "Processors:";
			// 
			// label11
			// 
			this.label11.FlatStyle = System.Windows.Forms.FlatStyle.System;
			this.label11.Location = new System.Drawing.Point(8, 48);
			this.label11.Name = "label11";
			this.label11.Size = new System.Drawing.Size(56, 24);
			this.label11.TabIndex = 57;
			this.label11.Text = "Priority:";
			// 
			// cbbPriority
			// 
			this.cbbPriority.Items.AddRange(new object[] {
															 "Low",
															 "Below normal",
															 "Above normal",
															 "High",
															 "Realtime"});
			this.cbbPriority.Location = new System.Drawing.Point(72, 48);
			this.cbbPriority.Name = "cbbPriority";
			this.cbbPriority.Size = new System.Drawing.Size(120, 21);
			this.cbbPriority.TabIndex = 113;
			this.cbbPriority.Text = "Low";
			// 
			// cbDontWait
			// 
			this.cbDontWait.Checked = true;
			this.cbDontWait.CheckState = System.Windows.Forms.CheckState.Checked;
			this.cbDontWait.FlatStyle = System.Windows.Forms.FlatStyle.System;
			this.cbDontWait.Location = new System.Drawing.Point(11, 75);
			this.cbDontWait.Name = "cbDontWait";
			this.cbDontWait.Size = new System.Drawing.Size(72, 24);
			this.cbDontWait.TabIndex = 114;
			this.cbDontWait.Text = "Don\'t wait";
			// 
			// groupBox8
			// 
			this.groupBox8.Controls.AddRange(new System.Windows.Forms.Control[] {
																					this.cbCopyOnlyIfNewer,
																					this.cbForceCopy,
																					this.cbCopyProgram});
			this.groupBox8.FlatStyle = System.Windows.Forms.FlatStyle.System;
			this.groupBox8.Location = new System.Drawing.Point(406, 6);
			this.groupBox8.Name = "groupBox8";
			this.groupBox8.Size = new System.Drawing.Size(200, 80);
			this.groupBox8.TabIndex = 55;
			this.groupBox8.TabStop = false;
			this.groupBox8.Text = "Copy";
			// 
			// cbCopyOnlyIfNewer
			// 
			this.cbCopyOnlyIfNewer.FlatStyle = System.Windows.Forms.FlatStyle.System;
			this.cbCopyOnlyIfNewer.Location = new System.Drawing.Point(96, 52);
			this.cbCopyOnlyIfNewer.Name = "cbCopyOnlyIfNewer";
			this.cbCopyOnlyIfNewer.Size = new System.Drawing.Size(92, 16);
			this.cbCopyOnlyIfNewer.TabIndex = 11;
			this.cbCopyOnlyIfNewer.Text = "Only if newer";
			this.cbCopyOnlyIfNewer.CheckedChanged += new System.EventHandler(this.HandlePsExecFormLogic);
			// 
			// cbForceCopy
			// 
			this.cbForceCopy.FlatStyle = System.Windows.Forms.FlatStyle.System;
			this.cbForceCopy.Location = new System.Drawing.Point(16, 52);
			this.cbForceCopy.Name = "cbForceCopy";
			this.cbForceCopy.Size = new System.Drawing.Size(72, 16);
			this.cbForceCopy.TabIndex = 110;
			this.cbForceCopy.Text = "Overwrite";
			this.cbForceCopy.CheckedChanged += new System.EventHandler(this.HandlePsExecFormLogic);
			// 
			// cbCopyProgram
			// 
			this.cbCopyProgram.FlatStyle = System.Windows.Forms.FlatStyle.System;
			this.cbCopyProgram.Location = new System.Drawing.Point(16, 16);
			this.cbCopyProgram.Name = "cbCopyProgram";
			this.cbCopyProgram.TabIndex = 109;
			this.cbCopyProgram.Text = "Copy program";
			this.cbCopyProgram.CheckedChanged += new System.EventHandler(this.HandlePsExecFormLogic);
			// 
			// groupBox7
			// 
			this.groupBox7.Controls.AddRange(new System.Windows.Forms.Control[] {
																					this.label14,
																					this.txtArguments,
																					this.btnBrowseForWorkingDir,
																					this.label10,
																					this.txtWorkingDirectory,
																					this.cbInteractDesktop,
																					this.txtAccount,
																					this.cbLoadAccountProfile,
																					this.cbRunAsSystem,
																					this.btnBrowseForProgram,
																					this.label13,
																					this.txtProgram});
			this.groupBox7.FlatStyle = System.Windows.Forms.FlatStyle.System;
			this.groupBox7.Location = new System.Drawing.Point(6, 6);
			this.groupBox7.Name = "groupBox7";
			this.groupBox7.Size = new System.Drawing.Size(392, 192);
			this.groupBox7.TabIndex = 54;
			this.groupBox7.TabStop = false;
			this.groupBox7.Text = "Program";
			// 
			// label14
			// 
			this.label14.FlatStyle = System.Windows.Forms.FlatStyle.System;
			this.label14.Location = new System.Drawing.Point(8, 48);
			this.label14.Name = "label14";
			this.label14.Size = new System.Drawing.Size(80, 16);
			this.label14.TabIndex = 48;
			this.label14.Text = "Arguments:";
			// 
			// txtArguments
			// 
			this.txtArguments.Location = new System.Drawing.Point(104, 48);
			this.txtArguments.Name = "txtArguments";
			this.txtArguments.Size = new System.Drawing.Size(200, 20);
			this.txtArguments.TabIndex = 102;
			this.txtArguments.Text = "";
			// 
			// btnBrowseForWorkingDir
			// 
			this.btnBrowseForWorkingDir.FlatStyle = System.Windows.Forms.FlatStyle.System;
			this.btnBrowseForWorkingDir.Location = new System.Drawing.Point(312, 72);
			this.btnBrowseForWorkingDir.Name = "btnBrowseForWorkingDir";
			this.btnBrowseForWorkingDir.Size = new System.Drawing.Size(64, 23);
			this.btnBrowseForWorkingDir.TabIndex = 104;
			this.btnBrowseForWorkingDir.Text = "Browse";
			this.btnBrowseForWorkingDir.Click += new System.EventHandler(this.btnBrowseForWorkingDir_Click);
			// 
			// label10
			// 
			this.label10.FlatStyle = System.Windows.Forms.FlatStyle.System;
			this.label10.Location = new System.Drawing.Point(8, 72);
			this.label10.Name = "label10";
			this.label10.Size = new System.Drawing.Size(96, 16);
			this.label10.TabIndex = 43;
			this.label10.Text = "Working directory:";
			// 
			// txtWorkingDirectory
			// 
			this.txtWorkingDirectory.Location = new System.Drawing.Point(104, 72);
			this.txtWorkingDirectory.Name = "txtWorkingDirectory";
			this.txtWorkingDirectory.Size = new System.Drawing.Size(200, 20);
			this.txtWorkingDirectory.TabIndex = 103;
			this.txtWorkingDirectory.Text = "";
			// 
			// cbInteractDesktop
			// 
			this.cbInteractDesktop.Checked = true;
			this.cbInteractDesktop.CheckState = System.Windows.Forms.CheckState.Checked;
			this.cbInteractDesktop.FlatStyle = System.Windows.Forms.FlatStyle.System;
			this.cbInteractDesktop.Location = new System.Drawing.Point(240, 160);
			this.cbInteractDesktop.Name = "cbInteractDesktop";
			this.cbInteractDesktop.Size = new System.Drawing.Size(136, 24);
			this.cbInteractDesktop.TabIndex = 108;
			this.cbInteractDesktop.Text = "Interact with Desktop";
			// 
			// txtAccount
			// 
			this.txtAccount.Location = new System.Drawing.Point(16, 160);
			this.txtAccount.Name = "txtAccount";
			this.txtAccount.Size = new System.Drawing.Size(192, 20);
			this.txtAccount.TabIndex = 107;
			this.txtAccount.Text = "";
			// 
			// cbLoadAccountProfile
			// 
			this.cbLoadAccountProfile.FlatStyle = System.Windows.Forms.FlatStyle.System;
			this.cbLoadAccountProfile.Location = new System.Drawing.Point(16, 136);
			this.cbLoadAccountProfile.Name = "cbLoadAccountProfile";
			this.cbLoadAccountProfile.Size = new System.Drawing.Size(128, 24);
			this.cbLoadAccountProfile.TabIndex = 106;
			this.cbLoadAccountProfile.Text = "Load Account Profile";
			this.cbLoadAccountProfile.CheckedChanged += new System.EventHandler(this.HandlePsExecFormLogic);
			// 
			// cbRunAsSystem
			// 
			this.cbRunAsSystem.FlatStyle = System.Windows.Forms.FlatStyle.System;
			this.cbRunAsSystem.Location = new System.Drawing.Point(16, 104);
			this.cbRunAsSystem.Name = "cbRunAsSystem";
			this.cbRunAsSystem.TabIndex = 105;
			this.cbRunAsSystem.Text = "Run as System";
			this.cbRunAsSystem.CheckedChanged += new System.EventHandler(this.HandlePsExecFormLogic);
			// 
			// btnBrowseForProgram
			// 
			this.btnBrowseForProgram.FlatStyle = System.Windows.Forms.FlatStyle.System;
			this.btnBrowseForProgram.Location = new System.Drawing.Point(312, 24);
			this.btnBrowseForProgram.Name = "btnBrowseForProgram";
			this.btnBrowseForProgram.Size = new System.Drawing.Size(64, 23);
			this.btnBrowseForProgram.TabIndex = 101;
			this.btnBrowseForProgram.Text = "Browse";
			this.btnBrowseForProgram.Click += new System.EventHandler(this.btnBrowseForProgram_Click);
			// 
			// label13
			// 
			this.label13.FlatStyle = System.Windows.Forms.FlatStyle.System;
			this.label13.Location = new System.Drawing.Point(8, 24);
			this.label13.Name = "label13";
			this.label13.Size = new System.Drawing.Size(56, 16);
			this.label13.TabIndex = 36;
			this.label13.Text = "Program:";
			// 
			// txtProgram
			// 
			this.txtProgram.Location = new System.Drawing.Point(104, 25);
			this.txtProgram.Name = "txtProgram";
			this.txtProgram.Size = new System.Drawing.Size(200, 20);
			this.txtProgram.TabIndex = 100;
			this.txtProgram.Text = "";
			this.txtProgram.TextChanged += new System.EventHandler(this.HandlePsExecFormLogic);
			// 
			// txtExplainTool
			// 
			this.txtExplainTool.Location = new System.Drawing.Point(8, 368);
			this.txtExplainTool.Name = "txtExplainTool";
			this.txtExplainTool.Size = new System.Drawing.Size(128, 184);
			this.txtExplainTool.TabIndex = 37;
			this.txtExplainTool.TabStop = false;
			this.txtExplainTool.Text = "richTextBox1";
			// 
			// imlToolBarMain
			// 
			this.imlToolBarMain.ColorDepth = System.Windows.Forms.ColorDepth.Depth16Bit;
			this.imlToolBarMain.ImageSize = new System.Drawing.Size(16, 16);
			this.imlToolBarMain.ImageStream = ((System.Windows.Forms.ImageListStreamer)(resources.GetObject("imlToolBarMain.ImageStream")));
			this.imlToolBarMain.TransparentColor = System.Drawing.Color.Transparent;
			// 
			// pnlToolBar
			// 
			this.pnlToolBar.Controls.AddRange(new System.Windows.Forms.Control[] {
																					 this.tbBorderBottom,
																					 this.txtCommandLine,
																					 this.tbPsTools,
																					 this.tbBorderTop});
			this.pnlToolBar.Dock = System.Windows.Forms.DockStyle.Top;
			this.pnlToolBar.Location = new System.Drawing.Point(152, 3);
			this.pnlToolBar.Name = "pnlToolBar";
			this.pnlToolBar.Size = new System.Drawing.Size(623, 37);
			this.pnlToolBar.TabIndex = 41;
			// 
			// tbBorderBottom
			// 
			this.tbBorderBottom.AutoSize = false;
			this.tbBorderBottom.DropDownArrows = true;
			this.tbBorderBottom.Location = new System.Drawing.Point(0, 31);
			this.tbBorderBottom.Name = "tbBorderBottom";
			this.tbBorderBottom.ShowToolTips = true;
			this.tbBorderBottom.Size = new System.Drawing.Size(623, 4);
			this.tbBorderBottom.TabIndex = 29;
			// 
			// txtCommandLine
			// 
			this.txtCommandLine.BackColor = System.Drawing.Color.White;
			this.txtCommandLine.Location = new System.Drawing.Point(84, 7);
			this.txtCommandLine.Name = "txtCommandLine";
			this.txtCommandLine.ReadOnly = true;
			this.txtCommandLine.Size = new System.Drawing.Size(536, 20);
			this.txtCommandLine.TabIndex = 1301;
			this.txtCommandLine.TabStop = false;
			this.txtCommandLine.Text = "";
			// 
			// tbPsTools
			// 
			this.tbPsTools.Appearance = System.Windows.Forms.ToolBarAppearance.Flat;
			this.tbPsTools.AutoSize = false;
			this.tbPsTools.Buttons.AddRange(new System.Windows.Forms.ToolBarButton[] {
																						 this.tbtnExec,
																						 this.tbtnCancel,
																						 this.tbtnCreateShortcut});
			this.tbPsTools.Divider = false;
			this.tbPsTools.Dock = System.Windows.Forms.DockStyle.None;
			this.tbPsTools.DropDownArrows = true;
			this.tbPsTools.ImageList = this.imlToolBarMain;
			this.tbPsTools.Location = new System.Drawing.Point(0, 4);
			this.tbPsTools.Name = "tbPsTools";
			this.tbPsTools.ShowToolTips = true;
			this.tbPsTools.Size = new System.Drawing.Size(623, 27);
			this.tbPsTools.TabIndex = 0;
			this.tbPsTools.ButtonClick += new System.Windows.Forms.ToolBarButtonClickEventHandler(this.tbPsTools_ButtonClick);
			// 
			// tbtnExec
			// 
			this.tbtnExec.ImageIndex = 0;
			this.tbtnExec.ToolTipText = "Execute the PsTool command";
			// 
			// tbtnCancel
			// 
			this.tbtnCancel.ImageIndex = 1;
			this.tbtnCancel.ToolTipText = "Cancel the running command";
			// 
			// tbtnCreateShortcut
			// 
			this.tbtnCreateShortcut.ImageIndex = 2;
			this.tbtnCreateShortcut.ToolTipText = "Create a shortcut for the current command";
			// 
			// tbBorderTop
			// 
			this.tbBorderTop.AutoSize = false;
			this.tbBorderTop.DropDownArrows = true;
			this.tbBorderTop.Location = new System.Drawing.Point(0, 0);
			this.tbBorderTop.Name = "tbBorderTop";
			this.tbBorderTop.ShowToolTips = true;
			this.tbBorderTop.Size = new System.Drawing.Size(623, 4);
			this.tbBorderTop.TabIndex = 1;
			// 
			// pnlComputerContainer
			// 
			this.pnlComputerContainer.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
			this.pnlComputerContainer.Controls.AddRange(new System.Windows.Forms.Control[] {
																							   this.pnlComputer});
			this.pnlComputerContainer.Dock = System.Windows.Forms.DockStyle.Top;
			this.pnlComputerContainer.DockPadding.All = 4;
			this.pnlComputerContainer.Location = new System.Drawing.Point(152, 40);
			this.pnlComputerContainer.Name = "pnlComputerContainer";
			this.pnlComputerContainer.Size = new System.Drawing.Size(623, 112);
			this.pnlComputerContainer.TabIndex = 42;
			// 
			// pnlComputer
			// 
			this.pnlComputer.Controls.AddRange(new System.Windows.Forms.Control[] {
																					  this.txtFile,
																					  this.cbUseFile,
																					  this.btnEditFile,
																					  this.btnBrowseForFile,
																					  this.Label2,
																					  this.Label1,
																					  this.txtRemoteComputer,
																					  this.txtPassword,
																					  this.txtUsername,
																					  this.Label3});
			this.pnlComputer.Dock = System.Windows.Forms.DockStyle.Fill;
			this.pnlComputer.Location = new System.Drawing.Point(4, 4);
			this.pnlComputer.Name = "pnlComputer";
			this.pnlComputer.Size = new System.Drawing.Size(611, 100);
			this.pnlComputer.TabIndex = 37;
			// 
			// txtFile
			// 
			this.txtFile.Location = new System.Drawing.Point(8, 48);
			this.txtFile.Name = "txtFile";
			this.txtFile.Size = new System.Drawing.Size(288, 20);
			this.txtFile.TabIndex = 3;
			this.txtFile.Text = "";
			this.txtFile.TextChanged += new System.EventHandler(this.HandleGeneralFormLogic);
			// 
			// cbUseFile
			// 
			this.cbUseFile.FlatStyle = System.Windows.Forms.FlatStyle.System;
			this.cbUseFile.Location = new System.Drawing.Point(8, 16);
			this.cbUseFile.Name = "cbUseFile";
			this.cbUseFile.Size = new System.Drawing.Size(120, 24);
			this.cbUseFile.TabIndex = 2;
			this.cbUseFile.Text = "Use Computer List";
			this.cbUseFile.CheckedChanged += new System.EventHandler(this.HandleGeneralFormLogic);
			// 
			// btnEditFile
			// 
			this.btnEditFile.FlatStyle = System.Windows.Forms.FlatStyle.System;
			this.btnEditFile.Location = new System.Drawing.Point(72, 72);
			this.btnEditFile.Name = "btnEditFile";
			this.btnEditFile.Size = new System.Drawing.Size(56, 23);
			this.btnEditFile.TabIndex = 5;
			this.btnEditFile.Text = "&Edit";
			this.btnEditFile.Click += new System.EventHandler(this.btnEditFile_Click);
			// 
			// btnBrowseForFile
			// 
			this.btnBrowseForFile.FlatStyle = System.Windows.Forms.FlatStyle.System;
			this.btnBrowseForFile.Location = new System.Drawing.Point(8, 72);
			this.btnBrowseForFile.Name = "btnBrowseForFile";
			this.btnBrowseForFile.Size = new System.Drawing.Size(56, 23);
			this.btnBrowseForFile.TabIndex = 4;
			this.btnBrowseForFile.Text = "&Browse";
			this.btnBrowseForFile.Click += new System.EventHandler(this.btnBrowseForFile_Click);
			// 
			// Label2
			// 
			this.Label2.FlatStyle = System.Windows.Forms.FlatStyle.System;
			this.Label2.Location = new System.Drawing.Point(360, 40);
			this.Label2.Name = "Label2";
			this.Label2.Size = new System.Drawing.Size(64, 23);
			this.Label2.TabIndex = 47;
			this.Label2.Text = "Username:";
			// 
			// Label1
			// 
			this.Label1.FlatStyle = System.Windows.Forms.FlatStyle.System;
			this.Label1.Location = new System.Drawing.Point(360, 16);
			this.Label1.Name = "Label1";
			this.Label1.Size = new System.Drawing.Size(64, 23);
			this.Label1.TabIndex = 46;
			this.Label1.Text = "Computer:";
			// 
			// txtRemoteComputer
			// 
			this.txtRemoteComputer.Location = new System.Drawing.Point(424, 16);
			this.txtRemoteComputer.Name = "txtRemoteComputer";
			this.txtRemoteComputer.Size = new System.Drawing.Size(176, 20);
			this.txtRemoteComputer.TabIndex = 6;
			this.txtRemoteComputer.Text = "";
			this.txtRemoteComputer.TextChanged += new System.EventHandler(this.HandleGeneralFormLogic);
			// 
			// txtPassword
			// 
			this.txtPassword.Location = new System.Drawing.Point(424, 64);
			this.txtPassword.Name = "txtPassword";
			this.txtPassword.PasswordChar = '*';
			this.txtPassword.Size = new System.Drawing.Size(176, 20);
			this.txtPassword.TabIndex = 8;
			this.txtPassword.Text = "";
			this.txtPassword.TextChanged += new System.EventHandler(this.HandleGeneralFormLogic);
			// 
			// txtUsername
			// 
			this.txtUsername.Location = new System.Drawing.Point(424, 40);
			this.txtUsername.Name = "txtUsername";
			this.txtUsername.Size = new System.Drawing.Size(176, 20);
			this.txtUsername.TabIndex = 7;
			this.txtUsername.Text = "";
			this.txtUsername.TextChanged += new System.EventHandler(this.HandleGeneralFormLogic);
			// 
			// Label3
			// 
			this.Label3.FlatStyle = System.Windows.Forms.FlatStyle.System;
			this.Label3.Location = new System.Drawing.Point(360, 64);
			this.Label3.Name = "Label3";
			this.Label3.Size = new System.Drawing.Size(64, 23);
			this.Label3.TabIndex = 48;
			this.Label3.Text = "Password:";
			// 
			// pnlListBarContainer
			// 
			this.pnlListBarContainer.Controls.AddRange(new System.Windows.Forms.Control[] {
																							  this.lbarChooseTool});
			this.pnlListBarContainer.Dock = System.Windows.Forms.DockStyle.Left;
			this.pnlListBarContainer.DockPadding.Right = 4;
			this.pnlListBarContainer.Location = new System.Drawing.Point(3, 3);
			this.pnlListBarContainer.Name = "pnlListBarContainer";
			this.pnlListBarContainer.Size = new System.Drawing.Size(149, 557);
			this.pnlListBarContainer.TabIndex = 43;
			// 
			// lbarChooseTool
			// 
			this.lbarChooseTool.AllowDragGroups = false;
			this.lbarChooseTool.AllowDragItems = false;
			this.lbarChooseTool.Dock = System.Windows.Forms.DockStyle.Fill;
			this.lbarChooseTool.DrawStyle = vbAccelerator.Components.ListBarControl.ListBarDrawStyle.ListBarDrawStyleOfficeXP;
			this.lbarChooseTool.LargeImageList = null;
			this.lbarChooseTool.Location = new System.Drawing.Point(0, 0);
			this.lbarChooseTool.Name = "lbarChooseTool";
			this.lbarChooseTool.SelectOnMouseDown = true;
			this.lbarChooseTool.Size = new System.Drawing.Size(145, 557);
			this.lbarChooseTool.SmallImageList = null;
			this.lbarChooseTool.TabIndex = 1;
			this.lbarChooseTool.ToolTip = null;
			// 
			// pnlOutputContainer
			// 
			this.pnlOutputContainer.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
			this.pnlOutputContainer.Controls.AddRange(new System.Windows.Forms.Control[] {
																							 this.txtOutput,
																							 this.txtError});
			this.pnlOutputContainer.Dock = System.Windows.Forms.DockStyle.Bottom;
			this.pnlOutputContainer.DockPadding.All = 4;
			this.pnlOutputContainer.Location = new System.Drawing.Point(152, 368);
			this.pnlOutputContainer.Name = "pnlOutputContainer";
			this.pnlOutputContainer.Size = new System.Drawing.Size(623, 192);
			this.pnlOutputContainer.TabIndex = 44;
			// 
			// txtOutput
			// 
			this.txtOutput.BorderStyle = System.Windows.Forms.BorderStyle.None;
			this.txtOutput.Dock = System.Windows.Forms.DockStyle.Fill;
			this.txtOutput.Font = new System.Drawing.Font("Courier New", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
			this.txtOutput.Location = new System.Drawing.Point(4, 4);
			this.txtOutput.Name = "txtOutput";
			this.txtOutput.ReadOnly = true;
			this.txtOutput.Size = new System.Drawing.Size(611, 180);
			this.txtOutput.TabIndex = 1300;
			this.txtOutput.TabStop = false;
			this.txtOutput.Text = "";
			this.txtOutput.LinkClicked += new System.Windows.Forms.LinkClickedEventHandler(this.txtOutput_LinkClicked);
			// 
			// txtError
			// 
			this.txtError.Location = new System.Drawing.Point(99, 336);
			this.txtError.Name = "txtError";
			this.txtError.Size = new System.Drawing.Size(576, 16);
			this.txtError.TabIndex = 30;
			this.txtError.TabStop = false;
			this.txtError.Text = "";
			this.txtError.Visible = false;
			// 
			// frmPsTools
			// 
			this.AutoScaleBaseSize = new System.Drawing.Size(5, 13);
			this.ClientSize = new System.Drawing.Size(778, 563);
			this.Controls.AddRange(new System.Windows.Forms.Control[] {
																		  this.pnlOutputContainer,
																		  this.pnlMain,
																		  this.pnlComputerContainer,
																		  this.pnlToolBar,
																		  this.pnlListBarContainer});
			this.DockPadding.All = 3;
			this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedSingle;
			this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
			this.MaximizeBox = false;
			this.Menu = this.mainMenu;
			this.Name = "frmPsTools";
			this.SizeGripStyle = System.Windows.Forms.SizeGripStyle.Hide;
			this.Text = "PsTools Frontend";
			this.Closing += new System.ComponentModel.CancelEventHandler(this.frmPsTools_Closing);
			this.Load += new System.EventHandler(this.frmPsTools_Load);
			this.pnlPsService.ResumeLayout(false);
			this.groupBox5.ResumeLayout(false);
			this.pnlMain.ResumeLayout(false);
			this.pnlPsShutdown.ResumeLayout(false);
			this.groupBox4.ResumeLayout(false);
			this.GroupBox1.ResumeLayout(false);
			((System.ComponentModel.ISupportInitialize)(this.nCountdown)).EndInit();
			this.pnlPsPasswd.ResumeLayout(false);
			this.pnlPsLogList.ResumeLayout(false);
			this.groupBox2.ResumeLayout(false);
			((System.ComponentModel.ISupportInitialize)(this.nShowLast)).EndInit();
			this.pnlPsLoggedOn.ResumeLayout(false);
			this.pnlPsList.ResumeLayout(false);
			((System.ComponentModel.ISupportInitialize)(this.nTaskManModeRefreshRate)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.nTaskManModeSeconds)).EndInit();
			this.pnlPsKill.ResumeLayout(false);
			this.pnlPsInfo.ResumeLayout(false);
			this.pnlPsGetSid.ResumeLayout(false);
			this.pnlPsFile.ResumeLayout(false);
			this.GroupBox3.ResumeLayout(false);
			this.pnlPsExec.ResumeLayout(false);
			this.groupBox6.ResumeLayout(false);
			this.groupBox8.ResumeLayout(false);
			this.groupBox7.ResumeLayout(false);
			this.pnlToolBar.ResumeLayout(false);
			this.pnlComputerContainer.ResumeLayout(false);
			this.pnlComputer.ResumeLayout(false);
			this.pnlListBarContainer.ResumeLayout(false);
			this.pnlOutputContainer.ResumeLayout(false);
			this.ResumeLayout(false);

		}
		#endregion

		/// <summary>
		/// The main entry point for the application.
		/// </summary>
		[STAThread]
		static void Main() 
		{
			// Visual styles are enabled before any window is created, so the controls built in the
			// constructor pick up the themed look; Run blocks until the main form closes.
			Application.EnableVisualStyles();
			Application.DoEvents();
			Application.Run(new frmPsTools());
		}

		/// <summary>
		/// The order is required: buildCmd needs runPsTools, ReadSettings selects items in the
		/// list-bar group that PopulateListbar creates, and ReadSettings fills dsSettings, so the
		/// dataset must exist first.
		/// </summary>
		private void frmPsTools_Load(object sender, System.EventArgs e)
		{
			// create a new instance of the Runpstools class
			runPsTools = new RunPsTools();

			// build the Listbardata
			PopulateListbar();

			// create a new dataset for the settings
			dsSettings = new fepstools();

			// Read Settings
			ReadSettings();

			//build the command line
			buildCmd();

			// Assign EventHandler
			AssignEventHandler(pnlMain);
			// The handlers are attached only after the settings are loaded and the first command
			// is built, so applying stored values does not rebuild the command once per control.
			// Both pnlMain (every tool panel, hidden or not) and the shared computer panel are
			// walked.
			AssignEventHandler(pnlComputer);
		}

		/// <summary>
		/// Dispatches on pstSelectedTool. Each case first runs that panel's form logic, so enabled
		/// states and toolbar buttons match the current values, and then has runPsTools produce
		/// sCommand and sParam. An id with no case (0 or 12) leaves both strings as they were.
		/// </summary>
		private void buildCmd() 
		{
			switch(pstSelectedTool) 
			{
					// PsExec Selected:
				case psexec:
					// The boxed 0 only fills the sender slot; the form logic handlers use neither
					// sender nor e.
					HandlePsExecFormLogic(0, System.EventArgs.Empty);
					// RunAsSystem and LoadAccountProfile count only when checked and enabled, so a
					// box disabled by the other stays off even if checked. Overwrite is passed
					// only with Copy program on and Only if newer off, and the reverse holds for
					// Only if newer. With all three copy boxes checked, both flags become false.
					runPsTools.runPsExec(
						txtRemoteComputer.Text, txtUsername.Text,  txtPassword.Text,
						cbUseFile.Checked,     txtFile.Text,  cbRunAsSystem.Checked &&
						cbRunAsSystem.Enabled,
						cbLoadAccountProfile.Checked && cbLoadAccountProfile.Enabled,
						txtAccount.Text,       cbInteractDesktop.Checked,
						cbCopyProgram.Checked, cbForceCopy.Checked &&
						cbCopyProgram.Checked  &&  !cbCopyOnlyIfNewer.Checked,
						cbCopyOnlyIfNewer.Checked && cbCopyProgram.Checked
						&& !cbForceCopy.Checked, cbDontWait.Checked,
						txtWorkingDirectory.Text, cbbPriority.Text,
						txtProcessors.Text,  txtProgram.Text, txtArguments.Text,
						out sCommand, out sParam, dsSettings);
					break;

					// PsFile selected:
				case psfile:
					// The form logic runs first so the Id, Path and CloseFiles enabling reflects
					// the current text before the values are read.
					HandlePsFileFormLogic(0, System.EventArgs.Empty);
					// Close files is requested only when the box is checked and Id or Path is
					// non-blank after trimming. A checked box with both fields empty passes false.
					runPsTools.runPsFile(
						txtRemoteComputer.Text,  txtUsername.Text,  txtPassword.Text,
						txtId.Text,  txtPath.Text,
						(cbCloseFiles.Checked && (txtId.Text.Trim() != ""  ||
						txtPath.Text.Trim() != "")),  out sCommand,   out sParam,
						dsSettings);
					break;

					// PsGetSid selected:
				case psgetsid:
					HandlePsGetSidFormLogic(0, System.EventArgs.Empty);
					// The account name is the only tool-specific value; the computer list is not
					// passed to this tool.
					runPsTools.runPsGetSid(
						txtRemoteComputer.Text, txtUsername.Text,
						txtPassword.Text, txtSidAccount.Text,
						out sCommand,  out sParam,    dsSettings);
					break;

					// psInfo Selected:
				case psinfo:
					HandlePsInfoFormLogic(0, System.EventArgs.Empty);
					runPsTools.runPsInfo(
						txtRemoteComputer.Text,  txtUsername.Text,  txtPassword.Text,
						cbUseFile.Checked,       txtFile.Text,   cbShowHotfixes.Checked,
						cbShowSoftware.Checked,  cbShowDiskVolumeInfo.Checked,
						cbDumpCSV.Checked,       txtDelimeter.Text,  out sCommand,
						out sParam,  dsSettings);
					break;

					// psKill Selected:
				case pskill:
					HandlePsKillFormLogic(0, System.EventArgs.Empty);
					// The three radio states are passed separately, so kill, suspend and resume
					// all go through the one runPsKill call.
					runPsTools.runPsKill(
						txtRemoteComputer.Text, txtUsername.Text,
						txtPassword.Text, rbActionKill.Checked,
						rbActionSuspend.Checked, rbActionResume.Checked,
						txtKillProcessId.Text,    txtKillProcessName.Text,
						out sCommand,  out sParam, dsSettings);
					break;

					// PsList selected:
				case pslist:
					HandlePsListFormLogic(0, System.EventArgs.Empty);
					// The NumericUpDown decimals are cast to int, which drops any fractional part.
					runPsTools.runPsList(
						txtRemoteComputer.Text, txtUsername.Text,   txtPassword.Text,
						cbShowActiveThreads.Checked, cbShowMemInfo.Checked,
						cbShowExtended.Checked,      cbShowProcessTree.Checked,
						cbTaskManMode.Checked,  (int)nTaskManModeSeconds.Value,
						(int)nTaskManModeRefreshRate.Value,   txtListProcessName.Text,
						txtListProcessId.Text,  out sCommand,        out sParam,
						dsSettings);
					break;

					// psLoggedOn selected:
				case psloggedon:
					HandlePsLoggedOnFormLogic(0, System.EventArgs.Empty);
					// This tool takes its own computer and username boxes from its panel; the
					// shared credentials and computer list are not passed.
					runPsTools.runPsLoggedOn(
						txtLgdOnComputer.Text, txtLgdOnUsername.Text,
						cbShowLocalOnly.Checked,  cbDontShowLogonTimes.Checked,
						out sCommand,  out sParam,   dsSettings);
					break;

					// psLogList selected:
				case psloglist:
					HandlePsLogListFormLogic(0, System.EventArgs.Empty);
					// Both date flags and both dates are always passed; the dates are sent even
					// when their checkboxes are off.
					runPsTools.runPsLogList(
						txtRemoteComputer.Text,  txtUsername.Text,  txtPassword.Text,
						cbUseFile.Checked,       txtFile.Text,   cbOneRecordPerLine.Checked,
						txtLogListDelimiter.Text, rbShowLastNumber.Checked,
						rbShowLastDays.Checked,  (int)nShowLast.Value,  cbClearEventLog.Checked,
						cbShowExtendedData.Checked,    cbbSort.Text,      cbShowAfterDate.Checked,
						cbShowBeforeDate.Checked,      dtAfterDate.Value,      dtBeforeDate.Value,
						txtFilterTypes.Text,        txtFilterIds.Text,      txtFilterSource.Text,
						txtLogFile.Text,      cbbLogType.Text,      out sCommand,
						out sParam,  dsSettings);
					break;

					// psPasswd selected:
				case pspasswd:
					HandlePsPasswdFormLogic(0, System.EventArgs.Empty);
					// The new password text is passed as typed, together with the shared computer
					// list settings.
					runPsTools.runPsPasswd(
						txtRemoteComputer.Text,    txtUsername.Text,   txtPassword.Text,
						cbUseFile.Checked,   txtFile.Text,   txtPasswdUsername.Text,
						txtNewPassword.Text, out sCommand,   out sParam, dsSettings);
					break;

					// psService selected:
				case psservice:
					HandlePsServiceFormLogic(0, System.EventArgs.Empty);
					// The combo box Text values are passed as the visible strings, such as "Show
					// Status", not as item indexes.
					runPsTools.runPsService(
						txtRemoteComputer.Text,   txtUsername.Text,   txtPassword.Text,
						txtServiceName.Text,      cbbSvcCommand.Text, cbbStartupType.Text,
						txtQueryGroup.Text,       cbbQueryType.Text,  cbbQueryState.Text,
						out sCommand,        out sParam,         dsSettings);
					break;

					// PsShutDown selected:
				case psshutdown:
					HandlePsShutdownFormLogic(0, System.EventArgs.Empty);
					// The fourth argument is false here; only btnAbortShutdown_Click passes true.
					runPsTools.runPsShutdown(
						txtRemoteComputer.Text, txtUsername.Text,
						txtPassword.Text, false, cbAllowAbort.Checked, cbForcedShutdown.Checked,
						cbbAction.Text, txtMessage.Text, rbCountDownSeconds.Checked,
						(int)nCountdown.Value, rbCountDownTime.Checked, dtCountdown.Text,
						cbUseFile.Checked, txtFile.Text,  out  sCommand, out  sParam, dsSettings);
					break;
			}
			// show the command
			txtCommandLine.Text = sCommand + " " + sParam;
		}

		/// <summary>
		/// Builds its own shutdown command with the fourth argument true, an empty action and
		/// message and a zero countdown, then runs it at once. This overwrites sCommand and sParam,
		/// so Execute runs the abort command again until the next buildCmd, while txtCommandLine
		/// still shows the previous command.
		/// </summary>
		private void btnAbortShutdown_Click(object sender, System.EventArgs e)
		{
			// Remove any text from the text boxes:
			txtOutput.Clear();
			// The hidden stderr box is cleared too, so it holds only this run's errors.
			txtError.Clear();

			// Create the command strings:
			runPsTools.runPsShutdown(
				txtRemoteComputer.Text, txtUsername.Text,
				txtPassword.Text,     true,    false,   false,
				"",   "",  false,     0,    false,    "",     cbUseFile.Checked,
				txtFile.Text,    out  sCommand,     out  sParam,     dsSettings);

			// Execute the command
			Run(sCommand, sParam, sPsToolsDir);
		}


		// *******************************
		// LISTBAR Helper functions
		// *******************************

		private void PopulateListbar() 
		{
			// Set the obvious parent property of the listview, creates the icons
			this.lbarChooseTool.LargeImageList = this.imlChooseTool;

			// Create the items and assign a tag-property holding the panel item:
			ListBarItem[] lbitems = new ListBarItem[]{
														 new ListBarItem("PsExec"),
														 new ListBarItem("PsFile"),
														 new ListBarItem("PsGetSid"),
														 new ListBarItem("PsInfo"),
														 new ListBarItem("PsKill / PsSuspend"),
														 new ListBarItem("PsList"),
														 new ListBarItem("PsLoggedOn"),
														 new ListBarItem("PsLogList"),
														 new ListBarItem("PsPasswd"),
														 new ListBarItem("PsService"),
														 new ListBarItem("PsShutdown")};
			// Item i gets the panel for tool id i + 1 as its Tag and icon i from imlChooseTool.
			// Each panel is hidden here, and ReadSettings later shows the selected one.
			lbitems[0].Tag = pnlPsExec;   lbitems[0].IconIndex = 0;
			pnlPsExec.Visible = false;
			lbitems[1].Tag = pnlPsFile;   lbitems[1].IconIndex = 1;
			pnlPsFile.Visible = false;
			lbitems[2].Tag = pnlPsGetSid;   lbitems[2].IconIndex = 2;
			this.pnlPsGetSid.Visible = false;
			lbitems[3].Tag = pnlPsInfo;   lbitems[3].IconIndex = 3;
			pnlPsInfo.Visible = false;
			lbitems[4].Tag = pnlPsKill;   lbitems[4].IconIndex = 4;
			pnlPsKill.Visible = false;
			lbitems[5].Tag = pnlPsList;   lbitems[5].IconIndex = 5;
			pnlPsList.Visible = false;
			lbitems[6].Tag = pnlPsLoggedOn;   lbitems[6].IconIndex = 6;
			pnlPsLoggedOn.Visible = false;
			lbitems[7].Tag = pnlPsLogList;   lbitems[7].IconIndex = 7;
			pnlPsLogList.Visible = false;
			lbitems[8].Tag = pnlPsPasswd;   lbitems[8].IconIndex = 8;
			pnlPsPasswd.Visible = false;
			lbitems[9].Tag = pnlPsService;   lbitems[9].IconIndex = 9;
			pnlPsService.Visible = false;
			lbitems[10].Tag = pnlPsShutdown; lbitems[10].IconIndex = 10;
			pnlPsShutdown.Visible =false;

			// Create a group holding the items:
			ListBarGroup lbgroup = new ListBarGroup("All", lbitems);

			// add group to list
			this.lbarChooseTool.Groups.Add(lbgroup);

			// assign eventhandler
			this.lbarChooseTool.ItemClicked +=
				new ItemClickedEventHandler(lbarChooseTool_ItemClicked);
		}

		/// <summary>
		/// Hides the panel of the current tool, shows the clicked item's panel and reads the new
		/// tool id from that panel's Tag. For example, clicking PsList while PsExec is selected
		/// hides the panel of item 0, shows pnlPsList and parses its Tag "6" to 6.
		/// </summary>
		private void lbarChooseTool_ItemClicked(
			object sender, ItemClickedEventArgs e)
		{
			// Get the selected ListBarItem
			ListBarItem lbi = e.Item;

			// must be hard coded..dunno how to avoid it...
			Panel previousPanel = (Panel)lbarChooseTool.Groups[0].
				Items[pstSelectedTool - 1].Tag;
			// Only the previous panel is hidden, so this depends on exactly one tool panel being
			// visible at a time.
			previousPanel.Visible = false;

			// get selected panel for this Listitem
			Panel selectedPanel = (Panel)lbi.Tag;
			// All tool panels are docked Fill inside pnlMain and overlap, so z-order decides which
			// one is drawn on top.
			selectedPanel.BringToFront();
			selectedPanel.Visible = true;

			// set selected Tool
			pstSelectedTool = Convert.ToInt16(selectedPanel.Tag);

			// buildCommand using new panel
			buildCmd();

		}


		// *******************************
		// Helper functions
		// *******************************
		private void AssignEventHandler(System.Windows.Forms.Control traverseCtrl)
		{

			// Iterate over controls.
			foreach( Control control in traverseCtrl.Controls)
			{
				// Get control type to assure proper handler is assigned.
				string type = control.GetType().ToString() ;

				// Check if control contains other controls.
				if(control.Controls.Count > 0 &&
					type != "System.Windows.Forms.NumericUpDown" &&
					type != "System.Windows.Forms.DateTimePicker")
				{
					// If yes, then recurse through them.
					AssignEventHandler(control) ;
				}
				else
				{
					// assign event handler
					switch(type)
					{
						// Types are matched by exact runtime type name, so a derived class such as
						// RichTextBox gets no handler. Labels, buttons and empty group boxes fall
						// through the switch with nothing attached.
						case "System.Windows.Forms.TextBox":
							control.TextChanged +=  new System.EventHandler(CmdArgChanged);
							break;
						case "System.Windows.Forms.ComboBox":
							control.TextChanged +=  new System.EventHandler(CmdArgChanged);
							break;
						case "System.Windows.Forms.CheckBox":
							CheckBox cbox1 = (CheckBox)control;
							cbox1.CheckedChanged +=  new System.EventHandler(CmdArgChanged);
							break;
						case "System.Windows.Forms.RadioButton":
							RadioButton rbut = (RadioButton)control;
							rbut.CheckedChanged +=  new System.EventHandler(CmdArgChanged);
							break;
						// NumericUpDown and DateTimePicker own child controls, which is why the
						// recursion test above excludes them. Here they get ValueChanged plus
						// KeyUp, so keystrokes typed into the box also rebuild the command.
						case "System.Windows.Forms.NumericUpDown":
							NumericUpDown num1 = (NumericUpDown)control;
							num1.ValueChanged +=  new System.EventHandler(CmdArgChanged);
							num1.KeyUp += new System.Windows.Forms.KeyEventHandler(CmdArgChangedByKey) ;
							break ;
						case "System.Windows.Forms.DateTimePicker" :
							DateTimePicker dtp = (DateTimePicker)control;
							dtp.ValueChanged += new EventHandler(CmdArgChanged) ;
							dtp.KeyUp += new System.Windows.Forms.KeyEventHandler(CmdArgChangedByKey) ;
							break ;
					}
				}
			}
		}

		/// <summary>
		/// Checks that the executable exists under sDir, switches the toolbar to its busy state and
		/// starts the process; output arrives later through the ProcessCaller events.
		/// </summary>
		public void Run(string sCommand, string sParam, string sDir)
		{
			// Makes sure the folder ends in a separator before the command name is appended. For
			// example, "tools" and "a.exe" give "tools\a.exe", and "tools\" is left as it is.
			if (!sDir.EndsWith(Path.DirectorySeparatorChar.ToString()))
				sDir = sDir + Path.DirectorySeparatorChar;

			sCommand =  sDir + sCommand;

			//check if toolpath is valid
			if (!System.IO.File.Exists(sCommand))
			{
				// output some standard text:
				txtOutput.AppendText("Failed to execute the specified tool," + Environment.NewLine);
				// On a missing file only this text is written: nothing is started and the toolbar
				// buttons keep their current state.
				txtOutput.AppendText("The file: '" + sCommand + "' was not found." + Environment.NewLine);
				txtOutput.AppendText(Environment.NewLine);
				// The last line has no trailing newline, so a later AppendText continues on the
				// same line.
				txtOutput.AppendText("Review the pstools home directory in the settings dialog.");
				return;
			}

			// Busy state: Execute is disabled and Cancel enabled until processCompletedOrCanceled
			// reverses it.
			this.Cursor = Cursors.AppStarting;
			tbPsTools.Buttons[0].Enabled = false;
			tbPsTools.Buttons[1].Enabled = true;
			// Execute the process:
			processCaller = new ProcessCaller(this);
			// A new ProcessCaller is made for each run, so the event handlers below are attached
			// to this instance only.
			processCaller.FileName = sCommand;
			processCaller.Arguments = sParam;
			processCaller.StdErrReceived += new DataReceivedHandler(writeStdErrStreamInfo);
			processCaller.StdOutReceived += new DataReceivedHandler(writeStdOutStreamInfo);
			// Completion and cancellation share one handler, since both only restore the idle
			// toolbar and cursor.
			processCaller.Completed += new System.EventHandler(processCompletedOrCanceled);
			processCaller.Cancelled += new System.EventHandler(processCompletedOrCanceled);

			// Go!
			processCaller.Start();
		}

		/// <summary>
		/// Appends each chunk and adds a newline only when the chunk is non-empty. "abc" becomes
		/// "abc" plus a newline, and an empty chunk appends nothing, so blank lines do not show.
		/// </summary>
		private void writeStdOutStreamInfo(object sender, DataReceivedEventArgs e)
		{
			txtOutput.AppendText(e.Text);
			if(e.Text != "")
				txtOutput.AppendText(Environment.NewLine);
		}

		/// <summary>
		/// Stderr goes both to the hidden txtError and to txtOutput, so errors appear inline with
		/// normal output, using the same newline rule as stdout.
		/// </summary>
		private void writeStdErrStreamInfo(object sender, DataReceivedEventArgs e)
		{
			txtError.AppendText(e.Text);
			txtOutput.AppendText(e.Text);
			if(e.Text != "")
			{
				txtError.AppendText(Environment.NewLine);
				txtOutput.AppendText(Environment.NewLine);
			}
		}
		/// <summary>
		/// Restores the idle state: default cursor, Execute enabled, Cancel disabled.
		/// </summary>
		private void processCompletedOrCanceled(object sender, EventArgs e)
		{
			this.Cursor = Cursors.Default;
			tbPsTools.Buttons[0].Enabled = true;
			tbPsTools.Buttons[1].Enabled = false;
		}

		//********************************
		//get Settings
		//********************************

		private void ReadSettings()
		{
			// If this outer try fails, none of the per-tool reads run, but the panel selection
			// after the catch still runs.
			try 
			{
				// The file is expected next to the executable. A missing or unreadable file
				// throws, and the empty catch leaves every control at its designer default.
				dsSettings.ReadXml(Application.StartupPath + Path.DirectorySeparatorChar + "fepstools.xml",
					System.Data.XmlReadMode.Auto);

				// General Settings:
				ReadGeneralSettings();

				// psExec
				ReadPsExecSettings();

				// psFile
				ReadPsFileSettings();

				// psGetSid
				ReadPsGetSidSettings();

				// psInfo
				ReadPsInfoSettings();

				// psKill
				ReadPsKillSettings();

				// psList
				ReadPsListSettings();

				// psLoggedOn
				ReadPsLoggedOnSettings();

				// psLogList
				ReadPsLogListSettings();

				// psPasswd
				ReadPsPasswdSettings();

				// psService
				ReadPsServiceSettings();

				// psShutdown
				ReadPsShutdownSettings();
			}
			catch{}

			// Select the Tab on startup:
			if(bOpenLastUsedTab && LastUsedTab >= 0 &&
				LastUsedTab <= psshutdown)
				pstSelectedTool = LastUsedTab;
			else
				pstSelectedTool = psexec;

			// This only marks the list item as selected and scrolls it into view; the matching
			// panel is shown by the switch below.
			lbarChooseTool.Groups[0].
				Items[pstSelectedTool - 1].Selected = true;
			lbarChooseTool.Groups[0].
				Items[pstSelectedTool- 1].EnsureVisible();

			// Shows the panel for the chosen tool. PopulateListbar has hidden all panels, so this
			// leaves exactly one visible, which lbarChooseTool_ItemClicked relies on.
			switch(pstSelectedTool)
			{
				case psexec:
					pnlPsExec.BringToFront();
					pnlPsExec.Visible = true;
					break;
				case psfile:
					pnlPsFile.BringToFront();
					pnlPsFile.Visible = true;
					break;
				case psgetsid:
					pnlPsGetSid.BringToFront();
					pnlPsGetSid.Visible = true;
					break;
				case psinfo:
					pnlPsInfo.BringToFront();
					pnlPsInfo.Visible = true;
					break;
				case pskill:
					pnlPsKill.BringToFront();
					pnlPsKill.Visible = true;
					break;
				case pslist:
					pnlPsList.BringToFront();
					pnlPsList.Visible = true;
					break;
				case psloggedon:
					pnlPsLoggedOn.BringToFront();
					pnlPsLoggedOn.Visible = true;
					break;
				case psloglist:
					pnlPsLogList.BringToFront();
					pnlPsLogList.Visible = true;
					break;
				case pspasswd:
					pnlPsPasswd.BringToFront();
					pnlPsPasswd.Visible = true;
					break;
				case psservice:
					pnlPsService.BringToFront();
					pnlPsService.Visible = true;
					break;
				case psshutdown:
					pnlPsShutdown.BringToFront();
					pnlPsShutdown.Visible = true;
					break;
			}
		}

		/// <summary>
		/// Fills the flags that ReadSettings uses for the startup panel, the tools folder and the
		/// shared computer and credential controls. Its own catch means a bad General row does not
		/// stop the per-tool sections.
		/// </summary>
		private void ReadGeneralSettings()
		{
			try 
			{
				// General Settings:
				if (dsSettings.General.Rows.Count > 0)
				{
					// Only the first row is used; any further rows are ignored here and in
					// WriteGeneralSettings.
					fepstools.GeneralRow drGeneral = dsSettings.General[0];

					// Set bool to open last used tab:
					bOpenLastUsedTab = drGeneral.OpenLastUsedTab;
					LastUsedTab = drGeneral.LastUsedTab;

					// Set PsToolsDirectory
					sPsToolsDir = drGeneral.PsToolsDir;


					// Set Computer and authenzication properties:
					cbUseFile.Checked = drGeneral.UseFile;
					txtFile.Text = drGeneral.ComputerList;
					txtRemoteComputer.Text = drGeneral.Computer;
					txtUsername.Text = drGeneral.Username;
					try
					{
						// Decodes the Base64 text and unprotects it with the current Windows
						// user's data-protection key. A failure in either step, from text that is
						// not Base64 or that cannot be unprotected, lands in the catch.
						txtPassword.Text = Encoding.UTF8.GetString(ProtectedData.Unprotect(
							Convert.FromBase64String(drGeneral.Password), null, DataProtectionScope.CurrentUser));
					}
					catch
					{
						// the settings of an earlier version hold the password as it was typed
						txtPassword.Text = drGeneral.Password;
					}
				}
			}
			catch{}
		}

		/// <summary>
		/// Each Read method has its own try, so a failure in one section does not affect the
		/// others. Within a section, however, an exception skips every assignment after the failing
		/// one.
		/// </summary>
		private void ReadPsExecSettings()
		{
			// psExec settings
			try 
			{
				if (dsSettings.PsExec.Rows.Count > 0)
				{
					fepstools.PsExecRow drPsExec = dsSettings.PsExec[0];

					// Set psExec properties:
					cbRunAsSystem.Checked = drPsExec.RunAsSystem;
					cbLoadAccountProfile.Checked = drPsExec.LoadAccountProfile;
					txtAccount.Text = drPsExec.Account;
					cbInteractDesktop.Checked = drPsExec.InteractDesktop;
					cbCopyProgram.Checked = drPsExec.CopyProgram;
					cbForceCopy.Checked = drPsExec.ForceCopy;
					cbCopyOnlyIfNewer.Checked = drPsExec.CopyOnlyIfNewer;
					cbDontWait.Checked = drPsExec.DontWait;
					txtWorkingDirectory.Text = drPsExec.WorkingDirectory;
					cbbPriority.Text = drPsExec.Priority;
					txtProcessors.Text = drPsExec.Processors;
					txtProgram.Text = drPsExec.Program;
					txtArguments.Text = drPsExec.Arguments;
				}
			}
			catch{}
		}

		private void ReadPsFileSettings()
		{
			try 
			{
				// psFile settings
				if (dsSettings.PsFile.Rows.Count > 0)
				{
					fepstools.PsFileRow drPsFile = dsSettings.PsFile[0];

					// Set psFile properties:
					txtId.Text = drPsFile.FileId;
					txtPath.Text = drPsFile.Path;
					cbCloseFiles.Checked = drPsFile.CloseFiles;
				}
			}
			catch{}
		}

		private void ReadPsGetSidSettings()
		{
			try 
			{
				// psGetSid settings
				if (dsSettings.PsGetSid.Rows.Count > 0)
				{
					fepstools.PsGetSidRow drPsGetSid= dsSettings.PsGetSid[0];

					// Set psGetSid properties:
					txtSidAccount.Text = drPsGetSid.Account;
				}
			}
			catch{}
		}
		private void ReadPsInfoSettings()
		{
			try 
			{
				// psInfo settings
				if (dsSettings.PsInfo.Rows.Count > 0)
				{
					fepstools.PsInfoRow drPsInfo= dsSettings.PsInfo[0];

					// Set psInfo properties:
					cbShowHotfixes.Checked = drPsInfo.ShowHotfixes;
					cbShowSoftware.Checked = drPsInfo.ShowSoftware;
					cbShowDiskVolumeInfo.Checked = drPsInfo.ShowDiskVolumeInfo;
					cbDumpCSV.Checked = drPsInfo.DumpCSV;
					txtDelimeter.Text = drPsInfo.Delimeter;
				}
			}
			catch{}
		}

		private void ReadPsKillSettings()
		{
			try 
			{
				// psKill settings
				if (dsSettings.PsKill.Rows.Count > 0)
				{
					fepstools.PsKillRow drPsKill= dsSettings.PsKill[0];

					// Set psKill properties:
					txtKillProcessId.Text = drPsKill.ProcessId;
					txtKillProcessName.Text = drPsKill.ProcessName;
					// Each radio button is set from an exact string match. "Suspend" checks only
					// rbActionSuspend; a stored action matching none of the three leaves all of
					// them unchecked.
					rbActionKill.Checked = (drPsKill.Action == "Kill");
					rbActionSuspend.Checked = (drPsKill.Action == "Suspend");
					rbActionResume.Checked = (drPsKill.Action == "Resume");
				}
			}
			catch{}
		}

		private void ReadPsListSettings()
		{
			try 
			{
				// psList settings
				if (dsSettings.PsList.Rows.Count > 0)
				{
					fepstools.PsListRow drPsList= dsSettings.PsList[0];

					// Set psList properties:
					cbShowActiveThreads.Checked = drPsList.ShowActiveThreads;
					cbShowMemInfo.Checked = drPsList.ShowMemInfo;
					cbShowExtended.Checked = drPsList.ShowExtended;
					cbShowProcessTree.Checked = drPsList.ShowProcessTree;
					cbTaskManMode.Checked = drPsList.TaskManMode;
					// A stored value outside the control's Minimum to Maximum range, which the
					// designer leaves at the defaults here, throws. The catch then skips the
					// remaining fields, including process name and id.
					nTaskManModeSeconds.Value = drPsList.TaskManModeSeconds;
					nTaskManModeRefreshRate.Value = drPsList.TaskManModeRefreshRate;
					txtListProcessName.Text = drPsList.ProcessName;
					txtListProcessId.Text = drPsList.ProcessId;
				}
			}
			catch{}
		}

		private void ReadPsLoggedOnSettings()
		{
			try 
			{
				// psLoggedOn settings
				if (dsSettings.PsLoggedOn.Rows.Count > 0)
				{
					fepstools.PsLoggedOnRow drPsLoggedOn= dsSettings.PsLoggedOn[0];

					// Set psLoggedOn properties:
					txtLgdOnComputer.Text = drPsLoggedOn.LgdOnComputer;
					txtLgdOnUsername.Text = drPsLoggedOn.LgdOnUsername;
					cbShowLocalOnly.Checked = drPsLoggedOn.ShowLocalOnly;
					cbDontShowLogonTimes.Checked = drPsLoggedOn.DontShowLogonTimes;
				}
			}
			catch{}
		}
		private void ReadPsLogListSettings()
		{
			try 
			{
				// psLogList settings
				if (dsSettings.PsLogList.Rows.Count > 0)
				{
					fepstools.PsLogListRow drPsLogList= dsSettings.PsLogList[0];

					// Set psLogList properties:
					cbOneRecordPerLine.Checked = drPsLogList.OneRecordPerLine;
					txtLogListDelimiter.Text = drPsLogList.Delimiter;
					// These radio buttons have AutoCheck off, so each is set to its stored value
					// independently and nothing here keeps them exclusive.
					rbShowLastNumber.Checked = drPsLogList.ShowLastNumber;
					rbShowLastDays.Checked = drPsLogList.ShowLastDays;
					// As with the PsList numerics, an out-of-range stored value throws and skips
					// every field after this one.
					nShowLast.Value = drPsLogList.ShowLast;
					cbClearEventLog.Checked = drPsLogList.ClearEventLog;
					cbShowExtendedData.Checked = drPsLogList.ShowExtendedData;
					cbbSort.Text = drPsLogList.Sort;
					cbShowAfterDate.Checked = drPsLogList.ShowAfterDate;
					cbShowBeforeDate.Checked = drPsLogList.ShowBeforeDate;
					dtAfterDate.Value = drPsLogList.AfterDate;
					dtBeforeDate.Value = drPsLogList.BeforeDate;
					txtFilterTypes.Text = drPsLogList.FilterTypes;
					txtFilterIds.Text = drPsLogList.FilterIds;
					txtFilterSource.Text = drPsLogList.FilterSource;
					txtLogFile.Text = drPsLogList.LogFile;
					cbbLogType.Text = drPsLogList.LogType;
				}
			}
			catch{}
		}

		private void ReadPsPasswdSettings()
		{
			try 
			{
				// psPasswd settings
				if (dsSettings.PsPasswd.Rows.Count > 0)
				{
					fepstools.PsPasswdRow drPsPasswd= dsSettings.PsPasswd[0];

					// Set psPasswd properties:
					txtPasswdUsername.Text = drPsPasswd.PasswdUsername;
					txtNewPassword.Text = drPsPasswd.NewPassword;
				}
			}
			catch{}
		}

		private void ReadPsServiceSettings()
		{
			try 
			{
				// psService settings
				if (dsSettings.PsService.Rows.Count > 0)
				{
					fepstools.PsServiceRow drPsService= dsSettings.PsService[0];

					// Set psService properties:
					txtServiceName.Text = drPsService.ServiceName;
					cbbSvcCommand.Text = drPsService.SvcCommand;
					cbbStartupType.Text = drPsService.StartupType;
					txtQueryGroup.Text = drPsService.QueryGroup;
					cbbQueryType.Text = drPsService.QueryType;
					cbbQueryState.Text = drPsService.QueryState;
				}
			}
			catch{}
		}

		private void ReadPsShutdownSettings()
		{
			try 
			{
				// psShutdown settings
				if (dsSettings.PsShutdown.Rows.Count > 0)
				{
					fepstools.PsShutdownRow drPsShutdown= dsSettings.PsShutdown[0];

					// Set psShutdown properties:
					cbAllowAbort.Checked = drPsShutdown.AllowAbort;
					cbForcedShutdown.Checked = drPsShutdown.ForcedShutdown;
					cbbAction.Text = drPsShutdown.Action;
					txtMessage.Text = drPsShutdown.Message;
					// AutoCheck is off for both countdown buttons, so both keep their stored
					// states. The seconds value is applied through Text rather than Value.
					rbCountDownSeconds.Checked = drPsShutdown.UseSeconds;
					nCountdown.Text = Convert.ToString(drPsShutdown.CountDownSeconds);
					rbCountDownTime.Checked = drPsShutdown.UseTime;
					dtCountdown.Text = drPsShutdown.CountDownTime;
				}
			}
			catch{}
		}

		// *******************************
		// Save Settings
		// *******************************
		private void WriteSettings()
		{
			// Only the General row is filled here. The other tables are written exactly as they
			// stand in dsSettings.
			try 
			{
				// Write General settings:
				WriteGeneralSettings();

				// Write PsToolsSettings:
				dsSettings.WriteXml(Application.StartupPath + Path.DirectorySeparatorChar + "fepstools.xml",
					System.Data.XmlWriteMode.IgnoreSchema);
			}
			catch (Exception ex)
			{
				// The error is shown, but the Closing handler does not cancel, so the form still
				// closes.
				MessageBox.Show("The settings could not be saved: " + ex.Message, "Settings",
					MessageBoxButtons.OK, MessageBoxIcon.Error);
			}
		}

		/// <summary>
		/// Copies the current tool, startup flags, tools folder and shared computer and credential
		/// values into the first General row.
		/// </summary>
		private void WriteGeneralSettings()
		{
			try 
			{
				fepstools.GeneralRow drSet;
				bool bNewRow;

				// A new row is created only when the table is empty; it is added after all its
				// fields are set.
				bNewRow = dsSettings.General.Rows.Count == 0 ;

				if (bNewRow)
				{
					drSet = dsSettings.General.NewGeneralRow();
				}
				else
				{
					drSet = dsSettings.General[0];
				}

				// Save application global settings:
				drSet.LastUsedTab = pstSelectedTool;
				// LastUsedTab, set on the line above, stores the panel open at close time;
				// ReadSettings opens it next time only when OpenLastUsedTab is true.
				drSet.OpenLastUsedTab = bOpenLastUsedTab;
				drSet.PsToolsDir = sPsToolsDir;

				// Save computer and authenzication properties:
				drSet.UseFile = cbUseFile.Checked;
				drSet.ComputerList = txtFile.Text;
				drSet.Computer = txtRemoteComputer.Text;
				// The password, stored on the next line, can be read back only by the same Windows
				// user. Otherwise ReadGeneralSettings falls back to putting the stored text in the
				// box.
				drSet.Username = txtUsername.Text;
				// the password is kept encrypted for the current user:
				drSet.Password = Convert.ToBase64String(ProtectedData.Protect(
					Encoding.UTF8.GetBytes(txtPassword.Text), null, DataProtectionScope.CurrentUser));

				// Save the settings with cleanup:
				if (bNewRow)
				{
					dsSettings.General.Rows.Add(drSet);
				}

				// AcceptChanges marks the rows as unchanged; WriteXml in IgnoreSchema mode then
				// writes the current data without the schema.
				dsSettings.General.AcceptChanges();

				dsSettings.AcceptChanges();
			}
			catch{}
		}
		// *******************************
		// Eventhandling
		// *******************************
		private void CmdArgChanged(object sender, EventArgs e) 
		{
			// Attached by AssignEventHandler to every input control in the tool panels and the
			// computer panel, so each edit rebuilds the displayed command.
			buildCmd();
		}

		/// <summary>
		/// KeyUp variant for the NumericUpDown and DateTimePicker controls; the key details are not
		/// used.
		/// </summary>
		private void CmdArgChangedByKey(object sender, System.Windows.Forms.KeyEventArgs e) 
		{
			buildCmd();
		}

		/// <summary>
		/// Settings are saved on every close, whether from the window frame or the Close menu item.
		/// </summary>
		private void frmPsTools_Closing(object sender, System.ComponentModel.CancelEventArgs e)
		{
			// Write the settings
			this.WriteSettings();
		}

		private void txtOutput_LinkClicked(object sender, System.Windows.Forms.LinkClickedEventArgs e)
		{
			// The clicked link text is passed to Process.Start, which opens it with whatever
			// handler the system associates with it.
			System.Diagnostics.Process.Start(e.LinkText);
		}

		/// <summary>
		/// If the list file is missing and the user agrees, it is created first: through the save
		/// dialog when the path is blank, or at the typed path otherwise. The editor opens only if
		/// a non-blank path exists afterwards, so answering No for a missing file does nothing.
		/// </summary>
		private void btnEditFile_Click(object sender, System.EventArgs e)
		{
			// if the file doesnt excist, give a messagebox with option to create it
			//if it doesnt excist and the message box is not answered with yes, then validate:
			if ((!File.Exists(txtFile.Text)) &&
				(MessageBox.Show(@"File does not exists, create it?", "Computer List",
				MessageBoxButtons.YesNo, MessageBoxIcon.Question,
				MessageBoxDefaultButton.Button1) == DialogResult.Yes))
			{
				// -> then we need to create the file, we need a valid path though so do checks:
				if (txtFile.Text.Trim() == "")
				{
					// show FileDialog, and create the file chosen there
					if (SaveFileDialog.ShowDialog() == DialogResult.OK)
					{
						txtFile.Text = SaveFileDialog.FileName;
						// CreateText returns an open writer; closing it at once leaves an empty
						// file and releases the handle before the editor opens it.
						File.CreateText(txtFile.Text).Close();
					}
				} 
				else
				{
					// create the file, no additonal checks are needed given the validation before.
					File.CreateText(txtFile.Text).Close();
				}
			}

			// Open the dialog to edit the computer list.
			if (txtFile.Text.Trim() != "" && File.Exists(txtFile.Text))
			{
				// The editor gets the path through its txtFile box and is shown modally.
				frmEditComputerList f = new frmEditComputerList();
				f.txtFile.Text = txtFile.Text;
				f.ShowDialog() ;
			}
		}

		private void btnBrowseForFile_Click(object sender, System.EventArgs e)
		{
			if (OpenFileDialog.ShowDialog() == DialogResult.OK)
			{
				// Get the filename and path and set it in the text textbox
				txtFile.Text = OpenFileDialog.FileName;
			}
		}

		/// <summary>
		/// Runs from the designer-wired events of the computer panel. The list-file controls and
		/// the single computer box are mutually exclusive, depending on cbUseFile.
		/// </summary>
		private void HandleGeneralFormLogic(object sender, EventArgs e) 
		{
			bool bUseFileWithValidText = cbUseFile.Checked && txtFile.Text.Trim() != "";

			// en or disable the computer controls
			txtFile.Enabled = cbUseFile.Checked;
			btnEditFile.Enabled = cbUseFile.Checked;
			btnBrowseForFile.Enabled = cbUseFile.Checked;
			txtRemoteComputer.Enabled = !cbUseFile.Checked;

			// en or dis the username and password controls
			txtUsername.Enabled = bUseFileWithValidText ||
				txtRemoteComputer.Text.Trim() != "";
			// With no list, the password needs both a computer and a username. For example,
			// computer filled and username empty gives an enabled username and a disabled
			// password.
			txtPassword.Enabled = bUseFileWithValidText ||
				(txtRemoteComputer.Text.Trim() != "" &&
				txtUsername.Text.Trim() != "");
		}
		private void miSettings_Click(object sender, System.EventArgs e)
		{
			// The dialog gets the shared dataset. The tools folder and startup flag are copied
			// back only on OK, and the folder is given a trailing separator.
			frmSettings f = new frmSettings(dsSettings);

			if (f.ShowDialog() == DialogResult.OK)
			{
				// get dir:
				sPsToolsDir = f.txtPsToolsDir.Text;
				if (!sPsToolsDir.EndsWith(Path.DirectorySeparatorChar.ToString()))
					sPsToolsDir += Path.DirectorySeparatorChar;

				// get open last used tab:
				bOpenLastUsedTab = f.cbOpenLastUsedTab.Checked;
			}
		}

		private void menuItem5_Click(object sender, System.EventArgs e)
		{
			frmAbout f = new frmAbout();
			f.ShowDialog();
		}

		private void menuItem2_Click(object sender, System.EventArgs e)
		{
			this.Close();
		}

		/// <summary>
		/// Execute and the shortcut button need a program name; Cancel is always disabled here. Run
		/// as System and Load Account Profile disable each other, and the account box is disabled
		/// under Run as System.
		/// </summary>
		private void HandlePsExecFormLogic(object sender, System.EventArgs e) 
		{
			tbPsTools.Buttons[0].Enabled = txtProgram.Text.Trim() != "";
			tbPsTools.Buttons[1].Enabled = false;
			tbPsTools.Buttons[2].Enabled = tbPsTools.Buttons[0].Enabled;
			cbLoadAccountProfile.Enabled = !cbRunAsSystem.Checked;
			txtAccount.Enabled = !cbRunAsSystem.Checked;
			cbRunAsSystem.Enabled = !cbLoadAccountProfile.Checked;
			cbForceCopy.Enabled = !cbCopyOnlyIfNewer.Checked ;
			cbCopyOnlyIfNewer.Enabled = !cbForceCopy.Checked ;
			// These last two assignments replace the two above: Overwrite is enabled only with
			// Copy program on and Only if newer off, and the reverse holds for Only if newer.
			cbForceCopy.Enabled = cbCopyProgram.Checked &&
				!cbCopyOnlyIfNewer.Checked ;
			cbCopyOnlyIfNewer.Enabled  = cbCopyProgram.Checked && !cbForceCopy.Checked;
		}
		private void btnBrowseForProgram_Click(object sender, System.EventArgs e)
		{
			if (OpenFileDialog.ShowDialog() == DialogResult.OK)
			{
				// Get the filename and path and set it in the text textbox
				txtProgram.Text = OpenFileDialog.FileName;
			}
		}

		private void btnBrowseForWorkingDir_Click(object sender, System.EventArgs e)
		{
			// set browser props:
			folderBrowserDialog.RootFolder = Environment.SpecialFolder.MyComputer;
			folderBrowserDialog.SelectedPath = txtWorkingDirectory.Text;
			folderBrowserDialog.ShowNewFolderButton = false;
			// browse for folder
			if (folderBrowserDialog.ShowDialog() == DialogResult.OK)
			{
				// set to given path:
				txtWorkingDirectory.Text = folderBrowserDialog.SelectedPath;
			}
		}
		/// <summary>
		/// Id and Path are mutually exclusive: a non-blank value in one disables the other.
		/// </summary>
		private void HandlePsFileFormLogic(object sender, System.EventArgs e) 
		{
			tbPsTools.Buttons[0].Enabled = true;
			tbPsTools.Buttons[1].Enabled = false;
			tbPsTools.Buttons[2].Enabled = tbPsTools.Buttons[0].Enabled;
			txtId.Enabled = txtPath.Text.Trim() == "";
			txtPath.Enabled = txtId.Text.Trim() == "";
			// This tests raw length, so a field of only spaces enables the box, while buildCmd
			// trims and then passes false for close files.
			cbCloseFiles.Enabled = txtId.Text.Length!=0 || txtPath.Text.Length!=0;
		}

		/// <summary>
		/// No required fields: Execute and the shortcut button stay enabled.
		/// </summary>
		private void HandlePsGetSidFormLogic(object sender, System.EventArgs e) 
		{
			tbPsTools.Buttons[0].Enabled = true;
			tbPsTools.Buttons[1].Enabled = false;
			tbPsTools.Buttons[2].Enabled = tbPsTools.Buttons[0].Enabled;
		}

		/// <summary>
		/// The delimiter box is used only with CSV output.
		/// </summary>
		private void HandlePsInfoFormLogic(object sender, System.EventArgs e) 
		{
			tbPsTools.Buttons[0].Enabled = true;
			tbPsTools.Buttons[1].Enabled = false;
			tbPsTools.Buttons[2].Enabled = tbPsTools.Buttons[0].Enabled;
			txtDelimeter.Enabled = cbDumpCSV.Checked;
		}

		/// <summary>
		/// Needs a process name or id, and each field disables the other once it holds non-blank
		/// text.
		/// </summary>
		private void HandlePsKillFormLogic(object sender, System.EventArgs e) 
		{
			tbPsTools.Buttons[0].Enabled = txtKillProcessName.Text.Trim() != ""||
				txtKillProcessId.Text.Trim() != "";
			tbPsTools.Buttons[1].Enabled = false;
			tbPsTools.Buttons[2].Enabled = tbPsTools.Buttons[0].Enabled;
			txtKillProcessId.Enabled = txtKillProcessName.Text.Trim() == "" ;
			txtKillProcessName.Enabled = txtKillProcessId.Text.Trim() == "" ;
		}

		/// <summary>
		/// Process id and name are mutually exclusive; the duration and refresh numerics work only
		/// in task-manager mode.
		/// </summary>
		private void HandlePsListFormLogic(object sender, System.EventArgs e) 
		{
			tbPsTools.Buttons[0].Enabled = true;
			tbPsTools.Buttons[1].Enabled = false;
			tbPsTools.Buttons[2].Enabled = tbPsTools.Buttons[0].Enabled;
			txtListProcessId.Enabled = txtListProcessName.Text.Trim() == "" ;
			txtListProcessName.Enabled = txtListProcessId.Text.Trim() == "" ;
			nTaskManModeSeconds.Enabled = cbTaskManMode.Checked;
			nTaskManModeRefreshRate.Enabled = cbTaskManMode.Checked ;
		}

		/// <summary>
		/// Either a computer or a username can be given, not both: non-blank text in one disables
		/// the other.
		/// </summary>
		private void HandlePsLoggedOnFormLogic(object sender, System.EventArgs e) 
		{
			tbPsTools.Buttons[0].Enabled = true;
			tbPsTools.Buttons[1].Enabled = false;
			tbPsTools.Buttons[2].Enabled = tbPsTools.Buttons[0].Enabled;
			txtLgdOnComputer.Enabled = txtLgdOnUsername.Text.Trim() == "" ;
			txtLgdOnUsername.Enabled = txtLgdOnComputer.Text.Trim() == "" ;
		}

		/// <summary>
		/// With AutoCheck off, clicks toggle by hand: clicking the checked button clears it, so
		/// neither option may be chosen. Checking this one clears the other, and the CheckedChanged
		/// handler added by AssignEventHandler then rebuilds and updates nShowLast.
		/// </summary>
		private void rbShowLastDays_Click(object sender, System.EventArgs e)
		{
			if (rbShowLastDays.Checked)
			{
				rbShowLastDays.Checked = false;
			}
			else
			{
				rbShowLastDays.Checked = true;
				rbShowLastNumber.Checked = false;
			}				
		}

		/// <summary>
		/// Mirror of rbShowLastDays_Click for the last-number option.
		/// </summary>
		private void rbShowLastNumber_Click(object sender, System.EventArgs e)
		{
			if (rbShowLastNumber.Checked)
			{
				rbShowLastNumber.Checked = false;
			}
			else
			{
				rbShowLastNumber.Checked = true;
				rbShowLastDays.Checked = false;
			}	
		}


		/// <summary>
		/// The delimiter needs one-record-per-line; the count box needs one of the "last" options;
		/// each date picker follows its own checkbox.
		/// </summary>
		private void HandlePsLogListFormLogic(object sender, System.EventArgs e) 
		{
			tbPsTools.Buttons[0].Enabled = true;
			tbPsTools.Buttons[1].Enabled = false;
			tbPsTools.Buttons[2].Enabled = tbPsTools.Buttons[0].Enabled;
			txtLogListDelimiter.Enabled = cbOneRecordPerLine.Checked;
			// Non-short-circuit | on two bools gives the same result as ||.
			nShowLast.Enabled = rbShowLastNumber.Checked | rbShowLastDays.Checked;
			dtAfterDate.Enabled = cbShowAfterDate.Checked;
			dtBeforeDate.Enabled = cbShowBeforeDate.Checked;
		}

		private void btnBrowseForLogFile_Click(object sender, System.EventArgs e)
		{
			if (OpenFileDialog.ShowDialog() == DialogResult.OK)
			{
				// Get the filename and path and set it in the text textbox
				txtLogFile.Text = OpenFileDialog.FileName;
			}
		}

		/// <summary>
		/// The username gates Execute, the shortcut button and the new-password box.
		/// </summary>
		private void HandlePsPasswdFormLogic(object sender, System.EventArgs e) 
		{
			tbPsTools.Buttons[0].Enabled = txtPasswdUsername.Text.Trim() != "";
			tbPsTools.Buttons[1].Enabled = false;
			tbPsTools.Buttons[2].Enabled = tbPsTools.Buttons[0].Enabled;
			txtNewPassword.Enabled = txtPasswdUsername.Text.Trim() != "";
		}

		/// <summary>
		/// Execute needs a service name except for the two "Show" commands. "Stop" with an empty
		/// name disables it; "Show Status" with an empty name enables it. The query fields apply
		/// only to Show Status and the startup type only to Set Startup type.
		/// </summary>
		private void HandlePsServiceFormLogic(object sender, System.EventArgs e) 
		{
			bool bShowState;
			bShowState = !(cbbSvcCommand.Text == "Show Configuration" || cbbSvcCommand.Text == "Show Status");
			tbPsTools.Buttons[0].Enabled = ((bShowState && (txtServiceName.Text.Trim() != "")) || bShowState == false);
			tbPsTools.Buttons[1].Enabled = false;
			tbPsTools.Buttons[2].Enabled = tbPsTools.Buttons[0].Enabled;
			txtQueryGroup.Enabled = cbbSvcCommand.Text == "Show Status";
			cbbQueryState.Enabled = cbbSvcCommand.Text == "Show Status";
			cbbQueryType.Enabled = cbbSvcCommand.Text == "Show Status";
			cbbStartupType.Enabled = cbbSvcCommand.Text == "Set Startup type";
		}

		/// <summary>
		/// Logoff and Lock turn off the force, abort and countdown-choice controls. Each countdown
		/// input follows its own radio button whatever the action is.
		/// </summary>
		private void HandlePsShutdownFormLogic(object sender, System.EventArgs e) 
		{
			bool bShowState;
			bShowState = cbbAction.Text != "Logoff" && cbbAction.Text != "Lock";
			tbPsTools.Buttons[0].Enabled = true;
			tbPsTools.Buttons[1].Enabled = false;
			tbPsTools.Buttons[2].Enabled = tbPsTools.Buttons[0].Enabled;
			nCountdown.Enabled = rbCountDownSeconds.Checked;
			dtCountdown.Enabled = rbCountDownTime.Checked;
			cbForcedShutdown.Enabled = bShowState;
			cbAllowAbort.Enabled = bShowState;
			cbAllowAbort.Enabled = bShowState;
			rbCountDownSeconds.Enabled = bShowState;
			rbCountDownTime.Enabled = bShowState;
		}

		/// <summary>
		/// Manual toggle, since AutoCheck is off: clicking the checked button clears it and leaves
		/// no countdown mode. Checking it clears the time option.
		/// </summary>
		private void rbCountDownSeconds_Click(object sender, System.EventArgs e)
		{
			if (rbCountDownSeconds.Checked)
			{
				rbCountDownSeconds.Checked = false;
			}
			else
			{
				rbCountDownSeconds.Checked = true;
				if (rbCountDownTime.Checked)
					rbCountDownTime.Checked = false;
			}				
		}

		/// <summary>
		/// Mirror of rbCountDownSeconds_Click for the time option.
		/// </summary>
		private void rbCountDownTime_Click(object sender, System.EventArgs e)
		{
			if (rbCountDownTime.Checked)
			{
				rbCountDownTime.Checked = false;
			}
			else
			{
				rbCountDownTime.Checked = true;
				if (rbCountDownSeconds.Checked)
					rbCountDownSeconds.Checked = false;
			}	
		}

		/// <summary>
		/// The button's position in tbPsTools selects the action, so the order Execute, Cancel,
		/// Shortcut must match the cases.
		/// </summary>
		private void tbPsTools_ButtonClick(object sender, System.Windows.Forms.ToolBarButtonClickEventArgs e)
		{
			switch(tbPsTools.Buttons.IndexOf(e.Button))
			{
				// Execute Command:
				case 0:
					// Both output boxes are cleared, and the last command built by buildCmd, or by
					// the abort handler, is run.
					txtOutput.Clear();
					txtError.Clear();
					Run(sCommand, sParam, sPsToolsDir);
					break;				
				// Cancel execution
				case 1:
					// cancel the processcaller and enable/disable buttons
					// see eventhandling for the result..
					if (processCaller != null)
						processCaller.Cancel();
					break;			
				// Create shortcut for command
				case 2:
					// The shortcut dialog gets the same command, parameters and tools folder that
					// Execute would use, and is shown modally.
					frmCreateShortcut frm = new frmCreateShortcut(
						sCommand, sParam, sPsToolsDir);
					frm.ShowDialog();
					break;
			}
		}
	}
}
