using System;
using System.Diagnostics;

namespace TELTATRO.CoreKit
{
	/// <summary>
	/// The context a piece of work runs in: its progress and its output log.
	/// </summary>
	public class ExecContext
	{
		int mProgress2;
		int mMaximum2;

		/// <summary>
		/// The last exception the work ran into, or null.
		/// </summary>
		public Exception LastException { get; set; }

		/// <summary>
		/// Tells whether the user asked to stop the work.
		/// </summary>
		public bool CheckAborted()
		{
			return false;
		}

		/// <summary>
		/// Sets the secondary progress and its maximum.
		/// </summary>
		public void SetProgress2(int value, int maximum)
		{
			mMaximum2 = maximum;
			mProgress2 = Math.Min(value, maximum);
		}

		/// <summary>
		/// Advances the secondary progress.
		/// </summary>
		public void IncProgress2(int delta)
		{
			mProgress2 = Math.Min(mProgress2 + delta, mMaximum2);
			Trace.WriteLine($"{mProgress2}/{mMaximum2}", "Progress");
		}

		/// <summary>
		/// Writes a line to the output log.
		/// </summary>
		public void LogOutput(string text)
		{
			Trace.WriteLine(text, "Output");
		}
	}
}
