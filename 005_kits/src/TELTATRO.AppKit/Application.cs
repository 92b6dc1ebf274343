namespace TELTATRO.AppKit
{
	/// <summary>
	/// The running application.
	/// </summary>
	public class Application
	{
		/// <summary>
		/// The application.
		/// </summary>
		public static Application Shared { get; } = new Application();

		/// <summary>
		/// The editor of the open project; the host sets it.
		/// </summary>
		public Editor PrimaryEditor { get; set; }
	}
}
