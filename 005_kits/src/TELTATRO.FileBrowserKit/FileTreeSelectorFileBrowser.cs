using System;
using System.Collections.Generic;
using System.Diagnostics;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using TELTATRO.CoreKit;
using TELTATRO.ReplicatedFileSystemKit;

namespace TELTATRO.FileBrowserKit
{
	/// <summary>
	/// A file browser: a folder of a file system shown as a tree of folder and file nodes, read as folders are
	/// expanded, optionally with check boxes to select items. It is a form, usually hosted in a panel with TopLevel
	/// off. Subclasses choose the nodes made for files and folders, and may load other roots than the folder.
	/// </summary>
	public class FileTreeSelectorFileBrowser : Form
	{
		/// <summary>
		/// The file system the browser reads; null until <see cref="Open"/> is called.
		/// </summary>
		protected RfsNativeFileSystem mRfs;

		FileBrowserTreeView mTreeView;
		ImageList mImages;
		ContextMenuStrip mOwnMenu;
		ToolStripMenuItem mOpenItem;
		ToolStripMenuItem mRenameItem;
		ToolStripMenuItem mRefreshItem;
		FileBrowserNode mNoRootNode;
		string mFileExtensions;
		int mUpdateCount;
		bool mPropagatingCheck;

		/// <summary>
		/// Creates a browser without a folder; call <see cref="Init"/>, <see cref="Run"/> and <see cref="Open"/>.
		/// </summary>
		public FileTreeSelectorFileBrowser()
		{
			FormBorderStyle = FormBorderStyle.None;
			ShowInTaskbar = false;
			Text = StringManager.Get(typeof(FileTreeSelectorFileBrowser), 1, "Files");
			CanOpenFiles = true;
			AllowAfterCheck = true;

			mOpenItem = new ToolStripMenuItem(StringManager.Get(typeof(FileTreeSelectorFileBrowser), 2, "Open"), null, (sender, e) => OpenFile(SelectedNode));
			mRenameItem = new ToolStripMenuItem(StringManager.Get(typeof(FileTreeSelectorFileBrowser), 3, "Rename"), null, (sender, e) => SelectedNode?.BeginEdit());
			mRefreshItem = new ToolStripMenuItem(StringManager.Get(typeof(FileTreeSelectorFileBrowser), 4, "Refresh"), null, (sender, e) => Reload(SelectedNode));
			mOwnMenu = new ContextMenuStrip();
			mOwnMenu.Items.AddRange(new ToolStripItem[] { mOpenItem, mRenameItem, mRefreshItem });
			mOwnMenu.Opening += OwnMenu_Opening;

			mImages = CreateImages();
			mTreeView = new FileBrowserTreeView { Dock = DockStyle.Fill, ImageList = mImages, ContextMenuStrip = mOwnMenu };
			mTreeView.BeforeExpand += TreeView_BeforeExpand;
			mTreeView.AfterCheck += TreeView_AfterCheck;
			mTreeView.NodeMouseClick += TreeView_NodeMouseClick;
			mTreeView.NodeMouseDoubleClick += (sender, e) => OpenFile(e.Node as FileBrowserNode);
			mTreeView.BeforeLabelEdit += TreeView_BeforeLabelEdit;
			mTreeView.AfterLabelEdit += TreeView_AfterLabelEdit;
			mTreeView.KeyDown += TreeView_KeyDown;
			Controls.Add(mTreeView);
		}

		/// <summary>
		/// The tree of file and folder nodes.
		/// </summary>
		public FileBrowserTreeView TreeView
		{
			get { return mTreeView; }
		}

		/// <summary>
		/// Tells whether the browser may change files: renaming (with <see cref="AllowRename"/>); false by default.
		/// </summary>
		public bool CanModify { get; set; }

		/// <summary>
		/// Tells whether files can be dragged out of the tree (the tree's own <see cref="FileBrowserTreeView.CanDrag"/>).
		/// </summary>
		public bool CanDrag
		{
			get { return mTreeView.CanDrag; }
			set { mTreeView.CanDrag = value; }
		}

		/// <summary>
		/// Tells whether a file or folder may be renamed (on disk) by editing its label, from the menu or with F2; it also
		/// needs <see cref="CanModify"/> and the tree's LabelEdit. False by default.
		/// </summary>
		public bool AllowRename { get; set; }

		/// <summary>
		/// Tells whether a double click, Enter or the menu opens a file with its program; true by default.
		/// </summary>
		public bool CanOpenFiles { get; set; }

		/// <summary>
		/// Tells whether the browser gives a node's check state to all the nodes below it (and to the nodes read later
		/// into a checked folder); true by default. Turn it off to handle checks yourself.
		/// </summary>
		public bool AllowAfterCheck { get; set; }

		/// <summary>
		/// The folder given to <see cref="Open"/>; null before.
		/// </summary>
		public IUrl RootUrl { get; private set; }

		/// <summary>
		/// The top-level nodes of the tree, as a list taken when read.
		/// </summary>
		public IEnumerable<FileBrowserNode> RootNodes
		{
			// A copy, so callers may change the tree while going through it.
			get { return mTreeView.Nodes.OfType<FileBrowserNode>().ToList(); }
		}

		/// <summary>
		/// The selected node; null when none is selected.
		/// </summary>
		public FileBrowserNode SelectedNode
		{
			get { return mTreeView.SelectedNode as FileBrowserNode; }
		}

		/// <summary>
		/// Tells whether a root node is expanded when it is loaded.
		/// </summary>
		protected bool AutoExpandRoot
		{
			get { return true; }
		}

		/// <summary>
		/// Sets the browser up: the files it lists (a ';'-separated list of extensions; null lists every file), the
		/// tree's context menu (null keeps the browser's own menu: Open, Rename, Refresh), and whether the nodes have
		/// check boxes.
		/// </summary>
		public void Init(string fileExtensions, ContextMenuStrip contextMenu, bool checkBoxes)
		{
			mFileExtensions = fileExtensions;
			mTreeView.ContextMenuStrip = contextMenu ?? mOwnMenu;
			mTreeView.CheckBoxes = checkBoxes;
		}

		/// <summary>
		/// Shows the browser without waiting (in its panel when TopLevel is off).
		/// </summary>
		public void Run()
		{
			Show();
		}

		/// <summary>
		/// Shows a folder of a file system: remembers both, then loads the tree (<see cref="LoadRootElements"/>).
		/// </summary>
		public void Open(RfsNativeFileSystem rfs, IUrl root)
		{
			mRfs = rfs;
			RootUrl = root;
			LoadRootElements();
		}

		/// <summary>
		/// Selects the node of an address (see <see cref="LookupNode(IUrl)"/>) and gives the tree the focus; nothing
		/// happens when the tree has no such node.
		/// </summary>
		public void Select(IUrl url)
		{
			FileBrowserNode node = LookupNode(url);
			if (node != null)
				Select(node);
		}

		/// <summary>
		/// Selects a node, showing it, and gives the tree the focus.
		/// </summary>
		public void Select(FileBrowserNode node)
		{
			SelectNode(node);
			// The focus moves only when the node belongs to this tree.
			if (node != null && node.TreeView == mTreeView)
				mTreeView.Focus();
		}

		/// <summary>
		/// Selects a node and expands its parents to show it.
		/// </summary>
		public void SelectNode(FileBrowserNode node)
		{
			if (node == null || node.TreeView != mTreeView)
				return;
			mTreeView.SelectedNode = node;
			node.EnsureVisible();
		}

		/// <summary>
		/// The node of an address, reading folders as needed (<c>LookupNode(src, true)</c>); null when there is none.
		/// </summary>
		public FileBrowserNode LookupNode(IUrl src)
		{
			return LookupNode(src, true);
		}

		/// <summary>
		/// The node whose address equals <paramref name="src"/> (arguments included), searched below the nodes whose
		/// address contains it; folders not read yet are read when <paramref name="loadIfNecc"/> is set. Null when
		/// there is none.
		/// </summary>
		public virtual FileBrowserNode LookupNode(IUrl src, bool loadIfNecc)
		{
			if (src == null || src.IsEmpty)
				return null;
			foreach (FileBrowserNode root in RootNodes)
			{
				FileBrowserNode match = Find(root, src, loadIfNecc);
				if (match != null)
					return match;
			}
			return null;
		}

		/// <summary>
		/// Stops drawing the tree until the matching <see cref="EndUpdate"/>; calls may nest.
		/// </summary>
		protected void BeginUpdate()
		{
			if (mUpdateCount++ == 0)
				mTreeView.BeginUpdate();
		}

		/// <summary>
		/// Ends a <see cref="BeginUpdate"/>; the tree is drawn again when the outermost one ends.
		/// </summary>
		protected void EndUpdate()
		{
			// An EndUpdate without a matching BeginUpdate is ignored.
			if (mUpdateCount > 0 && --mUpdateCount == 0)
				mTreeView.EndUpdate();
		}

		/// <summary>
		/// Adds the node that says that no folder is open, unless the tree already shows it.
		/// </summary>
		protected void LoadNoRootIndicator()
		{
			// After the tree is cleared, the old node's TreeView is null, so a new one is made.
			if (mNoRootNode != null && mNoRootNode.TreeView == mTreeView)
				return;
			mNoRootNode = new FileBrowserNode
			{
				Url = new Url(),
				FileBrowser = this,
				Text = StringManager.Get(typeof(FileTreeSelectorFileBrowser), 5, "No folder is open."),
				ForeColor = SystemColors.GrayText
			};
			mTreeView.Nodes.Add(mNoRootNode);
		}

		/// <summary>
		/// Adds a top-level node for a file (<see cref="CreateFileBrowserNode1"/>) or a folder
		/// (<see cref="CreateFileBrowserFolderNode1"/>, read one level ahead) and returns it. A node that the factory
		/// made without an address or browser gets them here.
		/// </summary>
		protected FileBrowserNode LoadRootElement(IUrl url)
		{
			// A path that is not a folder, even one that does not exist, becomes a file node.
			bool folder = url.DoesDirectoryExist();
			FileBrowserNode node = Complete(folder ? CreateFileBrowserFolderNode1(null, url) : CreateFileBrowserNode1(null, url), url, folder);
			mTreeView.Nodes.Add(node);
			// Reads the root and its folders so that the expand marks show.
			PrepareExpand(node);
			return node;
		}

		/// <summary>
		/// Makes the node of a folder in <paramref name="parent"/> (null for a top-level node); the browser adds it
		/// to the tree and reads the folder.
		/// </summary>
		protected virtual FileBrowserNode CreateFileBrowserFolderNode1(FileBrowserNode parent, IUrl el)
		{
			return new GenericFileBrowserNode { IsFolder = true, FileBrowser = this, Url = el };
		}

		/// <summary>
		/// Makes the node of a file in <paramref name="parent"/> (null for a top-level node); the browser adds it to
		/// the tree.
		/// </summary>
		protected virtual FileBrowserNode CreateFileBrowserNode1(FileBrowserNode parent, IUrl el)
		{
			return new GenericFileBrowserNode { FileBrowser = this, Url = el };
		}

		/// <summary>
		/// Fills the tree: the node of <see cref="RootUrl"/>, expanded, or the no-folder node when nothing is open.
		/// </summary>
		protected virtual void LoadRootElements()
		{
			BeginUpdate();
			try
			{
				// EndUpdate is in finally, so drawing resumes even when reading a folder throws.
				mTreeView.Nodes.Clear();
				if (mRfs == null || RootUrl == null || RootUrl.IsEmpty)
				{
					LoadNoRootIndicator();
				}
				else
				{
					FileBrowserNode node = LoadRootElement(RootUrl);
					if (AutoExpandRoot)
						node.Expand();
				}
			}
			finally
			{
				EndUpdate();
			}
		}

		/// <summary>
		/// Releases the browser's menu and images with the form.
		/// </summary>
		protected override void Dispose(bool disposing)
		{
			// Init may put a caller's menu on the tree, and an ImageList is not a control. So the
			// form's controls may not dispose of either of these, and they are released here.
			base.Dispose(disposing);
			if (disposing)
			{
				mOwnMenu.Dispose();
				mImages.Dispose();
			}
		}

		FileBrowserNode Complete(FileBrowserNode node, IUrl url, bool folder)
		{
			if (node == null)
				return null;
			// The browser's folder or file decision overrides what the factory set. A node with no
			// text gets the name, or the UI string when the name is empty.
			node.IsFolder = folder;
			if (node.FileBrowser == null)
				node.FileBrowser = this;
			if (node.Url == null)
				node.Url = url;
			if (string.IsNullOrEmpty(node.Text))
				node.Text = string.IsNullOrEmpty(url.Name) ? url.ToUIString() : url.Name;
			return node;
		}

		/// <summary>
		/// Reads a folder node's folder into child nodes, once.
		/// </summary>
		void LoadChildren(FileBrowserNode node)
		{
			if (node == null || !node.IsFolder || node.ChildrenLoaded || mRfs == null || node.Url == null)
				return;
			// The flag is set before reading, so a nested call does not read the folder twice.
			// When reading throws, the node stays marked and is read again only by Reload.
			node.ChildrenLoaded = true;
			var children = new List<TreeNode>();
			// Folders come first; the extension filter applies to files only.
			foreach (Url folder in mRfs.GetFolders(node.Url))
				children.Add(Complete(CreateFileBrowserFolderNode1(node, folder), folder, true));
			foreach (Url file in mRfs.GetFiles(node.Url, mFileExtensions))
				children.Add(Complete(CreateFileBrowserNode1(node, file), file, false));
			// A factory may return null to leave an item out.
			children.RemoveAll(child => child == null);
			// New children take the checked state of their folder, and they are set before they
			// are added to the tree.
			if (AllowAfterCheck && mTreeView.CheckBoxes && node.Checked)
				foreach (TreeNode child in children)
					child.Checked = true;
			node.Nodes.AddRange(children.ToArray());
		}

		/// <summary>
		/// Reads a folder node and its folders, so that each child folder shows whether it can be expanded.
		/// </summary>
		void PrepareExpand(FileBrowserNode node)
		{
			LoadChildren(node);
			// Reads each child folder too, so that it shows whether it can be expanded. This costs
			// one read per subfolder.
			if (node != null)
				foreach (FileBrowserNode child in node.Nodes.OfType<FileBrowserNode>())
					LoadChildren(child);
		}

		/// <summary>
		/// Reads a folder node's folder again.
		/// </summary>
		void Reload(FileBrowserNode node)
		{
			if (node == null || !node.IsFolder)
				return;
			BeginUpdate();
			try
			{
				node.Nodes.Clear();
				// Without the reset, LoadChildren would return at once.
				node.ChildrenLoaded = false;
				PrepareExpand(node);
			}
			finally
			{
				EndUpdate();
			}
		}

		FileBrowserNode Find(FileBrowserNode node, IUrl src, bool load)
		{
			if (node.Url == null || node.Url.IsEmpty)
				return null;
			if (node.Url.Equals(src))
				return node;
			// Only goes down below addresses that contain the one sought, so only folders on that
			// path are read.
			if (!node.Url.IsPrefixOf(src))
				return null;
			if (load)
				PrepareExpand(node);
			foreach (FileBrowserNode child in node.Nodes.OfType<FileBrowserNode>())
			{
				FileBrowserNode match = Find(child, src, load);
				if (match != null)
					return match;
			}
			return null;
		}

		static bool IsFile(FileBrowserNode node)
		{
			return node != null && !node.IsFolder && node.Url != null && node.Url.DoesFileExist();
		}

		bool CanRename(FileBrowserNode node)
		{
			return AllowRename && CanModify && mRfs != null && node != null && node.Url != null && !node.Url.IsEmpty
				&& (node.IsFolder || node.Url.ToUrl().Equals(new Url(node.Url.ToFileSystemPath())))
				&& (node.Url.DoesFileExist() || node.Url.DoesDirectoryExist());
		}

		void OpenFile(FileBrowserNode node)
		{
			if (!CanOpenFiles || !IsFile(node))
				return;
			try
			{
				// With UseShellExecute, the shell opens the file with the program registered for
				// it. Start returns null when no new process is started; otherwise the handle is
				// disposed at once.
				Process.Start(new ProcessStartInfo(node.Url.ToFileSystemPath()) { UseShellExecute = true })?.Dispose();
			}
			catch (Exception e)
			{
				// Failures are shown to the user, not thrown.
				MessageBox.Show(this, e.Message, Text, MessageBoxButtons.OK, MessageBoxIcon.Warning);
			}
		}

		void OwnMenu_Opening(object sender, System.ComponentModel.CancelEventArgs e)
		{
			FileBrowserNode node = SelectedNode;
			mOpenItem.Enabled = CanOpenFiles && IsFile(node);
			mRenameItem.Enabled = mTreeView.LabelEdit && CanRename(node);
			mRefreshItem.Enabled = node != null && node.IsFolder;
		}

		void TreeView_BeforeExpand(object sender, TreeViewCancelEventArgs e)
		{
			PrepareExpand(e.Node as FileBrowserNode);
		}

		void TreeView_AfterCheck(object sender, TreeViewEventArgs e)
		{
			// Setting Checked below raises AfterCheck again for each node. The flag keeps those
			// calls from walking their own subtrees again.
			if (!AllowAfterCheck || mPropagatingCheck)
				return;
			mPropagatingCheck = true;
			try
			{
				// Walks all loaded descendants with a stack, collapsed ones included, and gives
				// each the clicked node's state.
				var pending = new Stack<TreeNode>(e.Node.Nodes.Cast<TreeNode>());
				while (pending.Count > 0)
				{
					TreeNode node = pending.Pop();
					node.Checked = e.Node.Checked;
					foreach (TreeNode child in node.Nodes)
						pending.Push(child);
				}
			}
			finally
			{
				mPropagatingCheck = false;
			}
		}

		void TreeView_NodeMouseClick(object sender, TreeNodeMouseClickEventArgs e)
		{
			// The menu acts on SelectedNode, so a right click must select the node under the mouse
			// first.
			if (e.Button == MouseButtons.Right)
				mTreeView.SelectedNode = e.Node;
		}

		void TreeView_KeyDown(object sender, KeyEventArgs e)
		{
			if (e.KeyCode == Keys.F2 && mTreeView.LabelEdit && CanRename(SelectedNode))
			{
				SelectedNode.BeginEdit();
				e.Handled = true;
			}
			else if (e.KeyCode == Keys.Enter && CanOpenFiles && IsFile(SelectedNode))
			{
				OpenFile(SelectedNode);
				e.Handled = true;
			}
		}

		void TreeView_BeforeLabelEdit(object sender, NodeLabelEditEventArgs e)
		{
			if (!CanRename(e.Node as FileBrowserNode))
				e.CancelEdit = true;
		}

		void TreeView_AfterLabelEdit(object sender, NodeLabelEditEventArgs e)
		{
			var node = e.Node as FileBrowserNode;
			// Label is null when the edit was cancelled or left the text unchanged. A rename to
			// the same name does nothing.
			if (e.Label == null || node == null || e.Label == node.Url.Name)
				return;
			try
			{
				// The children still hold the old addresses, so a loaded folder is read again
				// under its new one.
				node.Url = mRfs.Rename(node.Url, e.Label);
				if (node.IsFolder && node.ChildrenLoaded)
					Reload(node);
			}
			catch (Exception ex)
			{
				// Cancelling the edit puts the old label back.
				e.CancelEdit = true;
				MessageBox.Show(this, ex.Message, Text, MessageBoxButtons.OK, MessageBoxIcon.Warning);
			}
		}

		static ImageList CreateImages()
		{
			var images = new ImageList { ImageSize = new Size(16, 16), ColorDepth = ColorDepth.Depth32Bit };
			// The order of adding must match FolderImage (0), FileImage (1) and PartImage (2).
			images.Images.Add(DrawImage(g =>
			{
				g.FillRectangle(Brushes.Goldenrod, 1, 3, 6, 3);
				g.FillRectangle(Brushes.Gold, 1, 5, 14, 9);
				g.DrawRectangle(Pens.DarkGoldenrod, 1, 5, 13, 8);
			}));
			images.Images.Add(DrawImage(g =>
			{
				g.FillRectangle(Brushes.White, 3, 1, 10, 14);
				g.DrawRectangle(Pens.Gray, 3, 1, 9, 13);
				g.DrawLine(Pens.Silver, 5, 5, 10, 5);
				g.DrawLine(Pens.Silver, 5, 8, 10, 8);
				g.DrawLine(Pens.Silver, 5, 11, 10, 11);
			}));
			images.Images.Add(DrawImage(g =>
			{
				g.FillRectangle(Brushes.White, 1, 2, 14, 12);
				g.FillRectangle(Brushes.SeaGreen, 1, 2, 14, 3);
				for (int x = 1; x <= 15; x += 7)
					g.DrawLine(Pens.SeaGreen, x, 2, x, 14);
				for (int y = 2; y <= 14; y += 4)
					g.DrawLine(Pens.SeaGreen, 1, y, 15, y);
			}));
			return images;
		}

		static Bitmap DrawImage(Action<Graphics> draw)
		{
			var bitmap = new Bitmap(16, 16);
			using (Graphics g = Graphics.FromImage(bitmap))
			{
				g.Clear(Color.Transparent);
				draw(g);
			}
			return bitmap;
		}
	}
}
