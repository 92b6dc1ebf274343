using System;
using System.Diagnostics;

namespace TELTATRO.CoreKit
{
	/// <summary>
	/// The context a piece of work runs in: its progress (a main and a secondary bar), its status, its output log and
	/// whether the user asked it to stop. Views follow it through <see cref="Changed"/>; the log goes to Trace.
	/// </summary>
	public class ExecContext
	{
		bool mAborted;

		/// <summary>
		/// A context of its own.
		/// </summary>
		public ExecContext()
		{
		}

		/// <summary>
		/// The context of work that this owner (such as a progress dialog) shows.
		/// </summary>
		public ExecContext(object owner)
		{
		}

		/// <summary>Raised when the progress or the status changes.</summary>
		public event EventHandler Changed;

		/// <summary>The main progress.</summary>
		public int Progress { get; private set; }
		/// <summary>The maximum of the main progress.</summary>
		public int Maximum { get; private set; }
		/// <summary>The secondary progress.</summary>
		public int Progress2 { get; private set; }
		/// <summary>The maximum of the secondary progress.</summary>
		public int Maximum2 { get; private set; }
		/// <summary>What the work is doing now.</summary>
		public string Status { get; private set; }

		/// <summary>
		/// The last exception the work ran into, or null.
		/// </summary>
		public Exception LastException { get; set; }

		/// <summary>
		/// Sets the main progress and its maximum.
		/// </summary>
		public void SetProgress(int value, int maximum)
		{
			Maximum = maximum;
			Progress = Math.Min(value, maximum);
			Changed?.Invoke(this, EventArgs.Empty);
		}

		/// <summary>
		/// Advances the main progress.
		/// </summary>
		public void IncProgress(int delta)
		{
			SetProgress(Progress + delta, Maximum);
		}

		/// <summary>
		/// Sets the secondary progress and its maximum.
		/// </summary>
		public void SetProgress2(int value, int maximum)
		{
			Maximum2 = maximum;
			Progress2 = Math.Min(value, maximum);
			Changed?.Invoke(this, EventArgs.Empty);
		}

		/// <summary>
		/// Advances the secondary progress.
		/// </summary>
		public void IncProgress2(int delta)
		{
			SetProgress2(Progress2 + delta, Maximum2);
			Trace.WriteLine($"{Progress2}/{Maximum2}", "Progress");
		}

		/// <summary>
		/// Sets what the work is doing now.
		/// </summary>
		public void SetStatus(string text)
		{
			Status = text;
			Changed?.Invoke(this, EventArgs.Empty);
		}

		/// <summary>
		/// Writes a line to the output log.
		/// </summary>
		public void LogOutput(string text)
		{
			Trace.WriteLine(text, "Output");
		}

		/// <summary>
		/// Writes a formatted line to the output log.
		/// </summary>
		public void LogStandard(string format, params object[] args)
		{
			LogOutput(args.Length == 0 ? format : string.Format(format, args));
		}

		/// <summary>
		/// Writes a failure to the output log.
		/// </summary>
		public void LogException(string message)
		{
			Trace.WriteLine(message, "Error");
		}

		/// <summary>
		/// Asks the work to stop.
		/// </summary>
		public void Abort()
		{
			mAborted = true;
		}

		/// <summary>
		/// Tells whether the user asked to stop the work.
		/// </summary>
		public bool CheckAborted()
		{
			return mAborted;
		}

		/// <summary>
		/// Stops the work (throws <see cref="OperationCanceledException"/>) when the user asked to stop it.
		/// </summary>
		public void ThrowOnAborted()
		{
			if (mAborted)
				throw new OperationCanceledException();
		}
	}
}
