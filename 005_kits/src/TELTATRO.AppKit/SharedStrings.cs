using TELTATRO.CoreKit;

namespace TELTATRO.AppKit
{
	/// <summary>
	/// Localized strings that many dialogs share.
	/// </summary>
	public static class SharedStrings
	{
		/// <summary>The caption of a dialog's OK button.</summary>
		public static string DialogOK { get { return StringManager.Get(typeof(SharedStrings), 1, "OK"); } }
		/// <summary>The caption of a dialog's Cancel button.</summary>
		public static string DialogCancel { get { return StringManager.Get(typeof(SharedStrings), 2, "Cancel"); } }
	}
}
