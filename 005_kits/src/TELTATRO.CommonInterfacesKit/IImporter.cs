namespace TELTATRO.CommonInterfacesKit
{
	/// <summary>
	/// Something that imports documents of another program into a project.
	/// </summary>
	public interface IImporter
	{
		/// <summary>
		/// Deletes the temporary files the import made.
		/// </summary>
		void CleanUp();
	}
}
