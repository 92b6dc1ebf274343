/*
 * Localized text lookup: each static method forwards its numeric id and default text to the
 * matching StringManager method, adding typeof(LocalizedStrings) as the owning type, and the langs
 * overload also passes a StringList.
 */
using TELTATRO.CoreKit;

#pragma warning disable 1591

namespace TELTATRO.CatapultMsExcelImportUserInterfaceKit
{
	internal abstract class LocalizedStrings : StringManager
	{
		public static string Get(int id, string s) // For generated code
		{
			return StringManager.Get(typeof (LocalizedStrings), id, s);
		}
		public static string Get(StringList langs, int id, string s) // For generated code
		{
			return StringManager.Get(langs, typeof (LocalizedStrings), id, s);
		}
		public static string GetSL(int id, string s) // For generated code
		{
			return StringManager.GetSL(typeof (LocalizedStrings), id, s);
		}

	}
}
