using System;

namespace TELTATRO.CoreKit
{
	/// <summary>
	/// Base of the strings classes of the kits: finds a string by its owner and id, in the language asked for.
	/// No string tables ship with this product, so every string is the text given.
	/// </summary>
	public abstract class StringManager
	{
		/// <summary>
		/// The string with this id of this owner, in the user interface language.
		/// </summary>
		public static string Get(Type owner, int id, string text)
		{
			return Get(null, owner, id, text);
		}

		/// <summary>
		/// The string with this id of this owner, in the first of the languages that has it.
		/// </summary>
		public static string Get(StringList languages, Type owner, int id, string text)
		{
			return text;
		}

		/// <summary>
		/// The string with this id of this owner, in the language of the source (not translated).
		/// </summary>
		public static string GetSL(Type owner, int id, string text)
		{
			return text;
		}
	}
}
