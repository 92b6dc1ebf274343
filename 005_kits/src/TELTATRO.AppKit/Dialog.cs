using System;
using System.Windows.Forms;

namespace TELTATRO.AppKit
{
	/// <summary>
	/// Base of the application's dialogs. Before the dialog is first shown it calls <see cref="InitLocalizedStrings"/> and then
	/// <see cref="OnDialogInit"/>; each time it becomes visible, <see cref="OnDialogVisible"/>.
	/// The apply button (by default the accept button) closes the dialog with OK.
	/// </summary>
	public class Dialog : Form
	{
		bool mInitialized;
		Button mApplyButton;

		/// <summary>
		/// A dialog, centred on its owner.
		/// </summary>
		public Dialog()
		{
			StartPosition = FormStartPosition.CenterParent;
			ShowInTaskbar = false;
		}

		/// <summary>
		/// The button that applies the dialog's values and closes it with OK.
		/// </summary>
		public Button ApplyButton
		{
			get { return mApplyButton; }
			set
			{
				if (mApplyButton != null)
					mApplyButton.Click -= OnApplyButtonClick;
				mApplyButton = value;
				if (mApplyButton != null)
					mApplyButton.Click += OnApplyButtonClick;
			}
		}

		/// <summary>
		/// Shows the dialog modally over its owner (a window, or null) and tells how it was closed.
		/// </summary>
		public DialogResult Run(object owner)
		{
			return ShowDialog(owner as IWin32Window);
		}

		/// <summary>
		/// Sets the texts of the dialog's controls in the user interface language.
		/// </summary>
		public virtual void InitLocalizedStrings()
		{
		}

		/// <summary>
		/// Called once, before the dialog is first shown, after its controls exist.
		/// </summary>
		protected virtual void OnDialogInit(EventArgs e)
		{
		}

		/// <summary>
		/// Called each time the dialog becomes visible.
		/// </summary>
		protected virtual void OnDialogVisible(EventArgs e)
		{
		}

		/// <inheritdoc/>
		protected override void OnLoad(EventArgs e)
		{
			InitDialog();
			base.OnLoad(e);
		}

		/// <inheritdoc/>
		protected override void OnVisibleChanged(EventArgs e)
		{
			if (Visible)
			{
				InitDialog();
				OnDialogVisible(e);
			}
			base.OnVisibleChanged(e);
		}

		void InitDialog()
		{
			if (mInitialized)
				return;
			mInitialized = true;
			if (ApplyButton == null)
				ApplyButton = AcceptButton as Button;
			InitLocalizedStrings();
			OnDialogInit(EventArgs.Empty);
		}

		void OnApplyButtonClick(object sender, EventArgs e)
		{
			DialogResult = DialogResult.OK;
			if (!Modal)
				Close();
		}
	}
}
