using System;
using System.Globalization;
using System.IO;
using System.Reflection;
using System.Threading;
using System.Windows.Forms;
using vbAccelerator.Components.ListBarControl;
using Xunit;

[assembly: CollectionBehavior(DisableTestParallelization = true)]

namespace fepstools_cs.Tests
{
	/// <summary>
	/// Opens frmPsTools as Main does and reaches its private members; leaves no settings file behind.
	/// </summary>
	public abstract class Ui : IDisposable
	{
		/// <summary>
		/// Every test shares this file and Application.OpenForms, which is why parallel runs are
		/// turned off.
		/// </summary>
		protected static readonly string SettingsFile = Path.Combine(Application.StartupPath, "fepstools.xml");
		protected static readonly string PsToolsDir = FindPsToolsDir();
		const BindingFlags Any = BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.Instance;

		protected Ui()
		{
			// This gives each test a start with no settings file. Delete does nothing when the
			// file is missing.
			File.Delete(SettingsFile);
		}

		public virtual void Dispose()
		{
			// A copy, since disposing a form removes it from OpenForms during the loop.
			foreach (Form f in new System.Collections.ArrayList(Application.OpenForms))
				f.Dispose();
			File.Delete(SettingsFile);
		}

		static string FindPsToolsDir()
		{
			string sDir = AppDomain.CurrentDomain.BaseDirectory;
			// TrimEnd keeps the trailing '/' of BaseDirectory from giving back the same folder.
			// Past the root with no stubs, this throws.
			while (!Directory.Exists(Path.Combine(sDir, "stubs/pstools")))
				sDir = Path.GetDirectoryName(sDir.TrimEnd('/'));
			return Path.Combine(sDir, "stubs/pstools") + "/";
		}

		protected static frmPsTools Open()
		{
			frmPsTools f = new frmPsTools();
			f.Show();
			// This lets the handlers queued by Show run before the test looks.
			Application.DoEvents();
			return f;
		}

		protected static T Get<T>(object o, string sName)
		{
			// Instance fields of the object's own type only. A wrong name fails with
			// NullReferenceException.
			return (T)o.GetType().GetField(sName, Any).GetValue(o);
		}

		protected static void SetField(object o, string sName, object value)
		{
			o.GetType().GetField(sName, Any).SetValue(o, value);
		}

		protected static object Call(object o, string sName, params object[] args)
		{
			return o.GetType().GetMethod(sName, Any).Invoke(o, args);
		}

		/// <summary>
		/// Set the form's controls as a user would, from "name=value;..." : text, tick, number or date
		/// </summary>
		protected static void Set(Form f, string sFields)
		{
			foreach (string sField in sFields.Split(new char[] { ';' }, StringSplitOptions.RemoveEmptyEntries))
			{
				// The limit of 2 keeps any '=' inside the value.
				string[] s = sField.Split(new char[] { '=' }, 2);
				Control c = Get<Control>(f, s[0]);
				if (c is CheckBox) ((CheckBox)c).Checked = bool.Parse(s[1]);
				else if (c is RadioButton && ((RadioButton)c).Checked != bool.Parse(s[1])) Click((RadioButton)c);
				else if (c is NumericUpDown) ((NumericUpDown)c).Value = decimal.Parse(s[1]);
				else if (c is DateTimePicker) ((DateTimePicker)c).Value = DateTime.Parse(s[1], CultureInfo.InvariantCulture);
				else if (!(c is RadioButton)) c.Text = s[1];
			}
		}

		/// <summary>
		/// Click a radio button; one that doesn't check itself goes to its Click handler alone, as on
		/// Windows (Mono would toggle it first, and the handler would toggle it back)
		/// </summary>
		static void Click(RadioButton rb)
		{
			if (rb.AutoCheck)
				rb.PerformClick();
			else
				Call(rb.FindForm(), rb.Name + "_Click", rb, EventArgs.Empty);
		}

		/// <summary>
		/// Choose a tool (1 PsExec ... 11 PsShutdown) through the list bar's handler
		/// </summary>
		protected static void Choose(frmPsTools f, int nTool)
		{
			ListBarItem lbi = Get<ListBar>(f, "lbarChooseTool").Groups[0].Items[nTool - 1];
			// This calls the handler straight, with a null sender.
			Call(f, "lbarChooseTool_ItemClicked", null, new ItemClickedEventArgs(lbi));
		}

		protected static string CommandLine(frmPsTools f)
		{
			return Get<TextBox>(f, "txtCommandLine").Text;
		}

		/// <summary>
		/// Click a toolbar button: 0 Execute, 1 Cancel, 2 Create shortcut
		/// </summary>
		protected static void Button(frmPsTools f, int nIndex)
		{
			ToolBar tb = Get<ToolBar>(f, "tbPsTools");
			Call(f, "tbPsTools_ButtonClick", tb, new ToolBarButtonClickEventArgs(tb.Buttons[nIndex]));
		}

		protected static bool ExecuteEnabled(frmPsTools f)
		{
			return Get<ToolBar>(f, "tbPsTools").Buttons[0].Enabled;
		}

		protected static bool WaitFor(Func<bool> fDone, int nMilliseconds = 15000)
		{
			DateTime dtEnd = DateTime.Now.AddMilliseconds(nMilliseconds);
			while (!fDone() && DateTime.Now < dtEnd)
			{
				Application.DoEvents();
				Thread.Sleep(20);
			}
			// Checked once more after the deadline, so a late finish still counts.
			return fDone();
		}

		/// <summary>
		/// Answer the next dialog whose type is named sType, once it shows
		/// </summary>
		protected static void Answer(string sType, Action<Form> aAnswer)
		{
			// The WinForms timer ticks inside a modal dialog's loop too. Start it before the call
			// that shows the dialog.
			System.Windows.Forms.Timer t = new System.Windows.Forms.Timer();
			t.Interval = 50;
			t.Tick += delegate
			{
				foreach (Form f in Application.OpenForms)
				{
					if (f.GetType().Name == sType && f.Visible)
					{
						// Stopped first so that one dialog is answered only once.
						t.Stop();
						aAnswer(f);
						return;
					}
				}
			};
			t.Start();
		}
	}
}
