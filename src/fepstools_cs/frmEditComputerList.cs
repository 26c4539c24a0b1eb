/*
 * Edits a text file of computer names, one per line: Load fills the box from the path in txtFile,
 * and Save writes the box's lines back over that same file.
 */
using System;
using System.Drawing;
using System.IO;
using System.Windows.Forms;

namespace fepstools_cs
{
	/// <summary>
	/// Edits the computer list file, one computer a line.
	/// </summary>
	public class frmEditComputerList : System.Windows.Forms.Form
	{
		/// <summary>
		/// Internal so the caller can set the file path before showing the dialog; here it stays
		/// read-only and out of the tab order.
		/// </summary>
		internal System.Windows.Forms.TextBox txtFile;
		private System.Windows.Forms.TextBox txtComputers;
		private System.Windows.Forms.Button btnSave;
		private System.Windows.Forms.Button btnCancel;

		public frmEditComputerList()
		{
			//
			// Required for Windows Form Designer support
			//
			InitializeComponent();
		}

		#region Windows Form Designer generated code
		/// <summary>
		/// Required method for Designer support - do not modify
		/// the contents of this method with the code editor.
		/// </summary>
		private void InitializeComponent()
		{
			this.txtFile = new System.Windows.Forms.TextBox();
			this.txtComputers = new System.Windows.Forms.TextBox();
			this.btnSave = new System.Windows.Forms.Button();
			this.btnCancel = new System.Windows.Forms.Button();
			this.SuspendLayout();
			// 
			// txtFile
			// 
			this.txtFile.Location = new System.Drawing.Point(8, 8);
			this.txtFile.Name = "txtFile";
			this.txtFile.ReadOnly = true;
			this.txtFile.Size = new System.Drawing.Size(272, 20);
			this.txtFile.TabIndex = 0;
			this.txtFile.TabStop = false;
			this.txtFile.Text = "";
			// 
			// txtComputers
			// 
			this.txtComputers.AcceptsReturn = true;
			this.txtComputers.Location = new System.Drawing.Point(8, 36);
			this.txtComputers.Multiline = true;
			this.txtComputers.Name = "txtComputers";
			this.txtComputers.ScrollBars = System.Windows.Forms.ScrollBars.Vertical;
			this.txtComputers.Size = new System.Drawing.Size(272, 224);
			this.txtComputers.TabIndex = 1;
			this.txtComputers.Text = "";
			// 
			// btnSave
			// 
			this.btnSave.FlatStyle = System.Windows.Forms.FlatStyle.System;
			this.btnSave.Location = new System.Drawing.Point(120, 272);
			this.btnSave.Name = "btnSave";
			this.btnSave.TabIndex = 2;
			this.btnSave.Text = "&Save";
			this.btnSave.Click += new System.EventHandler(this.btnSave_Click);
			// 
			// btnCancel
			// 
			this.btnCancel.DialogResult = System.Windows.Forms.DialogResult.Cancel;
			this.btnCancel.FlatStyle = System.Windows.Forms.FlatStyle.System;
			this.btnCancel.Location = new System.Drawing.Point(204, 272);
			this.btnCancel.Name = "btnCancel";
			this.btnCancel.TabIndex = 3;
			this.btnCancel.Text = "Cancel";
			// 
			// frmEditComputerList
			// 
			this.AutoScaleBaseSize = new System.Drawing.Size(5, 13);
			this.CancelButton = this.btnCancel;
			this.ClientSize = new System.Drawing.Size(288, 304);
			this.Controls.AddRange(new System.Windows.Forms.Control[] {
																		  this.btnCancel,
																		  this.btnSave,
																		  this.txtComputers,
																		  this.txtFile});
			this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
			this.MaximizeBox = false;
			this.MinimizeBox = false;
			this.Name = "frmEditComputerList";
			this.ShowInTaskbar = false;
			this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
			this.Text = "Computer List";
			this.Load += new System.EventHandler(this.frmEditComputerList_Load);
			this.ResumeLayout(false);

		}
		#endregion

		private void frmEditComputerList_Load(object sender, System.EventArgs e)
		{
			// Show the computers of the list:
			txtComputers.Lines = File.ReadAllLines(txtFile.Text);
		}

		private void btnSave_Click(object sender, System.EventArgs e)
		{
			// Write the computers back to the list and close:
			File.WriteAllLines(txtFile.Text, txtComputers.Lines);
			// Setting DialogResult closes the modal dialog with OK; Cancel closes it without
			// writing the file.
			this.DialogResult = DialogResult.OK;
		}
	}
}
