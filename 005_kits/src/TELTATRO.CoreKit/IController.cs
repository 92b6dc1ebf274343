namespace TELTATRO.CoreKit
{
	/// <summary>
	/// Something that does work in an execution context.
	/// </summary>
	public interface IController
	{
		/// <summary>
		/// The context the work reports to.
		/// </summary>
		ExecContext ExecContext { get; set; }
	}
}
