/*
 * Checks the form's state right after start. It also checks that a mouse press on the list bar
 * switches the shown panel, the selected item and the command line together.
 */
using System.Windows.Forms;
using vbAccelerator.Components.ListBarControl;
using Xunit;

namespace fepstools_cs.Tests
{
	public class StartTests : Ui
	{
		[Fact]
		public void Start_ShowsListBarPsExecPanelAndCommand()
		{
			frmPsTools f = Open();
			ListBar lbar = Get<ListBar>(f, "lbarChooseTool");
			// Eleven items with PsShutdown last match the 1 to 11 numbering that Choose uses.
			Assert.Equal(11, lbar.Groups[0].Items.Length);
			Assert.Equal("PsShutdown", lbar.Groups[0].Items[10].Caption);
			Assert.True(lbar.Groups[0].Items[0].Selected);
			Assert.True(Get<Panel>(f, "pnlPsExec").Visible);
			Assert.False(Get<Panel>(f, "pnlPsFile").Visible);
			Assert.StartsWith("psexec.exe", CommandLine(f));
			// The toolbar must lie wholly inside pnlToolBar's client area.
			Assert.True(Get<Panel>(f, "pnlToolBar").ClientRectangle.Contains(Get<ToolBar>(f, "tbPsTools").Bounds));
		}

		[Fact]
		public void ClickOnListBarItem_ShowsThatToolsPanelAndCommand()
		{
			frmPsTools f = Open();
			ListBar lbar = Get<ListBar>(f, "lbarChooseTool");

			// PsFile, the second item: below the group's caption and the first item
			Call(lbar, "OnMouseDown", new MouseEventArgs(MouseButtons.Left, 1, 40, 24 + 64 + 32, 0));

			Assert.True(Get<Panel>(f, "pnlPsFile").Visible);
			Assert.False(Get<Panel>(f, "pnlPsExec").Visible);
			Assert.True(lbar.Groups[0].Items[1].Selected);
			Assert.False(lbar.Groups[0].Items[0].Selected);
			// On a fresh form, PsFile's command keeps a trailing space.
			Assert.Equal("psfile.exe ", CommandLine(f));
		}
	}
}
