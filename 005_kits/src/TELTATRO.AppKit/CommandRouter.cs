using System.Windows.Forms;

namespace TELTATRO.AppKit
{
	/// <summary>
	/// Finds where the application's commands go.
	/// </summary>
	public static class CommandRouter
	{
		/// <summary>
		/// The editor that holds the control, or null.
		/// </summary>
		public static Editor FindEditor(Control c)
		{
			for (; c != null; c = c.Parent ?? (c as Form)?.Owner)
				if (c is Editor editor)
					return editor;
			return null;
		}
	}

	/// <summary>How a check-out asks the user.</summary>
	public enum CheckOutAction { Prompt, DoNotPrompt }

	/// <summary>The answer of a dialog about a set of files.</summary>
	public enum DialogAllResult { OK, Cancel }
}
