using System;
using System.Drawing;
using System.Windows.Forms;

namespace TELTATRO.AppKit
{
	/// <summary>
	/// A small flat "?" button beside a control that shows a short help text when it is clicked (and as its tool tip).
	/// </summary>
	public class QuickHelpFlatButton : Button
	{
		readonly ToolTip mToolTip = new ToolTip { AutoPopDelay = 30000, InitialDelay = 300 };
		string mHelpText;

		/// <summary>
		/// An empty quick-help button.
		/// </summary>
		public QuickHelpFlatButton()
		{
			Text = "?";
			FlatStyle = FlatStyle.Flat;
			FlatAppearance.BorderSize = 0;
			Font = new Font(SystemFonts.DefaultFont, FontStyle.Bold);
			ForeColor = SystemColors.HotTrack;
			// room for the text inside the flat border
			Size = new Size(Font.Height + 10, Font.Height + 10);
			Padding = Padding.Empty;
			Margin = Padding.Empty;
			TabStop = false;
			Cursor = Cursors.Hand;
		}

		/// <summary>
		/// The help text the button shows.
		/// </summary>
		public string HelpText
		{
			get { return mHelpText; }
			set
			{
				mHelpText = value;
				mToolTip.SetToolTip(this, value);
			}
		}

		/// <summary>
		/// The context-sensitive help ID of the topic that explains more, which the host's help system opens.
		/// </summary>
		public string HelpSystemCSHID { get; set; }

		/// <inheritdoc/>
		protected override void OnClick(EventArgs e)
		{
			base.OnClick(e);
			if (!string.IsNullOrEmpty(HelpText))
				mToolTip.Show(HelpText, this, Width, Height, 15000);
		}

		/// <inheritdoc/>
		protected override void Dispose(bool disposing)
		{
			if (disposing)
				mToolTip.Dispose();
			base.Dispose(disposing);
		}
	}
}
