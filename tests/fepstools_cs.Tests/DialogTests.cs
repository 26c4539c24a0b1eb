/*
 * Drives the dialogs of frmPsTools through its menus and buttons, answering each dialog by its
 * form name. Afterwards it checks what the main form or the file system shows. Every test instance
 * gets its own folder under the temp path, made in the constructor and deleted with its contents
 * in Dispose. The shortcut test reads the written .lnk back at the byte offsets laid out by
 * frmCreateShortcut.
 */
using System;
using System.Diagnostics;
using System.IO;
using System.Reflection;
using System.Text;
using System.Windows.Forms;
using Xunit;

namespace fepstools_cs.Tests
{
	/// <summary>
	/// The dialogs, each opened by frmPsTools' own handler and answered here.
	/// </summary>
	public class DialogTests : Ui
	{
		/// <summary>
		/// A new Guid for each instance keeps every test's files in a folder of their own.
		/// </summary>
		readonly string sTemp = Path.Combine(Path.GetTempPath(), Guid.NewGuid().ToString());

		public DialogTests()
		{
			Directory.CreateDirectory(sTemp);
		}

		public override void Dispose()
		{
			base.Dispose();
			// Deleting recursively also removes what the tests wrote there, such as the computer
			// list and the shortcut.
			Directory.Delete(sTemp, true);
		}

		[Fact]
		public void Settings_PsToolsDirectoryIsUsedByTheNextExecute()
		{
			frmPsTools f = Open();
			// The answer is set up before the menu click that opens the dialog.
			Answer("frmSettings", d =>
			{
				// The directory is given without its trailing slash, yet the next run still finds
				// psinfo.exe in it.
				Get<TextBox>(d, "txtPsToolsDir").Text = PsToolsDir.TrimEnd('/');
				Get<CheckBox>(d, "cbOpenLastUsedTab").Checked = true;
				Get<Button>(d, "btnOK").PerformClick();
			});
			Get<MenuItem>(f, "miSettings").PerformClick();

			Assert.True(Get<bool>(f, "bOpenLastUsedTab"));
			Choose(f, 4);
			Button(f, 0);
			Assert.True(WaitFor(() => ExecuteEnabled(f)));
			Assert.Contains("psinfo.exe: stand-in", Get<RichTextBox>(f, "txtOutput").Text);

			// opened again, the dialog shows what was taken
			string sShown = null;
			// Reopened, the dialog only reports its fields and is then closed, so nothing is
			// changed.
			Answer("frmSettings", d =>
			{
				sShown = Get<TextBox>(d, "txtPsToolsDir").Text + "|" + Get<CheckBox>(d, "cbOpenLastUsedTab").Checked;
				d.Close();
			});
			Get<MenuItem>(f, "miSettings").PerformClick();
			Assert.Equal(PsToolsDir.TrimEnd('/') + "|True", sShown);
		}

		[Fact]
		public void EditComputerList_CreatesTheFileAndSavesTheLines()
		{
			frmPsTools f = Open();
			string sList = Path.Combine(sTemp, "computers.txt");
			Set(f, "cbUseFile=true;txtFile=" + sList);
			Answer("MessageBoxForm", m => m.DialogResult = DialogResult.Yes);
			Answer("frmEditComputerList", d =>
			{
				Get<TextBox>(d, "txtComputers").Text = "srv1" + Environment.NewLine + "srv2";
				Get<Button>(d, "btnSave").PerformClick();
			});

			Get<Button>(f, "btnEditFile").PerformClick();

			Assert.Equal(new string[] { "srv1", "srv2" }, File.ReadAllLines(sList));
		}

		[Fact]
		public void CreateShortcut_WritesTheCommandAsShellLink()
		{
			frmPsTools f = Open();
			SetField(f, "sPsToolsDir", @"C:\PsTools\");
			Choose(f, 3);
			Set(f, "txtSidAccount=bob");
			Answer("frmCreateShortcut", d =>
			{
				Get<TextBox>(d, "txtFolder").Text = sTemp;
				Get<Button>(d, "btnOK").PerformClick();
			});

			Button(f, 2);

			// The header is 0x4C = 76 bytes, so LinkInfo starts at byte 76, and the link flags sit
			// at byte 20.
			byte[] b = File.ReadAllBytes(Path.Combine(sTemp, "psgetsid.lnk"));
			Assert.Equal(0x4C, BitConverter.ToInt32(b, 0));
			Assert.Equal(0x02 | 0x10 | 0x20 | 0x80, BitConverter.ToInt32(b, 20));
			int nLinkInfo = 76;
			// The fifth int of LinkInfo, at +16, is LocalBasePathOffset: 0x1C + 0x11 = 45. The
			// target path therefore starts at byte 121 and runs to its zero byte.
			int nBasePath = nLinkInfo + BitConverter.ToInt32(b, nLinkInfo + 16);
			Assert.Equal(@"C:\PsTools\psgetsid.exe", Encoding.ASCII.GetString(b, nBasePath, Array.IndexOf(b, (byte)0, nBasePath) - nBasePath));
			// LinkInfo's first int is its size: 45 + 23 + 2 = 70 for the 23-character target, so
			// StringData begins at byte 146. The working directory takes 2 + 22 bytes and bob
			// takes 2 + 6, reaching byte 178. That leaves exactly the 4-byte terminal block in a
			// 182-byte file.
			int n = nLinkInfo + BitConverter.ToInt32(b, nLinkInfo);
			Assert.Equal(@"C:\PsTools\", StringData(b, ref n));
			Assert.Equal("bob", StringData(b, ref n));
			Assert.Equal(b.Length - 4, n);
			Assert.Equal(0, BitConverter.ToInt32(b, n));
		}

		/// <summary>
		/// Reads one StringData entry: a 16-bit count of UTF-16 units, then twice that many bytes.
		/// It moves n past the entry and returns the entry's text.
		/// </summary>
		static string StringData(byte[] b, ref int n)
		{
			int nChars = BitConverter.ToUInt16(b, n);
			n += 2 + 2 * nChars;
			return Encoding.Unicode.GetString(b, n - 2 * nChars, 2 * nChars);
		}

		[Fact]
		public void CreateShortcut_WithoutNameOrFolder_IsRefusedAndWritesNothing()
		{
			frmPsTools f = Open();
			bool bStayedOpen = true;
			Answer("frmCreateShortcut", d =>
			{
				// Two inputs are refused: a blank name, which trims to nothing, and a folder that
				// does not exist. Each shows a message box, answered OK, and must leave the dialog
				// open.
				foreach (string sFields in new string[] { "txtName= ;txtFolder=" + sTemp, "txtName=x;txtFolder=" + Path.Combine(sTemp, "none") })
				{
					Set(d, sFields);
					Answer("MessageBoxForm", m => m.DialogResult = DialogResult.OK);
					Get<Button>(d, "btnOK").PerformClick();
					bStayedOpen &= d.Visible;
				}
				d.Close();
			});

			Button(f, 2);

			Assert.True(bStayedOpen);
			// Neither attempt may write a .lnk, and the main form stays open.
			Assert.Empty(Directory.GetFiles(sTemp));
			Assert.True(f.Visible);
		}

		[Fact]
		public void About_ShowsNameAndVersionAndCloses()
		{
			frmPsTools f = Open();
			string sShown = "";
			Answer("frmAbout", d =>
			{
				// Joining each control's text with '|' lets the asserts match whole texts rather
				// than parts of one.
				foreach (Control c in d.Controls)
					sShown += c.Text + "|";
				Get<Button>(d, "btnOK").PerformClick();
			});

			Get<MenuItem>(f, "menuItem5").PerformClick();

			Assert.Contains("|PsTools Frontend|", sShown);
			Assert.Contains("|Version " + FileVersionInfo.GetVersionInfo(typeof(frmPsTools).Assembly.Location).ProductVersion + "|", sShown);
			// After OK, only the main form is left among the open forms.
			Assert.Equal(1, Application.OpenForms.Count);
		}

		[Fact]
		public void BrowseForComputerList_PutsTheChosenFileInItsField()
		{
			frmPsTools f = Open();
			string sList = Path.Combine(sTemp, "chosen.txt");
			File.WriteAllText(sList, "srv1");
			Set(f, "cbUseFile=true");
			// Mono's file dialog: its file name box and Open button
			FileDialog ofd = Get<OpenFileDialog>(f, "OpenFileDialog");
			// opened where the file is: Mono's default, the last folder or Desktop, may not exist
			ofd.InitialDirectory = sTemp;
			Answer("DialogForm", d =>
			{
				((ComboBox)typeof(FileDialog).GetField("fileNameComboBox", BindingFlags.NonPublic | BindingFlags.Instance).GetValue(ofd)).Text = sList;
				((Button)typeof(FileDialog).GetField("openSaveButton", BindingFlags.NonPublic | BindingFlags.Instance).GetValue(ofd)).PerformClick();
			});

			Get<Button>(f, "btnBrowseForFile").PerformClick();

			Assert.Equal(sList, Get<TextBox>(f, "txtFile").Text);
		}
	}
}
