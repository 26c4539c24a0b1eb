using System;
using System.Drawing;
using System.IO;
using System.Text;
using System.Windows.Forms;

namespace fepstools_cs
{
	/// <summary>
	/// Creates a Windows shortcut (.lnk) for the current command.
	/// </summary>
	public class frmCreateShortcut : System.Windows.Forms.Form
	{
		private System.Windows.Forms.Label label1;
		private System.Windows.Forms.Label label2;
		private System.Windows.Forms.TextBox txtName;
		private System.Windows.Forms.TextBox txtFolder;
		private System.Windows.Forms.Button btnOK;
		private System.Windows.Forms.Button btnCancel;

		private string sTarget;
		private string sArguments;
		private string sWorkingDirectory;

		/// <summary>
		/// Ask where to put a shortcut for the command
		/// </summary>
		/// <param name="sCommand">The PsTools program</param>
		/// <param name="sParam">The parameters to the program</param>
		/// <param name="sPsToolsDir">The PsTools directory</param>
		public frmCreateShortcut(string sCommand, string sParam, string sPsToolsDir)
		{
			//
			// Required for Windows Form Designer support
			//
			InitializeComponent();

			sTarget = sPsToolsDir + sCommand;
			sArguments = sParam.Trim();
			sWorkingDirectory = sPsToolsDir;

			txtName.Text = Path.GetFileNameWithoutExtension(sCommand);
			txtFolder.Text = Environment.GetFolderPath(Environment.SpecialFolder.DesktopDirectory);
		}

		#region Windows Form Designer generated code
		/// <summary>
		/// Required method for Designer support - do not modify
		/// the contents of this method with the code editor.
		/// </summary>
		private void InitializeComponent()
		{
			this.label1 = new System.Windows.Forms.Label();
			this.label2 = new System.Windows.Forms.Label();
			this.txtName = new System.Windows.Forms.TextBox();
			this.txtFolder = new System.Windows.Forms.TextBox();
			this.btnOK = new System.Windows.Forms.Button();
			this.btnCancel = new System.Windows.Forms.Button();
			this.SuspendLayout();
			// 
			// label1
			// 
			this.label1.FlatStyle = System.Windows.Forms.FlatStyle.System;
			this.label1.Location = new System.Drawing.Point(8, 16);
			this.label1.Name = "label1";
			this.label1.Size = new System.Drawing.Size(64, 23);
			this.label1.TabIndex = 0;
			this.label1.Text = "Name:";
			// 
			// label2
			// 
			this.label2.FlatStyle = System.Windows.Forms.FlatStyle.System;
			this.label2.Location = new System.Drawing.Point(8, 48);
			this.label2.Name = "label2";
			this.label2.Size = new System.Drawing.Size(64, 23);
			this.label2.TabIndex = 2;
			this.label2.Text = "Folder:";
			// 
			// txtName
			// 
			this.txtName.Location = new System.Drawing.Point(72, 16);
			this.txtName.Name = "txtName";
			this.txtName.Size = new System.Drawing.Size(312, 20);
			this.txtName.TabIndex = 1;
			this.txtName.Text = "";
			// 
			// txtFolder
			// 
			this.txtFolder.Location = new System.Drawing.Point(72, 48);
			this.txtFolder.Name = "txtFolder";
			this.txtFolder.Size = new System.Drawing.Size(312, 20);
			this.txtFolder.TabIndex = 3;
			this.txtFolder.Text = "";
			// 
			// btnOK
			// 
			this.btnOK.FlatStyle = System.Windows.Forms.FlatStyle.System;
			this.btnOK.Location = new System.Drawing.Point(224, 88);
			this.btnOK.Name = "btnOK";
			this.btnOK.TabIndex = 4;
			this.btnOK.Text = "OK";
			this.btnOK.Click += new System.EventHandler(this.btnOK_Click);
			// 
			// btnCancel
			// 
			this.btnCancel.DialogResult = System.Windows.Forms.DialogResult.Cancel;
			this.btnCancel.FlatStyle = System.Windows.Forms.FlatStyle.System;
			this.btnCancel.Location = new System.Drawing.Point(308, 88);
			this.btnCancel.Name = "btnCancel";
			this.btnCancel.TabIndex = 5;
			this.btnCancel.Text = "Cancel";
			// 
			// frmCreateShortcut
			// 
			this.AcceptButton = this.btnOK;
			this.AutoScaleBaseSize = new System.Drawing.Size(5, 13);
			this.CancelButton = this.btnCancel;
			this.ClientSize = new System.Drawing.Size(392, 122);
			this.Controls.AddRange(new System.Windows.Forms.Control[] {
																		  this.btnCancel,
																		  this.btnOK,
																		  this.txtFolder,
																		  this.txtName,
																		  this.label2,
																		  this.label1});
			this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
			this.MaximizeBox = false;
			this.MinimizeBox = false;
			this.Name = "frmCreateShortcut";
			this.ShowInTaskbar = false;
			this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
			this.Text = "Create Shortcut";
			this.ResumeLayout(false);

		}
		#endregion

		private void btnOK_Click(object sender, System.EventArgs e)
		{
			if (txtName.Text.Trim() == "")
			{
				MessageBox.Show("Please enter a name for the shortcut.", "Create Shortcut",
					MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
				return;
			}
			if (!Directory.Exists(txtFolder.Text))
			{
				MessageBox.Show("The folder " + txtFolder.Text + " does not exist.", "Create Shortcut",
					MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
				return;
			}

			WriteShortcut(Path.Combine(txtFolder.Text, txtName.Text.Trim() + ".lnk"));
			this.DialogResult = DialogResult.OK;
		}

		#region Shell Link
		/// <summary>
		/// Write the shortcut in the Shell Link binary format ([MS-SHLLINK]):
		/// header, LinkInfo with the target as local base path, the working
		/// directory and the arguments as StringData, then the terminal block.
		/// </summary>
		/// <param name="sFile">The .lnk file to write</param>
		private void WriteShortcut(string sFile)
		{
			byte[] bTarget = Encoding.Default.GetBytes(sTarget);
			int nLocalBasePathOffset = 0x1C + 0x11;
			int nCommonPathSuffixOffset = nLocalBasePathOffset + bTarget.Length + 1;

			using (BinaryWriter bw = new BinaryWriter(File.Create(sFile)))
			{
				// ShellLinkHeader:
				bw.Write(0x4C);
				bw.Write(new byte[] { 0x01, 0x14, 0x02, 0x00, 0x00, 0x00, 0x00, 0x00,
										0xC0, 0x00, 0x00, 0x00, 0x00, 0x00, 0x00, 0x46 });
				// HasLinkInfo | HasWorkingDir | HasArguments | IsUnicode
				bw.Write(0x02 | 0x10 | 0x20 | 0x80);
				// FileAttributes, the three times, FileSize and IconIndex:
				bw.Write(new byte[4 + 24 + 4 + 4]);
				// ShowCommand normal, then HotKey and the reserved bytes:
				bw.Write(1);
				bw.Write(new byte[2 + 2 + 4 + 4]);

				// LinkInfo:
				bw.Write(nCommonPathSuffixOffset + 1);
				bw.Write(0x1C);
				bw.Write(0x1);
				bw.Write(0x1C);
				bw.Write(nLocalBasePathOffset);
				bw.Write(0);
				bw.Write(nCommonPathSuffixOffset);
				// VolumeID: size, fixed drive, serial, label offset, empty label
				bw.Write(0x11);
				bw.Write(3);
				bw.Write(0);
				bw.Write(0x10);
				bw.Write((byte)0);
				// LocalBasePath and an empty CommonPathSuffix:
				bw.Write(bTarget);
				bw.Write((byte)0);
				bw.Write((byte)0);

				// StringData:
				WriteStringData(bw, sWorkingDirectory);
				WriteStringData(bw, sArguments);

				// TerminalBlock:
				bw.Write(0);
			}
		}

		private void WriteStringData(BinaryWriter bw, string sValue)
		{
			bw.Write((ushort)sValue.Length);
			bw.Write(Encoding.Unicode.GetBytes(sValue));
		}

		#endregion
	}
}
