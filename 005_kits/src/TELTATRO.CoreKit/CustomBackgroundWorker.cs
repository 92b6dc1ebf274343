using System.ComponentModel;

namespace TELTATRO.CoreKit
{
	/// <summary>
	/// A background worker that runs in an execution context.
	/// </summary>
	public class CustomBackgroundWorker : BackgroundWorker
	{
		/// <summary>
		/// A worker for work that reports to this context.
		/// </summary>
		public CustomBackgroundWorker(ExecContext context)
		{
		}
	}
}
