using System;
using System.Collections.Generic;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using TELTATRO.CoreKit;

namespace TELTATRO.AppKit
{
	/// <summary>
	/// A dialog that shows its pages one after the other under a heading, with Back, Next, Finish and Cancel.
	/// <para>
	/// The page after a page is the one the page names with <see cref="SetNextPage"/> when it is activated, otherwise
	/// <see cref="GetNextPage"/>. Showing a page calls its <see cref="Dialog.OnDialogInit"/> (once), then
	/// <see cref="Dialog.OnDialogActivated"/>, then <see cref="Dialog.OnDialogVisible"/>. Next and Finish leave a page only
	/// when its <see cref="Dialog.OnValidateInput"/> accepts the input; Back asks it too, with <see cref="IsGoingBack"/> set.
	/// Finish closes the wizard with OK, Cancel with Cancel.
	/// </para>
	/// </summary>
	public class WizardDialog : Dialog
	{
		readonly Panel mHeader = new Panel { Dock = DockStyle.Top, Height = 64, BackColor = SystemColors.Window };
		readonly Label mHeading = new Label { Dock = DockStyle.Top, Height = 26, Padding = new Padding(12, 8, 12, 0), AutoEllipsis = true };
		readonly Label mSubheading = new Label { Dock = DockStyle.Fill, Padding = new Padding(24, 4, 12, 0), AutoEllipsis = true };
		readonly Panel mPagePanel = new Panel { Dock = DockStyle.Fill };
		readonly FlowLayoutPanel mButtonPanel = new FlowLayoutPanel { Dock = DockStyle.Bottom, FlowDirection = FlowDirection.RightToLeft, AutoSize = true, Padding = new Padding(8) };
		readonly Button mBackButton = new Button { AutoSize = true };
		readonly Button mNextButton = new Button { AutoSize = true };
		readonly Button mFinishButton = new Button { AutoSize = true };
		readonly Button mCancelButton = new Button { AutoSize = true };
		readonly List<string> mPageNames = new List<string>();
		readonly Dictionary<string, Dialog> mPages = new Dictionary<string, Dialog>();
		readonly Stack<string> mHistory = new Stack<string>();
		string mCurrentPage;
		string mNextPage;
		bool mNextPageSet;
		string mFinishAction;
		bool mGoingBack;
		bool mBusy;
		bool mShown;

		/// <summary>
		/// A wizard with no pages yet.
		/// </summary>
		public WizardDialog()
		{
			mHeading.Font = new Font(Font, FontStyle.Bold);
			mHeader.Controls.Add(mSubheading);
			mHeader.Controls.Add(mHeading);
			mBackButton.Text = "< " + StringManager.Get(typeof(WizardDialog), 1, "Back");
			mNextButton.Text = StringManager.Get(typeof(WizardDialog), 2, "Next") + " >";
			mCancelButton.Text = SharedStrings.DialogCancel;
			mFinishButton.Text = FinishAction;
			mButtonPanel.Controls.AddRange(new Control[] { mCancelButton, mFinishButton, mNextButton, mBackButton });
			mBackButton.Click += (o, e) => GoBack();
			mNextButton.Click += (o, e) => GoNext();
			mFinishButton.Click += (o, e) => Finish();
			mCancelButton.Click += (o, e) => CancelWizard();
			// the last one added is docked first
			Controls.Add(mPagePanel);
			Controls.Add(new Label { Dock = DockStyle.Top, Height = 2, BorderStyle = BorderStyle.Fixed3D });
			Controls.Add(mHeader);
			Controls.Add(new Label { Dock = DockStyle.Bottom, Height = 2, BorderStyle = BorderStyle.Fixed3D });
			Controls.Add(mButtonPanel);
			CancelButton = mCancelButton;
			MinimizeBox = MaximizeBox = false;
			ClientSize = new Size(560, 420);
		}

		/// <summary>
		/// The outermost wizard: the wizard that hosts this one as a page, or this wizard.
		/// </summary>
		public WizardDialog ParentWizard
		{
			get
			{
				WizardDialog wizard = this;
				while (wizard.WizardDialog != null)
					wizard = wizard.WizardDialog;
				return wizard;
			}
		}

		/// <summary>
		/// The heading above the pages.
		/// </summary>
		public string WizardHeading
		{
			get { return mHeading.Text; }
			set { mHeading.Text = value; }
		}

		/// <summary>
		/// The line under the heading, which says what the page is for.
		/// </summary>
		public string WizardSubheading
		{
			get { return mSubheading.Text; }
			set { mSubheading.Text = value; }
		}

		/// <summary>
		/// The caption of the Finish button ("Finish" when not set).
		/// </summary>
		public string FinishAction
		{
			get { return string.IsNullOrEmpty(mFinishAction) ? StringManager.Get(typeof(WizardDialog), 3, "Finish") : mFinishAction; }
			set
			{
				mFinishAction = value;
				mFinishButton.Text = FinishAction;
			}
		}

		/// <summary>
		/// Tells whether the wizard is going back a page (while the page checks its input).
		/// </summary>
		public bool IsGoingBack
		{
			get { return mGoingBack; }
		}

		/// <summary>
		/// The Finish button.
		/// </summary>
		public Button FinishButton
		{
			get { return mFinishButton; }
		}

		/// <summary>
		/// Adds a page under a name; the page is shown inside the wizard, which becomes its <see cref="Dialog.WizardDialog"/>
		/// and <see cref="Dialog.RootDialog"/>.
		/// </summary>
		public void AddPage(Dialog page, string name)
		{
			if (mPages.ContainsKey(name))
				throw new ArgumentException("The wizard already has a page named \"" + name + "\".", "name");
			page.WizardDialog = this;
			page.TopLevel = false;
			page.FormBorderStyle = FormBorderStyle.None;
			page.Dock = DockStyle.Fill;
			page.Visible = false;
			mPagePanel.Controls.Add(page);
			mPageNames.Add(name);
			mPages[name] = page;
			// room for the largest page
			Size pageSize = new Size(Math.Max(page.MinimumSize.Width, page.ClientSize.Width), Math.Max(page.MinimumSize.Height, page.ClientSize.Height));
			Size room = mPagePanel.ClientSize;
			if (pageSize.Width > room.Width || pageSize.Height > room.Height)
				ClientSize = new Size(ClientSize.Width + Math.Max(0, pageSize.Width - room.Width), ClientSize.Height + Math.Max(0, pageSize.Height - room.Height));
		}

		/// <summary>
		/// Shows the page of this name; Back returns to the page shown before.
		/// </summary>
		public void SelectPage(string name)
		{
			if (!mPages.ContainsKey(name))
				throw new ArgumentException("The wizard has no page named \"" + name + "\".", "name");
			if (name == mCurrentPage)
				return;
			if (mCurrentPage != null)
				mHistory.Push(mCurrentPage);
			ShowPage(name);
		}

		/// <summary>
		/// Sets the page that Next shows after the current one; null makes the current page the last one.
		/// </summary>
		public void SetNextPage(string name)
		{
			mNextPage = name;
			mNextPageSet = true;
			UpdateButtons();
		}

		/// <summary>
		/// The page after a page when the page does not set one (<see cref="SetNextPage"/>): by default the page added after
		/// it; null for the last page.
		/// </summary>
		public virtual string GetNextPage(string currentPage)
		{
			int index = mPageNames.IndexOf(currentPage);
			return index >= 0 && index + 1 < mPageNames.Count ? mPageNames[index + 1] : null;
		}

		/// <inheritdoc/>
		protected override void OnDialogInit(EventArgs e)
		{
			base.OnDialogInit(e);
			if (mCurrentPage == null && mPageNames.Count > 0)
				ShowPage(mPageNames[0]);
		}

		/// <inheritdoc/>
		protected override void OnVisibleChanged(EventArgs e)
		{
			base.OnVisibleChanged(e);
			mShown = Visible && !Abandoned;
			if (mShown && CurrentPage != null)
				CurrentPage.DialogVisible();
		}

		/// <summary>The name of the page shown.</summary>
		internal string CurrentPageName
		{
			get { return mCurrentPage; }
		}

		/// <summary>The page shown, or null.</summary>
		internal Dialog CurrentPage
		{
			get { return mCurrentPage == null ? null : mPages[mCurrentPage]; }
		}

		/// <summary>The name of a page of the wizard, or null.</summary>
		internal string PageNameOf(Dialog page)
		{
			return mPageNames.FirstOrDefault(n => mPages[n] == page);
		}

		/// <summary>The pages, in the order they were added.</summary>
		internal IEnumerable<Dialog> Pages
		{
			get { return mPageNames.Select(n => mPages[n]); }
		}

		/// <summary>
		/// Called when Next or Finish leaves a page whose input was accepted; false stays on it.
		/// </summary>
		internal virtual bool LeavePage(Dialog page)
		{
			return true;
		}

		/// <summary>
		/// Does the work of Finish once the page's input was accepted; true closes the wizard with OK.
		/// </summary>
		internal virtual bool RunFinish()
		{
			return true;
		}

		/// <summary>
		/// Tells whether Finish is possible now.
		/// </summary>
		internal virtual bool CanFinish()
		{
			return true;
		}

		/// <summary>
		/// Brings the enabled state of Back, Next and Finish up to date.
		/// </summary>
		internal void UpdateButtons()
		{
			if (InvokeRequired)
			{
				BeginInvoke(new Action(UpdateButtons));
				return;
			}
			mBackButton.Enabled = !mBusy && PreviousPage() != null;
			mNextButton.Enabled = !mBusy && NextPageName() != null;
			mFinishButton.Enabled = !mBusy && CanFinish();
			mCancelButton.Enabled = !mBusy;
		}

		/// <summary>Shows the next page, when the current page accepts its input.</summary>
		internal void GoNext()
		{
			string next = NextPageName();
			if (next == null || mBusy)
				return;
			Dialog page = CurrentPage;
			if (!Busy(() => page.ValidateInput() && LeavePage(page)))
				return;
			next = NextPageName();
			if (next == null)
				return;
			mHistory.Push(mCurrentPage);
			ShowPage(next);
		}

		/// <summary>Shows the page before, when the current page lets go.</summary>
		internal void GoBack()
		{
			string previous = PreviousPage();
			if (previous == null || mBusy)
				return;
			mGoingBack = true;
			try
			{
				if (!CurrentPage.ValidateInput())
					return;
			}
			finally
			{
				mGoingBack = false;
			}
			if (mHistory.Count > 0)
				mHistory.Pop();
			ShowPage(previous);
		}

		/// <summary>Finishes the wizard, when the current page accepts its input and the work succeeds.</summary>
		internal void Finish()
		{
			if (mBusy || !CanFinish())
				return;
			Dialog page = CurrentPage;
			if (!Busy(() => (page == null || (page.ValidateInput() && LeavePage(page))) && RunFinish()))
				return;
			AcceptValues();
			foreach (Dialog p in Pages)
				p.AcceptValues();
			InClosing = true;
			DialogResult = DialogResult.OK;
			if (!Modal)
				Close();
		}

		/// <summary>Closes the wizard with Cancel.</summary>
		internal void CancelWizard()
		{
			if (mBusy)
				return;
			InClosing = true;
			DialogResult = DialogResult.Cancel;
			if (!Modal)
				Close();
		}

		bool Busy(Func<bool> work)
		{
			mBusy = true;
			UpdateButtons();
			try
			{
				return work();
			}
			finally
			{
				mBusy = false;
				if (!IsDisposed)
					UpdateButtons();
			}
		}

		string NextPageName()
		{
			if (mCurrentPage == null)
				return null;
			string next = mNextPageSet ? mNextPage : GetNextPage(mCurrentPage);
			return next != null && mPages.ContainsKey(next) ? next : null;
		}

		string PreviousPage()
		{
			if (mCurrentPage == null)
				return null;
			if (mHistory.Count > 0)
				return mHistory.Peek();
			// reached without going through the page before it: the page whose next page it is
			return mPageNames.FirstOrDefault(n => n != mCurrentPage && GetNextPage(n) == mCurrentPage);
		}

		void ShowPage(string name)
		{
			Dialog old = CurrentPage;
			Dialog page = mPages[name];
			mCurrentPage = name;
			mNextPage = null;
			mNextPageSet = false;
			page.InitDialog();
			page.DialogActivated();
			if (old != null && old != page)
				old.Visible = false;
			page.Visible = true;
			page.BringToFront();
			if (mShown)
				page.DialogVisible();
			UpdateButtons();
		}
	}
}
