using TELTATRO.CoreKit;

namespace TELTATRO.FileBrowserKit
{
	/// <summary>
	/// A file browser node that shows its address: the file or folder name, and an image for a folder, a file or a part
	/// of a file. The text and image follow each assignment of <see cref="Url"/>.
	/// </summary>
	public class GenericFileBrowserNode : FileBrowserNode
	{
		/// <summary>
		/// Creates a node without an address; assign <see cref="Url"/> to give it its text.
		/// </summary>
		public GenericFileBrowserNode()
		{
		}

		/// <summary>
		/// The address of what the node shows; assigning it sets the image (folder, file or part of a file) and the text
		/// (see <see cref="InitText"/>).
		/// </summary>
		public override IUrl Url
		{
			get { return base.Url; }
			set
			{
				base.Url = value;
				InitImage();
				InitText();
			}
		}

		/// <summary>
		/// Sets Text from the address: the file or folder name (the whole path for a root such as "/"); empty without one.
		/// </summary>
		protected virtual void InitText()
		{
			IUrl url = Url;
			if (url == null || url.IsEmpty)
				Text = string.Empty;
			else
				Text = string.IsNullOrEmpty(url.Name) ? url.ToUIString() : url.Name;
		}

		void InitImage()
		{
			IUrl url = Url;
			if (url == null || url.IsEmpty)
				return;
			int image;
			if (IsFolder || url.DoesDirectoryExist())
				image = FolderImage;
			else if (!url.ToUrl().Equals(new Url(url.ToFileSystemPath())))
				image = PartImage;
			else
				image = FileImage;
			ImageIndex = SelectedImageIndex = image;
		}
	}
}
