using System;
using System.Runtime.InteropServices;

namespace TELTATRO.AppKit
{
	/// <summary>
	/// Helpers for the embedded web browser.
	/// </summary>
	public static class WebBrowserHelper
	{
		const int INTERNET_OPTION_END_BROWSER_SESSION = 42;

		[DllImport("wininet.dll", SetLastError = true)]
		static extern bool InternetSetOption(IntPtr hInternet, int dwOption, IntPtr lpBuffer, int dwBufferLength);

		/// <summary>
		/// Ends the browser session, so that session cookies of an earlier login are dropped. Only Windows' browser keeps one.
		/// </summary>
		public static void EndSession()
		{
			if (Environment.OSVersion.Platform == PlatformID.Win32NT)
				InternetSetOption(IntPtr.Zero, INTERNET_OPTION_END_BROWSER_SESSION, IntPtr.Zero, 0);
		}
	}
}
