using System;
using System.ComponentModel;
using System.Diagnostics;
using System.Threading;

namespace fepstools_cs
{
	/// <summary>
	/// Handles one line of output of the running process
	/// </summary>
	public delegate void DataReceivedHandler(object sender, DataReceivedEventArgs e);

	/// <summary>
	/// One line of output of the running process
	/// </summary>
	public class DataReceivedEventArgs : EventArgs
	{
		private string sText;

		public DataReceivedEventArgs(string sText)
		{
			this.sText = sText;
		}

		public string Text
		{
			get { return sText; }
		}
	}

	/// <summary>
	/// Runs a process without a window and hands its standard output and standard
	/// error, line by line, and its end to the thread of the given target (the form).
	/// </summary>
	public class ProcessCaller
	{
		private ISynchronizeInvoke isiTarget;
		private Process process;
		private bool bCancelled = false;
		private string sFileName = "";
		private string sArguments = "";

		public event DataReceivedHandler StdOutReceived;
		public event DataReceivedHandler StdErrReceived;
		public event EventHandler Completed;
		public event EventHandler Cancelled;

		#region ProcessCaller Constructor
		/// <summary>
		/// Create a caller whose events are raised on the thread of isiTarget
		/// </summary>
		/// <param name="isiTarget">The form that shows the output</param>
		public ProcessCaller(ISynchronizeInvoke isiTarget)
		{
			this.isiTarget = isiTarget;
		}

		#endregion

		public string FileName
		{
			get { return sFileName; }
			set { sFileName = value; }
		}

		public string Arguments
		{
			get { return sArguments; }
			set { sArguments = value; }
		}

		#region Start and Cancel
		/// <summary>
		/// Start the process and return at once; the output follows as events
		/// </summary>
		public void Start()
		{
			process = new Process();
			process.StartInfo.FileName = sFileName;
			process.StartInfo.Arguments = sArguments;
			process.StartInfo.UseShellExecute = false;
			process.StartInfo.CreateNoWindow = true;
			process.StartInfo.RedirectStandardOutput = true;
			process.StartInfo.RedirectStandardError = true;
			process.Start();

			new Thread(new ThreadStart(WaitForProcess)).Start();
		}

		/// <summary>
		/// Stop the running process; Cancelled is raised instead of Completed
		/// </summary>
		public void Cancel()
		{
			// This is set before the lock, so a process that ends on its own during the cancel
			// still reports Cancelled.
			bCancelled = true;
			// The same lock guards the disposal in WaitForProcess, so Kill never runs on a closed
			// or nulled process.
			lock (this)
			{
				if ( process != null && !process.HasExited )
				{
					process.Kill();
				}
			}
		}

		#endregion

		#region Reading the output
		private void WaitForProcess()
		{
			Thread thStdErr = new Thread(new ThreadStart(ReadStdErr));
			// Standard error is drained on its own thread while this thread reads standard output.
			// Reading both on one thread could leave the child blocked on a full pipe.
			thStdErr.Start();
			ReadLines(process.StandardOutput, StdOutReceived);
			// Joining here queues every error line ahead of the end event, so Completed or
			// Cancelled always arrives last.
			thStdErr.Join();
			process.WaitForExit();
			// release the process and its streams
			lock (this)
			{
				process.StandardOutput.Close();
				process.StandardError.Close();
				process.Close();
				process = null;
			}

			Raise(bCancelled ? Cancelled : Completed, EventArgs.Empty);
		}

		private void ReadStdErr()
		{
			ReadLines(process.StandardError, StdErrReceived);
		}

		private void ReadLines(System.IO.StreamReader srOutput, DataReceivedHandler drhLine)
		{
			string sLine;
			while ( (sLine = srOutput.ReadLine()) != null )
			{
				Raise(drhLine, new DataReceivedEventArgs(sLine));
			}
		}

		/// <summary>
		/// Raise an event on the target's thread
		/// </summary>
		private void Raise(Delegate dHandler, EventArgs e)
		{
			if ( dHandler != null )
			{
				// BeginInvoke does not wait for the handler, so the reader threads keep draining
				// the pipes while the form is busy.
				isiTarget.BeginInvoke(dHandler, new object[] { this, e });
			}
		}

		#endregion
	}
}
