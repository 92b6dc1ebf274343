using TELTATRO.CoreKit;

namespace TELTATRO.AppKit
{
	/// <summary>
	/// The property a dialog's control is bound to: a control named <c>sync_&lt;group&gt;_&lt;name&gt;</c> is bound to the
	/// property bag key <c>&lt;group&gt;_&lt;name&gt;</c>.
	/// </summary>
	public class DialogPropertyPath : PropertyPath
	{
		/// <summary>
		/// The character that joins group and name in the keys of a dialog's property bag.
		/// </summary>
		public const char Delimiter = '_';

		/// <summary>
		/// The property of that name in that group.
		/// </summary>
		public DialogPropertyPath(string group, string name)
			: base(group, name)
		{
		}
	}
}
