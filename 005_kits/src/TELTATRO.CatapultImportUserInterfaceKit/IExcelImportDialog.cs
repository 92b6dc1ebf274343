using TELTATRO.CoreKit;

namespace TELTATRO.CatapultImportUserInterfaceKit
{
	/// <summary>
	/// What the pages of an Excel import wizard ask of the wizard.
	/// </summary>
	public interface IExcelImportDialog
	{
		/// <summary>
		/// The folder for intermediate transformation files.
		/// </summary>
		IUrl TempUrl { get; set; }

		/// <summary>
		/// The stylesheets of the project the import goes into, to map the imported styles to.
		/// </summary>
		UrlList CollectStylesheets();
	}
}
