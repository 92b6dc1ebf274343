/*
 * Routes localized string lookups for this kit through StringManager, passing typeof(S) with each
 * numeric id and its text, optionally for a given language list.
 */
using TELTATRO.CoreKit;
using TELTATRO.CommonInterfacesKit;
using TELTATRO.LicensingKit;

namespace TELTATRO.SalesforceKit
{
	/// <summary>
	/// Provides localized strings for Salesforce Kit.
	/// </summary>
	abstract class S : StringManager
	{
		public static string Get(int id, string s) { return Get(typeof(S), id, s); }
		public static string Get(StringList langs, int id, string s) { return Get(langs, typeof(S), id, s); }
		public static string GetSL(int id, string s) { return GetSL(typeof(S), id, s); }
	}
}
