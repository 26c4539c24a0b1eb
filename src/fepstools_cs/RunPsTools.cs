using System;
using System.IO;

namespace fepstools_cs
{
	/// <summary>
	/// Builds the program name and argument string for each PsTools program. The options entered
	/// are kept in row 0 of that tool's settings table, and the row is created on first use. Remote
	/// credentials and the computer list file are not written to any row here. Only PsLoggedOn
	/// keeps its computer and user name.
	/// </summary>
	public class RunPsTools
	{

		#region PsTools Constructor
		/// <summary>
		/// The default constructor for the Ps specific tools
		/// </summary>
		public RunPsTools()
		{
		}

		#endregion

		#region Quote
		/// <summary>
		/// Quote a value that holds spaces, so the tool receives it as one argument
		/// </summary>
		/// <param name="sValue">The value as entered; one that holds a quote is taken as quoted by the user</param>
		private string Quote(string sValue)
		{
			string sTrimmed = sValue.Trim();
			// A value is returned untouched, leading and trailing blanks included, when its
			// trimmed form has no space or has a quote anywhere. Otherwise the trimmed value is
			// wrapped in quotes and its trailing backslashes are repeated: C:\dir one\ becomes
			// "C:\dir one\\", so the closing quote stays a quote.
			if ( sTrimmed.IndexOf(' ') < 0 || sTrimmed.IndexOf('"') >= 0 )
			{
				return sValue;
			}
			// backslashes before the closing quote are doubled, else they would escape it
			return "\"" + sTrimmed + sTrimmed.Substring(sTrimmed.TrimEnd('\\').Length) + "\"";
		}

		#endregion

		#region Run PsExec Tool
		/// <summary>
		/// run PsExec for the IPC tools
		/// </summary>
		/// <param name="sRemoteComputer">The remote computer to connect to</param>
		/// <param name="sUsername">The administrator user on the remote system</param>
		/// <param name="sPassword">The administrator password for the remote system</param>
		/// <param name="bUseFile">Use the file command</param>
		/// <param name="sFile">The file which contains the list of remote computers one line each</param>
		/// <param name="bRunAsSystem">Run the remote process in the System account</param>
		/// <param name="bLoadAccountProfile">Load the specified account's profile</param>
		/// <param name="sAccount">The account to load</param>
		/// <param name="bInteractDesktop">Make the process interact with the desktop</param>
		/// <param name="bCopyProgram">Copy the specified program to the remote system for execution</param>
		/// <param name="bForceCopy">Force file copy even if target file is newer</param>
		/// <param name="bCopyOnlyIfNewer">Copy only if the source version is higher or the destination file doesn't exist</param>
		/// <param name="bDontWait">Do not wait for process termination</param>
		/// <param name="sWorkingDirectory">Working directory of the remote process</param>
		/// <param name="sPriority">Process priority class</param>
		/// <param name="sProcessors">Processors that the process run to</param>
		/// <param name="sProgram">The program to run on the remote system</param>
		/// <param name="sArguments">Arguments to the program</param>
		/// <param name="sCommand">Supplies what command to execute on the output window</param>
		/// <param name="sParam">Supplies what parameters to use on the output window</param>
		/// <param name="dsSettings">The Data to save out to the file</param>
		public void runPsExec(string sRemoteComputer, string sUsername, string sPassword, bool bUseFile, string sFile, 
							bool bRunAsSystem, bool bLoadAccountProfile, string sAccount, bool bInteractDesktop, bool bCopyProgram, 
							bool bForceCopy, bool bCopyOnlyIfNewer, bool bDontWait, string sWorkingDirectory, string sPriority, 
							string sProcessors, string sProgram, string sArguments, out string sCommand, out string sParam, 
							fepstools dsSettings)
		{

			sCommand = "psexec.exe";
			// Every switch is appended with a leading space, so a non-empty sParam starts with a
			// space.
			sParam = "";

			// The @file list and the \\computer name exclude each other. Once bUseFile is set, the
			// computer name is dropped even when sFile is empty, and then neither appears.
			if ( bUseFile && sFile != "" )
			{
				sParam = sParam + " @" + Quote(sFile);
			}
			if ( sRemoteComputer != "" && !bUseFile )
			{
				sParam = sParam + " \\\\" + sRemoteComputer;
			}
			// The password is only passed together with a user name; a password alone is dropped.
			if (sUsername != "")
			{
				sParam = sParam + " -u " + Quote(sUsername);
				if (sPassword != "")
				{
					sParam = sParam + " -p " + Quote(sPassword);
				}
			}
			if ( bRunAsSystem )
			{
				sParam = sParam + " -s";
			}
			// The account profile switch needs both the box and an account with non-blank text.
			if ( bLoadAccountProfile && (sAccount.Trim() != "") )
			{
				sParam = sParam + " -e " + Quote(sAccount);
			}
			if ( bInteractDesktop )
			{
				sParam = sParam + " -i";
			}
			if ( bCopyProgram )
			{
				sParam = sParam + " -c";
			}
			if ( bForceCopy )
			{
				sParam = sParam + " -f";
			}
			if ( bCopyOnlyIfNewer )
			{
				sParam = sParam + " -v";
			}
			if ( bDontWait )
			{
				sParam = sParam + " -d";
			}
			if ( sWorkingDirectory.Trim() != "" )
			{
				sParam = sParam + " -w " + Quote(sWorkingDirectory);
			}
			// Display names map to the lowercase priority switch. Any other text passes through
			// unchanged and becomes "-" plus that text when not blank. The row stores the mapped
			// value, not the display text.
			switch (sPriority)
			{
				case "Low":
					sPriority = "low";
					break;
				case "Below normal":
					sPriority = "belownormal";
					break;
				case "Above normal":
					sPriority = "abovenormal";
					break;
				case "High":
					sPriority = "high";
					break;
				case "Realtime":
					sPriority = "realtime";
					break;
			}
			if (sPriority.Trim() != "")
			{
				sParam = sParam + " -" + sPriority;
			}
			if ( sProcessors.Trim() != "" )
			{
				// The processor list is appended as typed, without Quote.
				sParam = sParam + " -a " + sProcessors;
			}
			if ( sProgram.Trim() != "" )
			{
				sParam = sParam + " " + Quote(sProgram);
			}
			// Arguments follow the program unquoted, so the text can carry several arguments and
			// its own quoting.
			if ( sArguments.Trim() != "" )
			{
				sParam = sParam + " " + sArguments;
			}

			// Now save the data to the xml file
			try
			{
				fepstools.PsExecRow psExecRow;

				// Each settings table holds one row: row 0 is overwritten on every run, and only a
				// freshly created row is added.
				bool bNewRow = dsSettings.PsExec.Rows.Count == 0;
				if ( bNewRow )
				{
					psExecRow = dsSettings.PsExec.NewPsExecRow();
				}
				else
				{
					psExecRow = dsSettings.PsExec[0];
				}

				psExecRow.RunAsSystem = bRunAsSystem;
				psExecRow.LoadAccountProfile = bLoadAccountProfile;
				psExecRow.Account = sAccount;
				psExecRow.InteractDesktop = bInteractDesktop;
				psExecRow.CopyProgram = bCopyProgram;
				psExecRow.ForceCopy = bForceCopy;
				psExecRow.CopyOnlyIfNewer = bCopyOnlyIfNewer;
				psExecRow.DontWait = bDontWait;
				psExecRow.WorkingDirectory = sWorkingDirectory;
				psExecRow.Priority = sPriority;
				psExecRow.Processors = sProcessors;
				psExecRow.Program = sProgram;
				psExecRow.Arguments = sArguments;

				if ( bNewRow )
				{
					dsSettings.PsExec.Rows.Add(psExecRow);
				}
			}
			catch
			{
				// If there is a problem writing to the XML file, simply consume the
				// exception because we just fall back on the defaults the next time
				// we use the program.
			}
		}

		#endregion

		#region Run PsFile
		/// <summary>
		/// run PsFile
		/// </summary>
		/// <param name="sRemoteComputer">The remote computer to connect to</param>
		/// <param name="sUsername">The administrator user on the remote system</param>
		/// <param name="sPassword">The administrator password for the remote system</param>
		/// <param name="sFileId">The file's identifier number, used to close the specified file</param>
		/// <param name="sPath">The path to search for the file to close</param>
		/// <param name="bCloseFiles">Close the file or files that match in the path</param>
		/// <param name="sCommand">Supplies the command to run on the output window</param>
		/// <param name="sParam">Supplies the parameters to the command</param>
		/// <param name="dsSettings">The dataset that comtains the XML data</param>
		public void runPsFile(string sRemoteComputer, string sUsername, string sPassword, string sFileId, string sPath, bool bCloseFiles, out string sCommand, out string sParam, fepstools dsSettings)
		{
			sCommand = "psfile.exe";
			sParam = "";

			if ( sRemoteComputer != "" )
			{
				sParam = sParam + " \\\\" + sRemoteComputer;
			}
			if (sUsername != "")
			{
				sParam = sParam + " -u " + Quote(sUsername);
				if (sPassword != "")
				{
					sParam = sParam + " -p " + Quote(sPassword);
				}
			}
			// The file id and path are positional and follow the credentials; -c comes last.
			if ( sFileId != "" )
			{
				sParam = sParam + " " + sFileId;
			}
			if ( sPath != "" )
			{
				sParam = sParam + " " + Quote(sPath);
			}
			if ( bCloseFiles )
			{
				sParam = sParam + " -c";
			}

			// Now save the data to the xml file
			try
			{
				fepstools.PsFileRow psFileRow;

				bool bNewRow = dsSettings.PsFile.Rows.Count == 0;
				if ( bNewRow )
				{
					psFileRow = dsSettings.PsFile.NewPsFileRow();
				}
				else
				{
					psFileRow = dsSettings.PsFile[0];
				}

				psFileRow.FileId = sFileId;
				psFileRow.Path = sPath;
				psFileRow.CloseFiles = bCloseFiles;

				if ( bNewRow )
				{
					dsSettings.PsFile.Rows.Add(psFileRow);
				}
			}
			catch
			{
				// If there is a problem writing to the XML file, simply consume the
				// exception because we just fall back on the defaults the next time
				// we use the program.
			}
		}

		#endregion

		#region Run PsGetSid
		/// <summary>
		/// run PsGetSid
		/// </summary>
		/// <param name="sRemoteComputer">The remote computer to connect to</param>
		/// <param name="sUsername">The administrator user on the remote system</param>
		/// <param name="sPassword">The administrator password for the remote system</param>
		/// <param name="sSidAccount">The account name of the local system must be included</param>
		/// <param name="sCommand">Supplies the command to run on the output window</param>
		/// <param name="sParam">Supplies the parameters to the command</param>
		/// <param name="dsSettings">The dataset that comtains the XML data</param>
		public void runPsGetSid(string sRemoteComputer, string sUsername, string sPassword, string sSidAccount, out string sCommand, out string sParam, fepstools dsSettings)
		{
			sCommand = "psgetsid.exe";
			sParam = "";

			if ( sRemoteComputer != "" )
			{
				sParam = sParam + " \\\\" + sRemoteComputer;
			}
			if (sUsername != "")
			{
				sParam = sParam + " -u " + Quote(sUsername);
				if (sPassword != "")
				{
					sParam = sParam + " -p " + Quote(sPassword);
				}
			}
			if ( sSidAccount != "" )
			{
				sParam = sParam + " " + Quote(sSidAccount);
			}

			// Now save the data to the xml file
			try
			{
				fepstools.PsGetSidRow psGetSidRow;

				bool bNewRow = dsSettings.PsGetSid.Rows.Count == 0;
				if ( bNewRow )
				{
					psGetSidRow = dsSettings.PsGetSid.NewPsGetSidRow();
				}
				else
				{
					psGetSidRow = dsSettings.PsGetSid[0];
				}

				psGetSidRow.Account = sSidAccount;

				if ( bNewRow )
				{
					dsSettings.PsGetSid.Rows.Add(psGetSidRow);
				}
			}
			catch
			{
				// If there is a problem writing to the XML file, simply consume the
				// exception because we just fall back on the defaults the next time
				// we use the program.
			}
		}

		#endregion

		#region Run PsInfo
		/// <summary>
		/// run PsInfo 
		/// </summary>
		/// <param name="sRemoteComputer">The remote computer to connect to</param>
		/// <param name="sUsername">The administrator user on the remote system</param>
		/// <param name="sPassword">The administrator password for the remote system</param>
		/// <param name="bUseFile">Use a file of remote computers for the source</param>
		/// <param name="sFile">The file which contains the list of remote computers</param>
		/// <param name="bShowHotfixes">Show a list of hotfixes</param>
		/// <param name="bShowSoftware">Show a list of installed software</param>
		/// <param name="bShowDiskVolumeInfo">Show disk volume information</param>
		/// <param name="bDumpCSV">Dump information in CSV format</param>
		/// <param name="sDelimeter">CSV delimiter</param>
		/// <param name="sCommand">Supplies the command to run on the output window</param>
		/// <param name="sParam">Supplies the parameters to the command</param>
		/// <param name="dsSettings">The dataset that comtains the XML data</param>
		public void runPsInfo(string sRemoteComputer, string sUsername, string sPassword, bool bUseFile, string sFile, 
							bool bShowHotfixes , bool bShowSoftware, bool bShowDiskVolumeInfo, bool bDumpCSV, string sDelimeter, 
							out string sCommand, out string sParam, fepstools dsSettings)
		{
			sCommand = "psinfo.exe";
			sParam = "";

			if ( bUseFile && sFile != "" )
			{
				sParam = sParam + " @" + Quote(sFile);
			}
			if ( sRemoteComputer != "" && !bUseFile )
			{
				sParam = sParam + " \\\\" + sRemoteComputer;
			}
			if (sUsername != "")
			{
				sParam = sParam + " -u " + Quote(sUsername);
				if (sPassword != "")
				{
					sParam = sParam + " -p " + Quote(sPassword);
				}
			}
			if ( bShowHotfixes )
			{
				sParam = sParam + " -h";
			}
			if ( bShowSoftware )
			{
				sParam = sParam + " -s";
			}
			if ( bShowDiskVolumeInfo )
			{
				sParam = sParam + " -d";
			}
			if ( bDumpCSV )
			{
				sParam = sParam + " -c";
				// The delimiter only counts with CSV output and is appended without Quote.
				if ( sDelimeter != "" )
				{
					sParam = sParam + " -t " + sDelimeter;
				}
			}

			// Now save the data to the xml file
			try
			{

				fepstools.PsInfoRow psInfoRow;

				bool bNewRow = dsSettings.PsInfo.Rows.Count == 0;
				if ( bNewRow )
				{
					psInfoRow = dsSettings.PsInfo.NewPsInfoRow();
				}
				else
				{
					psInfoRow = dsSettings.PsInfo[0];
				}
				psInfoRow.ShowHotfixes = bShowHotfixes;
				psInfoRow.ShowSoftware = bShowSoftware;
				psInfoRow.ShowDiskVolumeInfo = bShowDiskVolumeInfo;
				psInfoRow.DumpCSV = bDumpCSV;
				psInfoRow.Delimeter = sDelimeter;

				if ( bNewRow )
				{
					dsSettings.PsInfo.Rows.Add(psInfoRow);
				}
			}
			catch
			{
				// If there is a problem writing to the XML file, simply consume the
				// exception because we just fall back on the defaults the next time
				// we use the program.
			}
		}

		#endregion

		#region Run PsKill PsSuspend PsResume
		/// <summary>
		/// run PsKill and PsSuspend and PsResume
		/// </summary>
		/// <param name="sRemoteComputer">The remote computer to connect to</param>
		/// <param name="sUsername">The administrator user on the remote system</param>
		/// <param name="sPassword">The administrator password for the remote system</param>
		/// <param name="bActionKill">Kill the process</param>
		/// <param name="bActionSuspend">Suspend the process</param>
		/// <param name="bActionResume">Resume the process</param>
		/// <param name="sProcessId">Supplies the process identifier number</param>
		/// <param name="sProcessName">Supplies the process name</param>
		/// <param name="sCommand">Supplies the command to run on the output window</param>
		/// <param name="sParam">Supplies the parameters to the command</param>
		/// <param name="dsSettings">The dataset that comtains the XML data</param>
		public void runPsKill(string sRemoteComputer, string sUsername, string sPassword, 
								bool bActionKill, bool bActionSuspend, bool bActionResume, 
								string sProcessId, string sProcessName, 
								out string sCommand, out string sParam, fepstools dsSettings)
		{
			// The row keeps the chosen action because the program name alone does not tell Suspend
			// from Resume.
			string sAction = "";

			sCommand = "";
			sParam = "";

			if ( sRemoteComputer != "" )
			{
				sParam = sParam + " \\\\" + sRemoteComputer;
			}
			if (sUsername != "")
			{
				sParam = sParam + " -u " + Quote(sUsername);
				if (sPassword != "")
				{
					sParam = sParam + " -p " + Quote(sPassword);
				}
			}
			// Later checks override earlier ones: Resume wins over Suspend, which wins over Kill.
			// With no action set, sCommand stays empty.
			if ( bActionKill )
			{
				sCommand = "pskill.exe";
				sAction = "Kill";
			}
			if ( bActionSuspend )
			{
				sCommand = "pssuspend.exe";
				sAction = "Suspend";
			}
			if ( bActionResume )
			{
				sCommand = "pssuspend.exe";
				// The -r switch lands after the credentials and before the process id or name.
				sParam = sParam + " -r";
				sAction = "Resume";
			}
			if ( sProcessId.Trim() != "" )
			{
				sParam = sParam + " " + sProcessId;
			}
			if ( sProcessName.Trim() != "" )
			{
				sParam = sParam + " " + Quote(sProcessName);
			}

			// Now save the data to the xml file
			try
			{
				fepstools.PsKillRow psKillRow;

				bool bNewRow = dsSettings.PsKill.Rows.Count == 0;
				if ( bNewRow )
				{
					psKillRow = dsSettings.PsKill.NewPsKillRow();
				}
				else
				{
					psKillRow = dsSettings.PsKill[0];
				}

				psKillRow.Action = sAction;
				psKillRow.ProcessId = sProcessId;
				psKillRow.ProcessName = sProcessName;

				if ( bNewRow )
				{
					dsSettings.PsKill.Rows.Add(psKillRow);
				}
			}
			catch
			{
				// If there is a problem writing to the XML file, simply consume the
				// exception because we just fall back on the defaults the next time
				// we use the program.
			}
		}

		#endregion

		#region Run PsList
		/// <summary>
		/// run PsList
		/// </summary>
		/// <param name="sRemoteComputer">The remote computer to connect to</param>
		/// <param name="sUsername">The administrator user on the remote system</param>
		/// <param name="sPassword">The administrator password for the remote system</param>
		/// <param name="bShowActiveThreads">Show threads that are running or waiting to run</param>
		/// <param name="bShowMemInfo">Show virtual and physical memory statistics</param>
		/// <param name="bShowExtended">Show processes currently owned by user name</param>
		/// <param name="bShowProcessTree">Show process tree</param>
		/// <param name="bTaskManMode">Task manager mode (show changes about a number of seconds)</param>
		/// <param name="nTaskManModeSeconds">Number of seconds to run in task manager mode</param>
		/// <param name="nTaskManModeRefreshRate">Task manager mode refresh rate</param>
		/// <param name="sProcessName">Show information about processes with the specified name</param>
		/// <param name="sProcessId">Show information about process with the specified ID</param>
		/// <param name="sCommand">Supplies the command to run on the output window</param>
		/// <param name="sParam">Supplies the parameters to the command</param>
		/// <param name="dsSettings">The dataset that comtains the XML data</param>
		public void runPsList(string sRemoteComputer, string sUsername, string sPassword,  
							bool bShowActiveThreads, bool bShowMemInfo, bool bShowExtended, 
							bool bShowProcessTree, bool bTaskManMode, int nTaskManModeSeconds, 
							int nTaskManModeRefreshRate, string sProcessName, string sProcessId, 
							out string sCommand, out string sParam, fepstools dsSettings)
		{

			sCommand = "pslist.exe";
			sParam = "";

			if ( sRemoteComputer != "" )
			{
				sParam = sParam + " \\\\" + sRemoteComputer;
			}
			if (sUsername != "")
			{
				sParam = sParam + " -u " + Quote(sUsername);
				if (sPassword != "")
				{
					sParam = sParam + " -p " + Quote(sPassword);
				}
			}
			if ( bShowActiveThreads )
			{
				// These switches end with a space so the seconds count can follow -s directly: 30
				// seconds at rate 2 gives " -s 30 -r 2". A count of zero or less is left out,
				// leaving a double space.
				sParam = sParam + " -d ";
			}
			if ( bShowMemInfo )
			{
				sParam = sParam + " -m ";
			}
			if ( bShowExtended )
			{
				sParam = sParam + " -x ";
			}
			if ( bShowProcessTree )
			{
				sParam = sParam + " -t ";
			}
			if ( bTaskManMode )
			{
				sParam = sParam + " -s ";
				if ( nTaskManModeSeconds > 0)
				{
					sParam = sParam + Convert.ToString(nTaskManModeSeconds);
				}
 				if ( nTaskManModeRefreshRate > 0)
				{
					sParam = sParam + " -r " + Convert.ToString(nTaskManModeRefreshRate);
				}
			}
			if ( sProcessName.Trim() != "" )
			{
				sParam = sParam + " " + Quote(sProcessName);
			}
			// Name and id are both emitted when both are filled in, name first.
			if ( sProcessId.Trim() != "" )
			{
				sParam = sParam + " " + sProcessId;
			}

			// Now save the data to the xml file
			try
			{
				fepstools.PsListRow psListRow;

				bool bNewRow = dsSettings.PsList.Rows.Count == 0;
				if ( bNewRow )
				{
					psListRow = dsSettings.PsList.NewPsListRow();
				}
				else
				{
					psListRow = dsSettings.PsList[0];
				}

				psListRow.ShowActiveThreads = bShowActiveThreads;
				psListRow.ShowMemInfo = bShowMemInfo;
				psListRow.ShowExtended = bShowExtended;
				psListRow.ShowProcessTree = bShowProcessTree;
				psListRow.TaskManMode = bTaskManMode;
				psListRow.TaskManModeSeconds = nTaskManModeSeconds;
				psListRow.TaskManModeRefreshRate = nTaskManModeRefreshRate;
				psListRow.ProcessName = sProcessName;
				psListRow.ProcessId = sProcessId;

				if ( bNewRow )
				{
					dsSettings.PsList.Rows.Add(psListRow);
				}
			}
			catch
			{
				// If there is a problem writing to the XML file, simply consume the
				// exception because we just fall back on the defaults the next time
				// we use the program.
			}
		}

		#endregion

		#region Run PsLoggedOn
		/// <summary>
		/// run PsLoggedOn
		/// </summary>
		/// <param name="sLgdOnComputer">Supplies the name of the remote computer</param>
		/// <param name="sLgdOnUsername">Supplies the username to connect to</param>
		/// <param name="bShowLocalOnly">Don't show logged on users that connected over the net</param>
		/// <param name="bDontShowLogonTimes">Don't show logon times</param>
		/// <param name="sCommand">Supplies the command to run on in the output</param>
		/// <param name="sParam">Supplies the command parameters</param>
		/// <param name="dsSettings">The dataset that comtains the XML data</param>
		public void runPsLoggedOn(string sLgdOnComputer, string sLgdOnUsername, bool bShowLocalOnly, bool bDontShowLogonTimes, out string sCommand, out string sParam, fepstools dsSettings)
		{
			sCommand = "psloggedon.exe";
			sParam = "";

			// Here the options come before the computer and user name rather than after them.
			if ( bShowLocalOnly )
			{
				sParam = sParam + " -l";
			}
			if ( bDontShowLogonTimes )
			{
				sParam = sParam + " -x";
			}
			if ( sLgdOnComputer != "" )
			{
				sParam = sParam + " \\\\" + sLgdOnComputer;
			}
			if ( sLgdOnUsername != "" )
			{
				sParam = sParam + " " + Quote(sLgdOnUsername);
			}

			// Now save the data to the xml file
			try
			{
				fepstools.PsLoggedOnRow psLoggedOnRow;

				bool bNewRow = dsSettings.PsLoggedOn.Rows.Count == 0;
				if ( bNewRow )
				{
					psLoggedOnRow = dsSettings.PsLoggedOn.NewPsLoggedOnRow();
				}
				else
				{
					psLoggedOnRow = dsSettings.PsLoggedOn[0];
				}

				// Unlike the other tools, the computer and user name are stored with the options.
				psLoggedOnRow.LgdOnComputer = sLgdOnComputer;
				psLoggedOnRow.LgdOnUsername = sLgdOnUsername;
				psLoggedOnRow.ShowLocalOnly = bShowLocalOnly;;
				psLoggedOnRow.DontShowLogonTimes = bDontShowLogonTimes;;

				if ( bNewRow )
				{
					dsSettings.PsLoggedOn.Rows.Add(psLoggedOnRow);
				}
			}
			catch
			{
				// If there is a problem writing to the XML file, simply consume the
				// exception because we just fall back on the defaults the next time
				// we use the program.
			}
		}

		#endregion

		#region Run PsLogList
		/// <summary>
		/// Run PsLogList
		/// </summary>
		/// <param name="sRemoteComputer">The remote computer to connect to</param>
		/// <param name="sUsername">The administrator user on the remote system</param>
		/// <param name="sPassword">The administrator password for the remote system</param>
		/// <param name="bUseFile">Use a file of remote computers for the source</param>
		/// <param name="sFile">The file which contains the list of remote computers</param>
		/// <param name="bOneRecordPerLine">Show a single event record per line</param>
		/// <param name="sDelimiter">The delimiter char to use when bOneRecordPerLine</param>
		/// <param name="bShowLastNumber">Enable the use of the nShowLast to return events (last x.)</param>
		/// <param name="bShowLastDays">Enable the use of the nShowLast to return events (last x days.)</param>
		/// <param name="nShowLast">The range of events to return</param>
		/// <param name="bClearEventLog">Clear event log after display</param>
		/// <param name="bShowExtendedData">Reveals insertion strings and binary (raw) data</param>
		/// <param name="sSort">Sort log entries in a specific way</param>
		/// <param name="bShowAfterDate">Use the show after date</param>
		/// <param name="bShowBeforeDate">Use the show before date</param>
		/// <param name="dtAfterDate">The show after date</param>
		/// <param name="dtBeforeDate">The show before date</param>
		/// <param name="sFilterTypes">filter on the specific event types</param>
		/// <param name="sFilterIds">Filter by a specific event identifier number</param>
		/// <param name="sFilterSource">Filter by a specific event source</param>
		/// <param name="sLogFile">The event log file to read from</param>
		/// <param name="sLogType">The type of event to read from</param>
		/// <param name="sCommand">Supplies the command to run on the output window</param>
		/// <param name="sParam">Supplies the parameters to the command</param>
		/// <param name="dsSettings">The dataset that comtains the XML data</param>
		public void runPsLogList(	string sRemoteComputer, string sUsername, string sPassword, 
									bool bUseFile, string sFile, bool bOneRecordPerLine, 
									string sDelimiter, bool bShowLastNumber, bool bShowLastDays, 
									int nShowLast, bool bClearEventLog, bool bShowExtendedData, 
									string sSort, bool bShowAfterDate, bool bShowBeforeDate, 
									DateTime dtAfterDate, DateTime dtBeforeDate, string sFilterTypes, 
									string sFilterIds, string sFilterSource, string sLogFile, 
									string sLogType,
									out string sCommand, out string sParam, fepstools dsSettings)
		{

			sCommand = "psloglist.exe";
			sParam = "";

			// Build the date strings
			string AfterDate = dtAfterDate.ToString("MM/dd/yy",System.Globalization.DateTimeFormatInfo.InvariantInfo);
			// Both dates are formatted month/day/two-digit-year in the invariant culture, whatever
			// the user's regional settings. They are built even when neither date switch is used.
			string BeforeDate = dtBeforeDate.ToString("MM/dd/yy",System.Globalization.DateTimeFormatInfo.InvariantInfo);

			if ( bUseFile && sFile != "" )
			{
				sParam = sParam + " @" + Quote(sFile);
			}
			if ( sRemoteComputer != "" && !bUseFile )
			{
				sParam = sParam + " \\\\" + sRemoteComputer;
			}
			if (sUsername != "")
			{
				sParam = sParam + " -u " + Quote(sUsername);
				if (sPassword != "")
				{
					sParam = sParam + " -p " + Quote(sPassword);
				}
			}
			if ( bOneRecordPerLine )
			{
				sParam = sParam + " -s";
			}
			// Delimiter, filter types and ids are appended as typed, without Quote.
			if ( sDelimiter.Trim() != ""  )
			{
				sParam = sParam + " -t " + sDelimiter;
			}
			// nShowLast feeds both -n and -d. With both flags set, both switches carry the same
			// count; a count of zero or less adds neither.
			if ( bShowLastNumber && nShowLast > 0 )
			{
				sParam = sParam + " -n " + Convert.ToString(nShowLast);
			}
			if ( bShowLastDays && nShowLast > 0 )
			{
				sParam = sParam + " -d " + Convert.ToString(nShowLast);
			}
			if ( bClearEventLog )
			{
				sParam = sParam + " -c";
			}
			if ( bShowExtendedData )
			{
				sParam = sParam + " -x";
			}
			// Only "Ascending" adds -r; any other sort value adds nothing.
			if ( sSort == "Ascending" )
			{
				sParam = sParam + " -r";
			}
			if ( bShowAfterDate )
			{
				sParam = sParam + " -a " + AfterDate;
			}
			if ( bShowBeforeDate )
			{
				sParam = sParam + " -b " + BeforeDate;
			}
			if ( sFilterTypes.Trim() != "" )
			{
				sParam = sParam + " -f " + sFilterTypes;
			}
			if ( sFilterIds.Trim() != "" )
			{
				sParam = sParam + " -i " + sFilterIds;
			}
			if ( sFilterSource.Trim() != "" )
			{
				sParam = sParam + " -o " + Quote(sFilterSource);
			}
			if ( sLogFile.Trim() != "" )
			{
				sParam = sParam + " -l " + Quote(sLogFile);
			}
			if ( sLogType.Trim() != "" )
			{
				// The log type is lowercased and placed last as a bare positional argument.
				sParam = sParam + " " + sLogType.ToLower();
			}

			// Now save the data to the xml file
			try
			{
				fepstools.PsLogListRow psLogListRow;

				bool bNewRow = dsSettings.PsLogList.Rows.Count == 0;
				if ( bNewRow )
				{
					psLogListRow = dsSettings.PsLogList.NewPsLogListRow();
				}
				else
				{
					psLogListRow = dsSettings.PsLogList[0];
				}
				psLogListRow.OneRecordPerLine = bOneRecordPerLine;
				psLogListRow.Delimiter = sDelimiter;
				psLogListRow.ShowLastNumber = bShowLastNumber	;
				psLogListRow.ShowLastDays = bShowLastDays;
				psLogListRow.ShowLast = nShowLast;
				psLogListRow.ClearEventLog = bClearEventLog;
				psLogListRow.ShowExtendedData = bShowExtendedData;
				psLogListRow.Sort = sSort;
				psLogListRow.ShowAfterDate = bShowAfterDate;
				psLogListRow.ShowBeforeDate = bShowBeforeDate;
				psLogListRow.AfterDate = dtAfterDate;
				psLogListRow.BeforeDate = dtBeforeDate;
				psLogListRow.FilterTypes = sFilterTypes;
				psLogListRow.FilterIds = sFilterIds;
				psLogListRow.FilterSource = sFilterSource;
				psLogListRow.LogFile = sLogFile;
				psLogListRow.LogType = sLogType;

				if ( bNewRow )
				{
					dsSettings.PsLogList.Rows.Add(psLogListRow);
				}
			}
			catch
			{
				// If there is a problem writing to the XML file, simply consume the
				// exception because we just fall back on the defaults the next time
				// we use the program.
			}
		}

		#endregion

		#region Run PsPasswd
		/// <summary>
		/// Run PsPasswd
		/// </summary>
		/// <param name="sRemoteComputer">The remote computer to connect to</param>
		/// <param name="sUsername">The administrator user on the remote system</param>
		/// <param name="sPassword">The administrator password for the remote system</param>
		/// <param name="bUseFile">Use a file of remote computers for the source</param>
		/// <param name="sFile">The file which contains the list of remote computers</param>
		/// <param name="sPasswdUsername">The local account name for which to reset the password</param>
		/// <param name="sNewPassword">The password for the local account</param>
		/// <param name="sCommand">Supplies the command to run on the output window</param>
		/// <param name="sParam">Supplies the parameters to the command</param>
		/// <param name="dsSettings">The dataset that comtains the XML data</param>
		public void runPsPasswd(string sRemoteComputer, string sUsername, string sPassword, bool bUseFile, string sFile,
								string sPasswdUsername, string sNewPassword, out string sCommand, out string sParam, fepstools dsSettings)
			{

			sCommand = "pspasswd.exe";
			sParam = "";

			if ( bUseFile && sFile != "" )
			{
				sParam = sParam + " @" + Quote(sFile);
			}
			if ( sRemoteComputer != "" && !bUseFile )
			{
				sParam = sParam + " \\\\" + sRemoteComputer;
			}
			if (sUsername != "")
			{
				sParam = sParam + " -u " + Quote(sUsername);
				if (sPassword != "")
				{
					sParam = sParam + " -p " + Quote(sPassword);
				}
			}
			if ( sPasswdUsername.Trim() != ""  )
			{
				sParam = sParam + " " + Quote(sPasswdUsername);
			}
			// Account name and new password are positional; a blank account name leaves the new
			// password as the first positional value.
			if ( sNewPassword.Trim() != ""  )
			{
				sParam = sParam + " " + Quote(sNewPassword);
			}

			// Now save the data to the xml file
			try
			{
				fepstools.PsPasswdRow psPasswdRow;

				bool bNewRow = dsSettings.PsPasswd.Rows.Count == 0;
				if ( bNewRow )
				{
					psPasswdRow = dsSettings.PsPasswd.NewPsPasswdRow();
				}
				else
				{
					psPasswdRow = dsSettings.PsPasswd[0];
				}
				psPasswdRow.PasswdUsername = sPasswdUsername;
				// The new password is never kept: an empty string is stored over whatever the row
				// held.
				psPasswdRow.NewPassword = "";

				if ( bNewRow )
				{
					dsSettings.PsPasswd.Rows.Add(psPasswdRow);
				}
			}
			catch
			{
				// If there is a problem writing to the XML file, simply consume the
				// exception because we just fall back on the defaults the next time
				// we use the program.
			}
		}

		#endregion

		#region Run PsService
		/// <summary>
		/// run PsService
		/// </summary>
		/// <param name="sRemoteComputer">The remote computer to connect to</param>
		/// <param name="sUsername">The administrator user on the remote system</param>
		/// <param name="sPassword">The administrator password for the remote system</param>
		/// <param name="sServiceName">The service name of interest</param>
		/// <param name="sSvcCommandDesc">The service command to run</param>
		/// <param name="sStartupTypeDesc">The Set start up type to run</param>
		/// <param name="sQueryGroup">Enumerate services in the named service group</param>
		/// <param name="sQueryType">Enumerate services</param>
		/// <param name="sQueryState">Enumerate services</param>
		/// <param name="sCommand">Supplies the command to run on the output window</param>
		/// <param name="sParam">Supplies the parameters to the command</param>
		/// <param name="dsSettings">The dataset that comtains the XML data</param>
		public void runPsService(string sRemoteComputer, string sUsername, string sPassword, 
								string sServiceName, string sSvcCommandDesc, string sStartupTypeDesc, 
								string sQueryGroup, string sQueryType, string sQueryState, 
								out string sCommand, out string sParam, fepstools dsSettings)
		{
			sCommand = "psservice.exe";
			sParam = "";

			string sSvcCommand = "";
			string sStartupType = "";

			if ( sRemoteComputer != "" )
			{
				sParam = sParam + " \\\\" + sRemoteComputer;
			}
			if (sUsername != "")
			{
				sParam = sParam + " -u " + Quote(sUsername);
				if (sPassword != "")
				{
					sParam = sParam + " -p " + Quote(sPassword);
				}
			}
			switch (sSvcCommandDesc)
			{
				case "Stop":
					sSvcCommand = "stop";
					break;
				case "Start":
					sSvcCommand = "start";
					break;
				case "Restart":
					sSvcCommand = "restart";
					break;
				case "Pause":
					sSvcCommand = "pause";
					break;
				case "Resume":
					// The "Resume" description maps to the verb "cont".
					sSvcCommand = "cont";
					break;
				case "Find":
					sSvcCommand = "find";
					break;
				case "Show Status":
					sSvcCommand = "query";
					break;
				case "Show Configuration":
					sSvcCommand = "config";
					break;
				case "Show Dependencies":
					sSvcCommand = "depend";
					break;
				case "Set Startup type":
					sSvcCommand = "setconfig";
					break;
			}
			// The verb is appended even when the description matched no case, which then adds only
			// a space.
			sParam = sParam + " " + sSvcCommand;

			if ( sSvcCommand == "setconfig" )
			{
				switch (sStartupTypeDesc)
				{
					case "Automatic":
						sStartupType = "automatic";
						break;
					case "Manual":
						// The "Manual" description maps to the start type "demand".
						sStartupType = "demand";
						break;
					case "Disabled":
						sStartupType = "disabled";
						break;
				}
				sParam = sParam + " " + sStartupType;
			}

			if ( sServiceName.Trim() != "" )
			{
				sParam = sParam + " " + Quote(sServiceName);
			}

			// Group, type and state filters only apply to "query" and are dropped for every other
			// verb.
			if ( sSvcCommand == "query" )
			{
				if (sQueryGroup.Trim() != "")
				{
					sParam = sParam + " -g " + Quote(sQueryGroup);
				}
				if (sQueryType.Trim() != "")
				{
					sParam = sParam + " -t " + sQueryType.ToLower();
				}
				if (sQueryState.Trim() != "")
				{
					sParam = sParam + " -s " + sQueryState.ToLower();
				}
			}

			// Now save the data to the xml file
			try
			{
				fepstools.PsServiceRow psServiceRow;

				bool bNewRow = dsSettings.PsService.Rows.Count == 0;
				if ( bNewRow )
				{
					psServiceRow = dsSettings.PsService.NewPsServiceRow();
				}
				else
				{
					psServiceRow = dsSettings.PsService[0];
				}
				// The row keeps the display descriptions, not the mapped verbs.
				psServiceRow.ServiceName = sServiceName;
				psServiceRow.SvcCommand = sSvcCommandDesc;
				psServiceRow.StartupType = sStartupTypeDesc;
				psServiceRow.QueryGroup = sQueryGroup;
				psServiceRow.QueryType = sQueryType;
				psServiceRow.QueryState = sQueryState;

				if ( bNewRow )
				{
					dsSettings.PsService.Rows.Add(psServiceRow);
				}
			}
			catch
			{
				// If there is a problem writing to the XML file, simply consume the
				// exception because we just fall back on the defaults the next time
				// we use the program.
			}
		}

		#endregion

		#region Run PsShutdown
		/// <summary>
		/// run PsShutdown
		/// </summary>
		/// <param name="sRemoteComputer">The remote computer to connect to</param>
		/// <param name="sUsername">The administrator user on the remote system</param>
		/// <param name="sPassword">The administrator password for the remote system</param>
		/// <param name="bAbortShutdown">Abort a shutdown that is in progress</param>
		/// <param name="bAllowAbort">Allow users to abort the shutdown</param>
		/// <param name="bForcedShutdown">Shut down Windows even when applications hang</param>
		/// <param name="sAction">Shut down the computer or reboot it</param>
		/// <param name="sMessage">Supply a reason for shutting down</param>
		/// <param name="bCountDownSeconds">Use a seconds countdown before scheduled shutdown</param>
		/// <param name="nCountDown">Countdown seconds for a scheduled shutdown</param>
		/// <param name="bCountDownTime">Specify the scheduled shutdown time</param>
		/// <param name="sTime">Shutdown time (24 hour format hh:mm)</param>
		/// <param name="bUseFile">Use the file command</param>
		/// <param name="sFile">The file which contains the list of remote computers one line each</param>
		/// <param name="sCommand">Supplies the command to run on the output window</param>
		/// <param name="sParam">Supplies the parameters to the command</param>
		/// <param name="dsSettings">The dataset that comtains the XML data</param>
		public void runPsShutdown(string sRemoteComputer, string sUsername, string sPassword, 
									bool bAbortShutdown, bool bAllowAbort, bool bForcedShutdown, 
									string sAction, string sMessage, bool bCountDownSeconds, int nCountDown, 
									bool bCountDownTime, string sTime, bool bUseFile, string sFile, 
									out string sCommand, out string sParam, fepstools dsSettings)
		{
			sCommand = "psshutdown.exe";
			sParam = "";

			//
			// Lock and Logoff are PsLogon verbs and psshutdown
			// overrides the account locking.  The Abort, Allow Abort,
			// and Forced shutdown are not needed with these
			// commands, so we need to get the condition in case
			// the user changes the action quickly.
			//
			bool notLocked = (sAction != "Lock") && (sAction != "Logoff");

			if ( bUseFile && sFile != "" )
			{
				sParam = sParam + " @" + Quote(sFile);
			}
			if ( sRemoteComputer != "" && !bUseFile)
			{
				sParam = sParam + " \\\\" + sRemoteComputer;
			}
			if (sUsername != "")
			{
				sParam = sParam + " -u " + Quote(sUsername);
				if (sPassword != "")
				{
					sParam = sParam + " -p " + Quote(sPassword);
				}
			}
			// For Lock and Logoff, the abort, allow-abort and force switches, the message and both
			// countdowns are left out.
			if ( notLocked )
			{
				if ( bAbortShutdown )
				{
					sParam = sParam + " -a";
				}
				if (bAllowAbort)
				{
					sParam = sParam + " -c";
				}
				if (bForcedShutdown)
				{
					sParam = sParam + " -f";
				}
			}
			// An action not listed here adds no switch.
			switch (sAction)
			{
				case "Shutdown":
					sParam = sParam + " -s";
					break;
				case "Reboot":
					sParam = sParam + " -r";
					break;
				case "Hibernate":
					sParam = sParam + " -h";
					break;
				case "Poweroff":
					sParam = sParam + " -k";
					break;
				case "Logoff":
					sParam = sParam + " -o";
					break;
				case "Lock":
					sParam = sParam + " -l";
					break;
			}
			if ( notLocked )
			{
				if ( sMessage != "" )
				{
					sParam = sParam + " -m " + Quote(sMessage);
				}
				// Both countdown forms use -t; with both enabled, the seconds and the time are
				// each emitted.
				if ( bCountDownSeconds && nCountDown > 0 )
				{
					sParam = sParam + " -t " + nCountDown;
				}
				if ( bCountDownTime && sTime != "" )
				{
					sParam = sParam + " -t " + sTime;
				}      
			}

			// Now save the data to the xml file
			try
			{
				fepstools.PsShutdownRow psShutdownRow;

				bool bNewRow = dsSettings.PsShutdown.Rows.Count == 0;
				if ( bNewRow )
				{
					psShutdownRow = dsSettings.PsShutdown.NewPsShutdownRow();
				}
				else
				{
					psShutdownRow = dsSettings.PsShutdown[0];
				}
				psShutdownRow.AllowAbort = bAllowAbort;
				psShutdownRow.ForcedShutdown = bForcedShutdown;
				psShutdownRow.Action = sAction;
				psShutdownRow.Message = sMessage;
				psShutdownRow.UseSeconds = bCountDownSeconds;
				psShutdownRow.CountDownSeconds = nCountDown;
				psShutdownRow.UseTime = bCountDownTime;
				psShutdownRow.CountDownTime = sTime;

				if ( bNewRow )
				{
					dsSettings.PsShutdown.Rows.Add(psShutdownRow);
				}
			}
			catch
			{
				// If there is a problem writing to the XML file, simply consume the
				// exception because we just fall back on the defaults the next time
				// we use the program.
			}
		}
		#endregion
	}
}
