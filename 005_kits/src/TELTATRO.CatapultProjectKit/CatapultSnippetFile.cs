namespace TELTATRO.CatapultProjectKit
{
	/// <summary>
	/// The kind of the project's snippets; it gives their file patterns.
	/// </summary>
	public abstract class CatapultSnippetFile : CatapultFile
	{
		/// <summary>
		/// The file patterns of snippet files, ';'-separated.
		/// </summary>
		public const string FilePatterns = "*.flsnp";

		/// <summary>
		/// The extensions of snippet files, ';'-separated, without dots.
		/// </summary>
		public const string ExtensionList = "flsnp";
	}
}
