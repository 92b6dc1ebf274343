using System;
using System.Threading;
using System.Windows.Forms;
using TELTATRO.CoreKit;

namespace TELTATRO.AppKit
{
	/// <summary>
	/// Runs the handlers of <see cref="BackgroundJob"/> on a worker thread while it shows their progress; it closes with OK
	/// when they finish (Abort when they throw), and Cancel asks them to stop (<see cref="ExecContext.ThrowOnAborted"/>) and closes with Cancel.
	/// </summary>
	public class ThreadProgressDialog : Dialog
	{
		readonly ProgressBar mProgress = new ProgressBar { Dock = DockStyle.Top, Height = 24 };
		readonly ProgressBar mProgress2 = new ProgressBar { Dock = DockStyle.Top, Height = 12 };
		readonly Label mStatus = new Label { Dock = DockStyle.Top, AutoEllipsis = true, Height = 24 };

		/// <summary>
		/// The dialog, with its own context.
		/// </summary>
		public ThreadProgressDialog()
		{
			var cancel = new Button { Text = SharedStrings.DialogCancel, Dock = DockStyle.Bottom };
			cancel.Click += (o, e) => ExecContext.Abort();
			Controls.AddRange(new Control[] { cancel, mProgress2, mProgress, mStatus });
			FormBorderStyle = FormBorderStyle.FixedDialog;
			ControlBox = false;
			Width = 480;
			Height = 160;
			ExecContext = new ExecContext(this);
		}

		/// <summary>The work to run.</summary>
		public event EventHandler BackgroundJob;

		/// <summary>Whether the work failed; the work sets it.</summary>
		public bool Failed { get; set; }

		/// <summary>
		/// Sets the main progress.
		/// </summary>
		public void SetProgress(int pos, int max)
		{
			ExecContext.SetProgress(pos, max);
		}

		/// <inheritdoc/>
		protected override void OnShown(EventArgs e)
		{
			base.OnShown(e);
			var context = ExecContext;
			context.Changed += (o, a) => BeginInvoke(new Action(() => Show(context)));
			new Thread(() =>
			{
				bool thrown = false;
				try
				{
					BackgroundJob?.Invoke(this, EventArgs.Empty);
				}
				catch (OperationCanceledException)
				{
				}
				catch (Exception ex)
				{
					context.LastException = ex;
					context.LogException(ex.Message);
					Failed = thrown = true;
				}
				BeginInvoke(new Action(() =>
				{
					DialogResult = context.CheckAborted() ? DialogResult.Cancel : thrown ? DialogResult.Abort : DialogResult.OK;
					Close();
				}));
			}) { IsBackground = true }.Start();
		}

		void Show(ExecContext context)
		{
			mProgress.Maximum = Math.Max(context.Maximum, 1);
			mProgress.Value = Math.Max(0, Math.Min(context.Progress, mProgress.Maximum));
			mProgress2.Maximum = Math.Max(context.Maximum2, 1);
			mProgress2.Value = Math.Max(0, Math.Min(context.Progress2, mProgress2.Maximum));
			mStatus.Text = context.Status;
		}
	}
}
