/*
 * Runs tools through frmPsTools' toolbar and buttons, then checks the output box, the Execute
 * button and the process left behind. A run finishes on other threads, so each check waits with
 * WaitFor until Execute is enabled again or the expected text appears. The tools come from
 * PsToolsDir unless a test points sPsToolsDir elsewhere.
 */
using System;
using System.Diagnostics;
using System.IO;
using System.Windows.Forms;
using Xunit;

namespace fepstools_cs.Tests
{
	/// <summary>
	/// Running a tool from the PsTools directory, the stand-in in stubs/pstools.
	/// </summary>
	public class RunTests : Ui
	{
		static string Output(frmPsTools f)
		{
			return Get<RichTextBox>(f, "txtOutput").Text;
		}

		[Fact]
		public void Execute_ShowsTheToolsStandardErrorAndOutput()
		{
			frmPsTools f = Open();
			SetField(f, "sPsToolsDir", PsToolsDir);
			Choose(f, 3);
			Set(f, "txtSidAccount=bob");

			Button(f, 0);
			// Execute is disabled while the tool runs and enabled again once the tool has
			// finished.
			Assert.False(ExecuteEnabled(f));
			Assert.True(WaitFor(() => ExecuteEnabled(f)));

			// standard error and standard output come in either order
			string[] sLines = Output(f).Trim().Split('\n');
			// Sorting gives a fixed order: bob comes before the line that starts with psgetsid.
			Array.Sort(sLines);
			Assert.Equal(new string[] { "bob", "psgetsid.exe: stand-in for the Sysinternals PsTools (stubs/pstools), no remote machine is used" }, sLines);
		}

		[Fact]
		public void Execute_WithoutTheTool_SaysSoAndStartsNothing()
		{
			frmPsTools f = Open();
			// The temp path holds no psinfo.exe, so the run fails before any process is made.
			SetField(f, "sPsToolsDir", Path.GetTempPath());
			Choose(f, 4);

			Button(f, 0);

			Assert.StartsWith("Failed to execute the specified tool,", Output(f));
			Assert.Contains(Path.GetTempPath() + "psinfo.exe' was not found.", Output(f));
			Assert.Null(Get<object>(f, "processCaller"));
			Assert.True(ExecuteEnabled(f));
		}

		[Fact]
		public void Cancel_StopsTheRunningTool()
		{
			frmPsTools f = Open();
			SetField(f, "sPsToolsDir", PsToolsDir);
			Set(f, "txtProgram=sleep;txtArguments=30");
			Button(f, 0);
			// The id is taken while the process runs, so it can be looked up again after the
			// cancel.
			int nId = Get<Process>(Get<object>(f, "processCaller"), "process").Id;
			Assert.True(WaitFor(() => Output(f).Contains("sleep")));

			Button(f, 1);

			Assert.True(WaitFor(() => ExecuteEnabled(f), 5000));
			// GetProcessById throws ArgumentException when no process has that id.
			Assert.Throws<ArgumentException>(() => Process.GetProcessById(nId));
			Assert.False(Get<ToolBar>(f, "tbPsTools").Buttons[1].Enabled);
		}

		[Fact]
		public void AbortShutdown_RunsPsShutdownWithA()
		{
			frmPsTools f = Open();
			SetField(f, "sPsToolsDir", PsToolsDir);
			Choose(f, 11);

			Get<Button>(f, "btnAbortShutdown").PerformClick();

			Assert.True(WaitFor(() => ExecuteEnabled(f) && Output(f).Contains("-a")));
			Assert.Contains("psshutdown.exe: stand-in", Output(f));
			// The parameter string keeps its leading space.
			Assert.Equal(" -a", Get<string>(f, "sParam"));
		}

		[Fact]
		public void LinkInTheOutput_IsHandedToTheSystem()
		{
			frmPsTools f = Open();
			// GetTempFileName creates the file. It is deleted here so that its reappearance proves
			// the script ran.
			string sMark = Path.GetTempFileName();
			string sLink = sMark + ".sh";
			File.Delete(sMark);
			File.WriteAllText(sLink, "#!/bin/sh\ntouch " + sMark + "\n");
			Process.Start("chmod", "+x " + sLink).WaitForExit();

			// OnLinkClicked is called directly, as a click on a link in the output box would call
			// it.
			Call(Get<RichTextBox>(f, "txtOutput"), "OnLinkClicked", new LinkClickedEventArgs(sLink));

			Assert.True(WaitFor(() => File.Exists(sMark)));
			File.Delete(sMark);
			File.Delete(sLink);
		}
	}
}
