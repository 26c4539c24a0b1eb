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
			Assert.Equal(11, lbar.Groups[0].Items.Length);
			Assert.Equal("PsShutdown", lbar.Groups[0].Items[10].Caption);
			Assert.True(lbar.Groups[0].Items[0].Selected);
			Assert.True(Get<Panel>(f, "pnlPsExec").Visible);
			Assert.False(Get<Panel>(f, "pnlPsFile").Visible);
			Assert.StartsWith("psexec.exe", CommandLine(f));
		}
	}
}
