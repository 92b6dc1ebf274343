using System.Collections.Generic;
using System.Linq;
using System.Text.RegularExpressions;

namespace TELTATRO.CoreKit
{
	/// <summary>
	/// Helpers on strings.
	/// </summary>
	public static class StringExtensions
	{
		static readonly Regex sWord = new Regex(@"[\p{L}\p{N}]+(?:['’\-][\p{L}\p{N}]+)*");

		/// <summary>
		/// The words of a text: runs of letters and digits, with inner apostrophes and hyphens, without punctuation.
		/// </summary>
		public static IEnumerable<string> ToWords(this string sentence)
		{
			return sWord.Matches(sentence).Cast<Match>().Select(m => m.Value);
		}

		/// <summary>
		/// Tells whether two strings are equal, ignoring case.
		/// </summary>
		public static bool EqualsIgnoreCase(this string a, string b)
		{
			return string.Equals(a, b, System.StringComparison.OrdinalIgnoreCase);
		}

		/// <summary>
		/// Adds the item unless the list holds an equal one.
		/// </summary>
		public static void AddUnique<T>(this List<T> list, T item)
		{
			if (!list.Contains(item))
				list.Add(item);
		}

		/// <summary>
		/// The text escaped for XML content.
		/// </summary>
		public static string ToXmlText(this string text)
		{
			return System.Security.SecurityElement.Escape(text);
		}
	}
}
