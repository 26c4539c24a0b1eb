/*
 * Checks that filling a tool's fields on frmPsTools yields the expected command line and keeps the
 * tool's settings in a single row. Each case opens the form, picks a tool by its index and sets
 * controls from a string of name=value pairs joined by semicolons. The whole command is then
 * compared, including the two spaces after the program name. The first theory also names a
 * Table.Column=value that must be found in the form's settings data set.
 */
using System.Data;
using System.Windows.Forms;
using Xunit;

namespace fepstools_cs.Tests
{
	/// <summary>
	/// The fields of a tool's panel build its command and keep its settings row.
	/// </summary>
	public class CommandTests : Ui
	{
		[Fact]
		public void ComputerFields_EnterTheCommandAndEnableEachOther()
		{
			frmPsTools f = Open();
			// A user name given with no computer or list file leaves both credential boxes
			// disabled. The name still appears in the later commands.
			Set(f, "txtUsername=bob");
			Assert.False(Get<TextBox>(f, "txtUsername").Enabled);
			Assert.False(Get<TextBox>(f, "txtPassword").Enabled);
			// Setting a remote computer enables the password box. The computer goes into the
			// command as \\srv1, ahead of the -u and -p switches.
			Set(f, "txtRemoteComputer=srv1;txtPassword=secret");
			Assert.True(Get<TextBox>(f, "txtPassword").Enabled);
			Assert.Equal("psexec.exe  \\\\srv1 -u bob -p secret -i -d -low", CommandLine(f));

			// Switching to a computer list disables the computer box and enables its edit button.
			// It also puts @list.txt in place of \\srv1.
			Set(f, "cbUseFile=true;txtFile=list.txt");
			Assert.False(Get<TextBox>(f, "txtRemoteComputer").Enabled);
			Assert.True(Get<Button>(f, "btnEditFile").Enabled);
			Assert.Equal("psexec.exe  @list.txt -u bob -p secret -i -d -low", CommandLine(f));

			// On tool 2 the command keeps \\srv1 and the credentials but drops the list file and
			// PsExec's -i -d -low switches.
			Choose(f, 2);
			Assert.Equal("psfile.exe  \\\\srv1 -u bob -p secret", CommandLine(f));
		}

		/// <summary>
		/// Each row gives the tool index, the fields, the expected command and the kept value as
		/// Table.Column=value.
		/// </summary>
		[Theory]
		[InlineData(1, "txtProgram=cmd;txtArguments=/c dir;cbRunAsSystem=true;cbInteractDesktop=false;cbDontWait=false;cbbPriority=High",
			"psexec.exe  -s -high cmd /c dir", "PsExec.Program=cmd")]
		[InlineData(2, "txtId=12;cbCloseFiles=true", "psfile.exe  12 -c", "PsFile.FileId=12")]
		[InlineData(3, "txtSidAccount=bob", "psgetsid.exe  bob", "PsGetSid.Account=bob")]
		[InlineData(4, "cbShowHotfixes=true;cbDumpCSV=true;txtDelimeter=,", "psinfo.exe  -h -c -t ,", "PsInfo.Delimeter=,")]
		[InlineData(5, "txtKillProcessName=notepad", "pskill.exe  notepad", "PsKill.Action=Kill")]
		[InlineData(6, "cbShowMemInfo=true;cbTaskManMode=true;nTaskManModeSeconds=5;nTaskManModeRefreshRate=2;txtListProcessName=svchost",
			"pslist.exe  -m  -s 5 -r 2 svchost", "PsList.TaskManModeSeconds=5")]
		[InlineData(7, "txtLgdOnComputer=srv2;cbShowLocalOnly=true;cbDontShowLogonTimes=true", "psloggedon.exe  -l -x \\\\srv2", "PsLoggedOn.LgdOnComputer=srv2")]
		[InlineData(8, "rbShowLastNumber=true;nShowLast=10;cbbSort=Descending;txtFilterIds=7036;cbbLogType=Application",
			"psloglist.exe  -n 10 -i 7036 application", "PsLogList.ShowLast=10")]
		[InlineData(9, "txtPasswdUsername=admin;txtNewPassword=n3w", "pspasswd.exe  admin n3w", "PsPasswd.NewPassword=")]
		[InlineData(10, "cbbSvcCommand=Restart;txtServiceName=spooler", "psservice.exe  restart spooler", "PsService.SvcCommand=Restart")]
		[InlineData(11, "cbbAction=Reboot;cbForcedShutdown=true;txtMessage=bye;nCountdown=30", "psshutdown.exe  -f -r -m bye -t 30", "PsShutdown.CountDownSeconds=30")]
		public void ToolFields_BuildTheCommandAndKeepTheRow(int nTool, string sFields, string sCommand, string sKept)
		{
			frmPsTools f = Open();
			Choose(f, nTool);
			Set(f, sFields);
			Assert.Equal(sCommand, CommandLine(f));

			// Splitting on both '.' and '=' turns "PsExec.Program=cmd" into PsExec, Program and
			// cmd: the table, its column and the expected text of the table's only row.
			string[] sTableColumn = sKept.Split('.', '=');
			DataTable dt = Get<fepstools>(f, "dsSettings").Tables[sTableColumn[0]];
			Assert.Equal(1, dt.Rows.Count);
			Assert.Equal(sTableColumn[2], dt.Rows[0][sTableColumn[1]].ToString());
		}

		/// <summary>
		/// These cases show how one field changes other switches. Lock drops abort, force and
		/// message, and a message with spaces is quoted while the countdown defaults to -t 20. A
		/// trailing backslash in the working directory is doubled before the closing quote, Manual
		/// startup becomes demand, and Stop ignores the query and startup fields. Suspend and
		/// resume run pssuspend, dates come out as 03/05/24, Ascending adds -r and an empty log
		/// type adds nothing.
		/// </summary>
		[Theory]
		[InlineData(11, "cbbAction=Lock;cbAllowAbort=true;cbForcedShutdown=true;txtMessage=bye", "psshutdown.exe  -l")]
		[InlineData(11, "cbbAction=Logoff;txtUsername=x;txtRemoteComputer=srv", "psshutdown.exe  \\\\srv -u x -o")]
		[InlineData(11, "cbAllowAbort=true;rbCountDownTime=true;dtCountdown=2020-01-01 23:15:00", "psshutdown.exe  -c -s -t 23:15:00")]
		[InlineData(11, "txtMessage=going down now", "psshutdown.exe  -s -m \"going down now\" -t 20")]
		[InlineData(1, "txtProgram=x;txtWorkingDirectory=C:\\my dir\\", "psexec.exe  -i -d -w \"C:\\my dir\\\\\" -low x")]
		[InlineData(10, "cbbSvcCommand=Set Startup type;cbbStartupType=Manual;txtServiceName=spooler", "psservice.exe  setconfig demand spooler")]
		[InlineData(10, "cbbSvcCommand=Show Status;txtQueryGroup=grp;cbbQueryType=Service;cbbQueryState=Inactive", "psservice.exe  query -g grp -t service -s inactive")]
		[InlineData(10, "cbbSvcCommand=Stop;txtQueryGroup=grp;cbbStartupType=Manual;txtServiceName=w3svc", "psservice.exe  stop w3svc")]
		[InlineData(5, "rbActionSuspend=true;txtKillProcessId=42", "pssuspend.exe  42")]
		[InlineData(5, "rbActionResume=true;txtKillProcessId=42", "pssuspend.exe  -r 42")]
		[InlineData(8, "cbShowAfterDate=true;dtAfterDate=2024-03-05;cbShowBeforeDate=true;dtBeforeDate=2024-12-31;cbbSort=Descending;cbbLogType=System",
			"psloglist.exe  -a 03/05/24 -b 12/31/24 system")]
		[InlineData(8, "rbShowLastDays=true;nShowLast=3;cbOneRecordPerLine=true;txtLogListDelimiter=,;cbbSort=Ascending;cbbLogType=",
			"psloglist.exe  -s -t , -d 3 -r")]
		[InlineData(1, "txtProgram=x;cbLoadAccountProfile=true;txtAccount=bob;cbCopyProgram=true;cbForceCopy=true", "psexec.exe  -e bob -i -c -f -d -low x")]
		[InlineData(1, "txtProgram=x;cbRunAsSystem=true;cbCopyProgram=true;cbCopyOnlyIfNewer=true", "psexec.exe  -s -i -c -v -d -low x")]
		[InlineData(6, "cbTaskManMode=false;nTaskManModeSeconds=5;cbShowProcessTree=true;txtListProcessId=42", "pslist.exe  -t  42")]
		[InlineData(2, "txtPath=C:\\log.txt;cbCloseFiles=false", "psfile.exe  C:\\log.txt")]
		public void ToolRules_ChooseTheSwitches(int nTool, string sFields, string sCommand)
		{
			frmPsTools f = Open();
			Choose(f, nTool);
			Set(f, sFields);
			Assert.Equal(sCommand, CommandLine(f));
		}
	}
}
