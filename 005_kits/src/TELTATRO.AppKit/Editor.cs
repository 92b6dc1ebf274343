using System.Collections.Generic;
using System.Windows.Forms;
using TELTATRO.CoreKit;

namespace TELTATRO.AppKit
{
	/// <summary>
	/// An editor window and the properties of what it edits (for the primary editor: the project's, such as <c>prop</c>/<c>xml:lang</c>).
	/// </summary>
	public class Editor : Form
	{
		readonly Dictionary<string, object> mProperties = new Dictionary<string, object>();

		/// <summary>
		/// The value of the property, or null when it is not set.
		/// </summary>
		public object TryGetProperty(PropertyPath path)
		{
			object value;
			return mProperties.TryGetValue(path.Group + "/" + path.Name, out value) ? value : null;
		}

		/// <summary>
		/// Makes the files writable before they are changed; Cancel when one of them is read-only (this product has no
		/// source control to check files out from).
		/// </summary>
		public DialogAllResult TryCheckOut(UrlList files, CheckOutAction action)
		{
			foreach (var file in files)
				if (FileSystem.Shared.IsReadOnly(file))
					return DialogAllResult.Cancel;
			return DialogAllResult.OK;
		}

		/// <summary>
		/// Sets the value of the property.
		/// </summary>
		public void SetProperty(PropertyPath path, object value)
		{
			mProperties[path.Group + "/" + path.Name] = value;
		}
	}
}
