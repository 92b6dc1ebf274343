using System.Collections.Generic;
using TELTATRO.CoreKit;

namespace TELTATRO.CatapultProjectKit
{
	/// <summary>
	/// The source control a project is bound to (Subversion, Git, ...), as the host provides it.
	/// </summary>
	public abstract class SourceControlProvider
	{
		/// <summary>
		/// Tells whether the source control is Subversion, which watches its working copy by itself.
		/// </summary>
		public abstract bool IsSubversion { get; }

		/// <summary>
		/// The root folder of the working copy.
		/// </summary>
		public abstract IUrl WorkingFolder { get; }

		/// <summary>
		/// The source-control items of the files watched, by file.
		/// </summary>
		public abstract IDictionary<Url, object> ItemMap { get; }

		/// <summary>
		/// Checks the files out for editing, adding those not yet under source control when <paramref name="addNewFiles"/>
		/// is set; false when a file could not be checked out or the user cancelled.
		/// </summary>
		public abstract bool CheckOut(UrlList files, bool showDialogs, bool addNewFiles, ExecContext context);

		/// <summary>
		/// Reads the source-control state of a file again.
		/// </summary>
		public abstract void RefreshWatch(Url url);

		/// <summary>
		/// The source-control item of a file.
		/// </summary>
		public abstract object GetItem(Url url);

		/// <summary>
		/// Reads the pending changes of the files in a folder.
		/// </summary>
		public abstract void GetPendingChanges(IUrl folder);
	}
}
