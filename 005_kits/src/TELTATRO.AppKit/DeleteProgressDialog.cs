using TELTATRO.CoreKit;
using TELTATRO.ReplicatedFileSystemKit;

namespace TELTATRO.AppKit
{
	/// <summary>
	/// Deletes files while it shows the progress; OK when all are deleted.
	/// </summary>
	public class DeleteProgressDialog : ThreadProgressDialog
	{
		/// <summary>
		/// The dialog.
		/// </summary>
		public DeleteProgressDialog()
		{
			BackgroundJob += (o, e) =>
			{
				SetProgress(0, SourceUrls.Count);
				foreach (var url in SourceUrls)
				{
					ExecContext.ThrowOnAborted();
					ExecContext.SetStatus(url.ToUIString());
					Rfs.DeleteFile(url, Recycle);
					ExecContext.IncProgress(1);
				}
			};
		}

		/// <summary>The files to delete.</summary>
		public UrlList SourceUrls { get; set; }
		/// <summary>The file system they are in.</summary>
		public RfsNativeFileSystem Rfs { get; set; }
		/// <summary>Whether they go to the recycle bin.</summary>
		public bool Recycle { get; set; }
	}
}
