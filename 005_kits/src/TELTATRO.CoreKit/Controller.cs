namespace TELTATRO.CoreKit
{
	/// <summary>
	/// A piece of work that reports its progress and output through an execution context.
	/// </summary>
	public class Controller
	{
		/// <summary>
		/// The context the work reports to; a context of its own until the caller sets one.
		/// </summary>
		public ExecContext ExecContext { get; set; } = new ExecContext();
	}
}
