using System;
using TELTATRO.MsExcelKit;

namespace TELTATRO.CommonInterfacesKit
{
	/// <summary>
	/// Loads the optional components of the product.
	/// </summary>
	public static class ComponentLoader
	{
		/// <summary>
		/// The wrapper that reads workbooks: without Microsoft Excel (the user's choice "Import Excel files without MS Office")
		/// or through Microsoft Excel; null when it cannot be created.
		/// </summary>
		public static IMsExcelWrapper TryLoadMsExcelWrapper(bool dontUseExcel)
		{
			try
			{
				return dontUseExcel ? new MsExcelWrapper() : new MsExcelInteropWrapper();
			}
			catch (Exception)
			{
				return null;
			}
		}
	}
}
