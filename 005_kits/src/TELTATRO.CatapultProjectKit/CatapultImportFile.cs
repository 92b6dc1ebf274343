namespace TELTATRO.CatapultProjectKit
{
	/// <summary>
	/// An import file of a project: what was imported from where, with which options, into which files.
	/// </summary>
	public abstract class CatapultImportFile : CatapultFile
	{
		/// <summary>
		/// The folder of import files in the project's data folder (<see cref="CatapultProject.ProjectDataFolderName"/>).
		/// </summary>
		public const string TypeFolder = "Imports";
	}
}
