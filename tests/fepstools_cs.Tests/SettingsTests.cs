/*
 * Checks that settings survive a restart, starting each test with no settings file because the Ui
 * base deletes it. The first test fills fields and controls of several tools and closes through
 * the menu item. It then compares a second form with what was set. The second test writes a file
 * by hand with General cut short and checks which values are still read.
 */
using System;
using System.IO;
using System.Windows.Forms;
using Xunit;

namespace fepstools_cs.Tests
{
	/// <summary>
	/// File > Close writes the settings, the next start reads them back.
	/// </summary>
	public class SettingsTests : Ui
	{
		[Fact]
		public void Close_KeepsTheSettingsForTheNextStart()
		{
			frmPsTools f = Open();
			SetField(f, "sPsToolsDir", "/opt/pstools/");
			SetField(f, "bOpenLastUsedTab", true);
			Set(f, "txtRemoteComputer=srv1;txtUsername=bob;txtPassword=s3cr3t");
			Set(f, "txtProgram=cmd;cbDontWait=false");
			Choose(f, 8);
			Set(f, "cbShowAfterDate=true;dtAfterDate=2024-03-05;cbbLogType=Security");
			Choose(f, 10);
			Set(f, "cbbSvcCommand=Stop;txtServiceName=spooler");

			Get<MenuItem>(f, "menuItem2").PerformClick();
			// WaitFor pumps messages for up to 15 seconds; the form counts as closed only once it
			// is disposed.
			Assert.True(WaitFor(() => f.IsDisposed));
			Assert.DoesNotContain("s3cr3t", File.ReadAllText(SettingsFile));

			frmPsTools g = Open();
			// PsService's panel shows because bOpenLastUsedTab was true and tool 10 was chosen
			// last.
			Assert.True(Get<Panel>(g, "pnlPsService").Visible);
			Assert.Equal("psservice.exe  \\\\srv1 -u bob -p s3cr3t stop spooler", CommandLine(g));
			Assert.Equal("/opt/pstools/", Get<string>(g, "sPsToolsDir"));
			Assert.Equal("cmd", Get<TextBox>(g, "txtProgram").Text);
			Assert.False(Get<CheckBox>(g, "cbDontWait").Checked);
			Assert.Equal(new DateTime(2024, 3, 5), Get<DateTimePicker>(g, "dtAfterDate").Value.Date);
			Assert.Equal("Security", Get<ComboBox>(g, "cbbLogType").Text);
		}

		[Fact]
		public void SettingsFileMissingAValue_LeavesTheOtherSettingsRead()
		{
			// General lacks Computer: what follows it in General is passed over, the other tools are read
			File.WriteAllText(SettingsFile, "<fepstools><General><LastUsedTab>3</LastUsedTab><OpenLastUsedTab>true</OpenLastUsedTab>" +
				"<PsToolsDir>/opt/pstools/</PsToolsDir><UseFile>false</UseFile><ComputerList>list.txt</ComputerList>" +
				"<Username>bob</Username></General><PsGetSid><Account>alice</Account></PsGetSid></fepstools>");

			frmPsTools f = Open();

			Assert.True(Get<Panel>(f, "pnlPsGetSid").Visible);
			Assert.Equal("list.txt", Get<TextBox>(f, "txtFile").Text);
			// Username comes after the missing Computer, so it stays empty; ComputerList came
			// before the gap and was read.
			Assert.Equal("", Get<TextBox>(f, "txtUsername").Text);
			Assert.Equal("psgetsid.exe  alice", CommandLine(f));
		}
	}
}
