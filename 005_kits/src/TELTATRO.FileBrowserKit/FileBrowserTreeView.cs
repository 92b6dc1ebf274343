using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;

namespace TELTATRO.FileBrowserKit
{
	/// <summary>
	/// The tree of a file browser: file and folder nodes, with check boxes when the browser asks for them, and files
	/// that can be dragged out to other programs.
	/// </summary>
	public class FileBrowserTreeView : TreeView
	{
		/// <summary>
		/// Creates an empty tree.
		/// </summary>
		public FileBrowserTreeView()
		{
			HideSelection = false;
		}

		/// <summary>
		/// Tells whether a file node can be dragged out of the tree (as a file drop of its path); false by default.
		/// </summary>
		public bool CanDrag { get; set; }

		/// <summary>
		/// Every node of the tree, each before its children, as a list taken when called; it may be read from a worker
		/// thread.
		/// </summary>
		public IEnumerable<TreeNode> GetAllNodes()
		{
			var result = new List<TreeNode>();
			var pending = new Stack<TreeNode>(Nodes.Cast<TreeNode>().Reverse());
			while (pending.Count > 0)
			{
				TreeNode node = pending.Pop();
				result.Add(node);
				foreach (TreeNode child in node.Nodes.Cast<TreeNode>().Reverse())
					pending.Push(child);
			}
			return result;
		}

		/// <summary>
		/// Starts dragging the file of the node when <see cref="CanDrag"/> is on.
		/// </summary>
		protected override void OnItemDrag(ItemDragEventArgs e)
		{
			base.OnItemDrag(e);
			var node = e.Item as FileBrowserNode;
			if (CanDrag && node != null && node.Url != null && !node.Url.IsEmpty && (node.Url.DoesFileExist() || node.Url.DoesDirectoryExist()))
				DoDragDrop(new DataObject(DataFormats.FileDrop, new[] { node.Url.ToFileSystemPath() }), DragDropEffects.Copy);
		}
	}
}
