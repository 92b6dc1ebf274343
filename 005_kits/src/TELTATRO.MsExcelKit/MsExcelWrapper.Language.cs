using System.Globalization;

namespace TELTATRO.MsExcelKit
{
	public partial class MsExcelWrapper
	{
		/// <summary>
		/// Applies <see cref="DefaultLanguage"/> to the open workbook: its region settings follow the language.
		/// </summary>
		private void SetLanguage()
		{
			// A null DefaultLanguage falls back to the current thread's culture.
			mWorkBook.Settings.CultureInfo = mDefaultLanguage ?? CultureInfo.CurrentCulture;
		}
	}
}
