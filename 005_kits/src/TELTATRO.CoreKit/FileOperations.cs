namespace TELTATRO.CoreKit
{
	/// <summary>How a file tree is walked.</summary>
	public enum FileTreeOperation { TopOnly, Recursive }

	/// <summary>What a copy does with a file that exists in the target.</summary>
	public enum FileCopy { Skip, Overwrite }

	/// <summary>What a copy does with a folder that exists in the target.</summary>
	public enum FolderCopy { Skip, Overwrite }

	/// <summary>What a copy does with a read-only target file.</summary>
	public enum ReadOnlyAction { Fail, ClearReadOnly }

	/// <summary>What a copy does with the copied files afterwards.</summary>
	public enum PostCopyAction { None, ResetReadOnly }
}
