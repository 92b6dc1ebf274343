namespace TELTATRO.AppKit
{
	/// <summary>
	/// A command of the application's menus.
	/// </summary>
	public abstract class Command
	{
		/// <summary>
		/// The title of the command in its menu.
		/// </summary>
		public virtual string MenuTitle { get { return GetType().Name; } }
	}
}
