using System.Windows.Forms;
using TELTATRO.CoreKit;

namespace TELTATRO.FileBrowserKit
{
	/// <summary>
	/// A node of a file browser's tree: a file or folder, or a part of a file (an address with arguments).
	/// </summary>
	public class FileBrowserNode : TreeNode
	{
		/// <summary>The image of a folder in the browser's image list.</summary>
		internal const int FolderImage = 0;
		/// <summary>The image of a file in the browser's image list.</summary>
		internal const int FileImage = 1;
		/// <summary>The image of a part of a file (such as a worksheet) in the browser's image list.</summary>
		internal const int PartImage = 2;

		/// <summary>
		/// The address of what the node shows.
		/// </summary>
		public virtual IUrl Url { get; set; }

		/// <summary>
		/// The browser that made the node.
		/// </summary>
		public FileTreeSelectorFileBrowser FileBrowser { get; set; }

		/// <summary>
		/// Tells whether the node is a folder whose contents the browser lists.
		/// </summary>
		internal bool IsFolder { get; set; }

		/// <summary>
		/// Tells whether the folder's contents have been read into the child nodes.
		/// </summary>
		internal bool ChildrenLoaded { get; set; }
	}
}
