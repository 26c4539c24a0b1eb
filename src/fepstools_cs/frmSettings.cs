/*
 * Edits the first row of the General table in the caller's fepstools dataset: the constructor
 * copies PsToolsDir and OpenLastUsedTab into the controls, and OK writes them back into that row.
 * Cancel leaves the dataset as it was.
 */
using System;
using System.Drawing;
using System.Windows.Forms;

namespace fepstools_cs
{
	/// <summary>
	/// Settings dialog: the PsTools directory and whether to open the last used tool.
	/// </summary>
	public class frmSettings : System.Windows.Forms.Form
	{
		private System.Windows.Forms.Label label1;
		internal System.Windows.Forms.TextBox txtPsToolsDir;
		internal System.Windows.Forms.CheckBox cbOpenLastUsedTab;
		private System.Windows.Forms.Button btnOK;
		private System.Windows.Forms.Button btnCancel;

		private fepstools dsSettings;

		public frmSettings(fepstools dsSettings)
		{
			//
			// Required for Windows Form Designer support
			//
			InitializeComponent();

			this.dsSettings = dsSettings;

			// Show the kept settings:
			try
			{
				// Only row 0 is used; with no row yet the controls keep their empty defaults, and
				// any error while reading the row is swallowed by the catch below.
				if (dsSettings.General.Rows.Count > 0)
				{
					txtPsToolsDir.Text = dsSettings.General[0].PsToolsDir;
					cbOpenLastUsedTab.Checked = dsSettings.General[0].OpenLastUsedTab;
				}
			}
			catch{}
		}

		#region Windows Form Designer generated code
		/// <summary>
		/// Required method for Designer support - do not modify
		/// the contents of this method with the code editor.
		/// </summary>
		private void InitializeComponent()
		{
			this.label1 = new System.Windows.Forms.Label();
			this.txtPsToolsDir = new System.Windows.Forms.TextBox();
			this.cbOpenLastUsedTab = new System.Windows.Forms.CheckBox();
			this.btnOK = new System.Windows.Forms.Button();
			this.btnCancel = new System.Windows.Forms.Button();
			this.SuspendLayout();
			// 
			// label1
			// 
			this.label1.FlatStyle = System.Windows.Forms.FlatStyle.System;
			this.label1.Location = new System.Drawing.Point(8, 16);
			this.label1.Name = "label1";
			this.label1.Size = new System.Drawing.Size(104, 23);
			this.label1.TabIndex = 0;
			this.label1.Text = "PsTools directory:";
			// 
			// txtPsToolsDir
			// 
			this.txtPsToolsDir.Location = new System.Drawing.Point(112, 16);
			this.txtPsToolsDir.Name = "txtPsToolsDir";
			this.txtPsToolsDir.Size = new System.Drawing.Size(272, 20);
			this.txtPsToolsDir.TabIndex = 1;
			this.txtPsToolsDir.Text = "";
			// 
			// cbOpenLastUsedTab
			// 
			this.cbOpenLastUsedTab.FlatStyle = System.Windows.Forms.FlatStyle.System;
			this.cbOpenLastUsedTab.Location = new System.Drawing.Point(112, 48);
			this.cbOpenLastUsedTab.Name = "cbOpenLastUsedTab";
			this.cbOpenLastUsedTab.Size = new System.Drawing.Size(272, 24);
			this.cbOpenLastUsedTab.TabIndex = 2;
			this.cbOpenLastUsedTab.Text = "Open the last used tool on startup";
			// 
			// btnOK
			// 
			this.btnOK.DialogResult = System.Windows.Forms.DialogResult.OK;
			this.btnOK.FlatStyle = System.Windows.Forms.FlatStyle.System;
			this.btnOK.Location = new System.Drawing.Point(224, 88);
			this.btnOK.Name = "btnOK";
			this.btnOK.TabIndex = 3;
			this.btnOK.Text = "OK";
			this.btnOK.Click += new System.EventHandler(this.btnOK_Click);
			// 
			// btnCancel
			// 
			this.btnCancel.DialogResult = System.Windows.Forms.DialogResult.Cancel;
			this.btnCancel.FlatStyle = System.Windows.Forms.FlatStyle.System;
			this.btnCancel.Location = new System.Drawing.Point(308, 88);
			this.btnCancel.Name = "btnCancel";
			this.btnCancel.TabIndex = 4;
			this.btnCancel.Text = "Cancel";
			// 
			// frmSettings
			// 
			this.AcceptButton = this.btnOK;
			this.AutoScaleBaseSize = new System.Drawing.Size(5, 13);
			this.CancelButton = this.btnCancel;
			this.ClientSize = new System.Drawing.Size(392, 122);
			this.Controls.AddRange(new System.Windows.Forms.Control[] {
																		  this.btnCancel,
																		  this.btnOK,
																		  this.cbOpenLastUsedTab,
																		  this.txtPsToolsDir,
																		  this.label1});
			this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
			this.MaximizeBox = false;
			this.MinimizeBox = false;
			this.Name = "frmSettings";
			this.ShowInTaskbar = false;
			this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
			this.Text = "Settings";
			this.ResumeLayout(false);

		}
		#endregion

		private void btnOK_Click(object sender, System.EventArgs e)
		{
			// Keep the settings, so that they show when the dialog opens again:
			fepstools.GeneralRow drGeneral;
			bool bNewRow = dsSettings.General.Rows.Count == 0;

			if (bNewRow)
			{
				drGeneral = dsSettings.General.NewGeneralRow();
			}
			else
			{
				drGeneral = dsSettings.General[0];
			}

			drGeneral.PsToolsDir = txtPsToolsDir.Text;
			drGeneral.OpenLastUsedTab = cbOpenLastUsedTab.Checked;

			// On the first save the new row is filled before it is added, so it joins the table
			// with both columns already set.
			if (bNewRow)
			{
				dsSettings.General.Rows.Add(drGeneral);
			}
		}
	}
}
