using System.Windows.Forms;
using TELTATRO.CommonInterfacesKit;
using TELTATRO.CoreKit;

namespace TELTATRO.AppKit
{
	/// <summary>
	/// Asks and tells the user through message boxes over a window; callable from any thread.
	/// </summary>
	public class UserAssistant : IUserAssistant
	{
		readonly Control mOwner;
		readonly object mLock = new object();
		string mMessage;

		/// <summary>
		/// The assistant of this window (or of none).
		/// </summary>
		public UserAssistant(Control owner)
		{
			mOwner = owner;
		}

		DialogResult Show(string message, MessageBoxButtons buttons, MessageBoxIcon icon)
		{
			// a page of a wizard is not a window of its own: the message box goes over the window that holds it
			Control owner = mOwner == null ? null : mOwner.TopLevelControl ?? mOwner;
			if (owner != null && owner.IsHandleCreated && owner.InvokeRequired)
				return (DialogResult)owner.Invoke(new System.Func<DialogResult>(() => Show(message, buttons, icon)));
			return MessageBox.Show(owner != null && owner.IsHandleCreated && owner.Visible ? owner : null, message, System.Windows.Forms.Application.ProductName, buttons, icon);
		}

		/// <inheritdoc/>
		public bool ConfirmYesNo(string message)
		{
			return Show(message, MessageBoxButtons.YesNo, MessageBoxIcon.Question) == DialogResult.Yes;
		}

		/// <inheritdoc/>
		public void ConfirmOK(string message)
		{
			Show(message, MessageBoxButtons.OK, MessageBoxIcon.Information);
		}

		/// <inheritdoc/>
		public void ReportException(string message)
		{
			Show(message, MessageBoxButtons.OK, MessageBoxIcon.Error);
		}

		/// <inheritdoc/>
		public void Format(string format, params object[] args)
		{
			string message = args == null || args.Length == 0 ? format : string.Format(format, args);
			lock (mLock)
				mMessage = message;
		}

		/// <inheritdoc/>
		public void ReportException()
		{
			string message;
			lock (mLock)
			{
				message = mMessage;
				mMessage = null;
			}
			ReportException(message ?? StringManager.Get(typeof(UserAssistant), 1, "The operation failed."));
		}
	}
}
