namespace TELTATRO.CoreKit
{
	/// <summary>
	/// The address of a file or folder, with optional <c>?Name=Value&amp;...</c> arguments. Two addresses are equal when
	/// their normalised paths and their arguments (in any order) are equal.
	/// </summary>
	public interface IUrl
	{
		/// <summary>
		/// The last part of the path: the file name with its extension, or the folder name.
		/// </summary>
		string Name { get; }

		/// <summary>
		/// The file name without its last extension.
		/// </summary>
		string NameWithoutExtension { get; }

		/// <summary>
		/// The last extension of the file name, without the dot; empty when it has none.
		/// </summary>
		string Extension { get; }

		/// <summary>
		/// A free slot for the caller; not part of the address and not compared.
		/// </summary>
		object Tag { get; }

		/// <summary>
		/// Tells whether the address has neither a path nor arguments.
		/// </summary>
		bool IsEmpty { get; }

		/// <summary>
		/// The file name without its last extension (same as <see cref="NameWithoutExtension"/>).
		/// </summary>
		string GetFileName();

		/// <summary>
		/// The file name with its extension (same as <see cref="Name"/>).
		/// </summary>
		string GetFileNameAndExtension();

		/// <summary>
		/// The value of an argument, or <paramref name="defaultValue"/> when the address does not have it.
		/// </summary>
		string GetArgument(string name, string defaultValue);

		/// <summary>
		/// Tells whether the extension is one of a ';'-separated list of extensions (without dots), ignoring case.
		/// </summary>
		bool HasExtensionIn(string extensions);

		/// <summary>
		/// Tells whether a file exists at the address.
		/// </summary>
		bool DoesFileExist();

		/// <summary>
		/// Tells whether a folder exists at the address.
		/// </summary>
		bool DoesDirectoryExist();

		/// <summary>
		/// The path of the file or folder in the file system, without the arguments.
		/// </summary>
		string ToFileSystemPath();

		/// <summary>
		/// The address as it is shown to the user.
		/// </summary>
		string ToUIString();

		/// <summary>
		/// The address as a <see cref="System.Uri"/> (<c>file:</c> for files); null when it is empty.
		/// </summary>
		System.Uri ToSystemUri();

		/// <summary>
		/// The address as a <see cref="Url"/>: the object itself when it is one.
		/// </summary>
		Url ToUrl();

		/// <summary>
		/// The folder that contains the file or folder (same as <see cref="ToFolder"/>).
		/// </summary>
		IUrl ToBaseUrl();

		/// <summary>
		/// The folder that contains the file or folder.
		/// </summary>
		IUrl ToFolder();

		/// <summary>
		/// The address of a file in this folder; the name may be a relative path with <c>..</c> and either separator.
		/// </summary>
		IUrl AddFile(string name);

		/// <summary>
		/// The address of a file in this folder, its name and extension (without the dot) given apart.
		/// </summary>
		IUrl AddFile(string name, string extension);

		/// <summary>
		/// The address of a folder in this folder.
		/// </summary>
		IUrl AddFolder(string name);

		/// <summary>
		/// The '/'-separated relative address from a folder, with <c>../</c> where needed.
		/// </summary>
		IUrl ToRelative(IUrl baseFolder);

		/// <summary>
		/// The absolute address of a relative address in a folder.
		/// </summary>
		IUrl ToAbsolute(IUrl baseFolder);

		/// <summary>
		/// Tells whether this folder is, or contains, the other address.
		/// </summary>
		bool IsPrefixOf(IUrl other);

		/// <summary>
		/// The address without the last extension of the file name.
		/// </summary>
		IUrl RemoveExtension();
	}
}
