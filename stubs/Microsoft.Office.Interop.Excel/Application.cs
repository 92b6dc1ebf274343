// Stand-in for Microsoft Excel's interop assembly, not Excel: the application object, which cannot be created because Excel is not installed here.
using System.Runtime.InteropServices;

namespace Microsoft.Office.Interop.Excel
{
	/// <summary>
	/// Excel's application object. <c>new Application()</c> makes an <see cref="ApplicationClass"/>, which fails as where Excel is not installed.
	/// </summary>
	[ComImport, Guid("000208D5-0000-0000-C000-000000000046"), CoClass(typeof(ApplicationClass))]
	public interface Application
	{
		/// <summary>The open workbooks.</summary>
		Workbooks Workbooks { get; }

		/// <summary>Excel's version, such as "16.0".</summary>
		string Version { get; }

		/// <summary>The worksheets of the active workbook.</summary>
		Sheets Worksheets { get; }

		/// <summary>The name of the standard font.</summary>
		string StandardFont { get; }

		/// <summary>The size of the standard font, in points.</summary>
		double StandardFontSize { get; }

		/// <summary>Ends Excel.</summary>
		void Quit();
	}

	/// <summary>
	/// The Excel application COM class. Excel is not registered on this machine, so the constructor always throws.
	/// </summary>
	[Guid("00024500-0000-0000-C000-000000000046")]
	public class ApplicationClass : Application
	{
		private const string mClsid = "{00024500-0000-0000-C000-000000000046}";

		/// <summary>HRESULT REGDB_E_CLASSNOTREG, "Class not registered".</summary>
		private const int mClassNotRegistered = unchecked((int)0x80040154);

		/// <summary>Fails with a <see cref="COMException"/> (0x80040154, class not registered), as where Excel is not installed.</summary>
		public ApplicationClass()
		{
			// The real interop class starts an Excel process through COM when Excel is registered;
			// this stub never returns an instance.
			throw NotRegistered();
		}

		Workbooks Application.Workbooks => throw NotRegistered();

		string Application.Version => throw NotRegistered();

		Sheets Application.Worksheets => throw NotRegistered();

		string Application.StandardFont => throw NotRegistered();

		double Application.StandardFontSize => throw NotRegistered();

		void Application.Quit() => throw NotRegistered();

		/// <summary>The exception the runtime raises when the COM class factory cannot be found.</summary>
		private static COMException NotRegistered()
		{
			return new COMException(
				$"Retrieving the COM class factory for component with CLSID {mClsid} failed due to the following error: 80040154 Class not registered (Exception from HRESULT: 0x80040154 (REGDB_E_CLASSNOTREG)).",
				mClassNotRegistered);
		}
	}
}
