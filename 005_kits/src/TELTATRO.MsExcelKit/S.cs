/*
 * Routes string lookups to StringManager, adding typeof(S) to each call; the new modifier hides
 * base members of the same name.
 */
namespace TELTATRO.MsExcelKit
{
	abstract class S:TELTATRO.CoreKit.StringManager
	{
		public static new string Get(int id, string s)
		{
			return TELTATRO.CoreKit.StringManager.Get(typeof(S), id, s);
		}
		
		public static new string Get(TELTATRO.CoreKit.StringList langs, int id, string s)
		{
			return TELTATRO.CoreKit.StringManager.Get(langs, typeof(S), id, s);
		}

		public static new string GetSL(int id, string s)
		{
			return TELTATRO.CoreKit.StringManager.GetSL(typeof(S), id, s);
		}

	}
}
