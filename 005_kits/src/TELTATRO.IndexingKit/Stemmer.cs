using System;
using System.Globalization;
using Lucene.Net.Tartarus.Snowball;

namespace TELTATRO.IndexingKit
{
	/// <summary>
	/// Reduces words to their stems with the Snowball stemmer of a language (from Lucene.Net); words of a language
	/// without one stay as they are.
	/// </summary>
	public class Stemmer
	{
		readonly SnowballProgram mProgram;

		/// <summary>
		/// The stemmer of a language, given by its culture name (such as "en-us").
		/// </summary>
		public Stemmer(string language)
		{
			Language = language;
			try
			{
				var culture = CultureInfo.GetCultureInfo(language);
				string name = (culture.IsNeutralCulture ? culture : culture.Parent).EnglishName.Split(' ')[0];
				var type = typeof(SnowballProgram).Assembly.GetType("Lucene.Net.Tartarus.Snowball.Ext." + name + "Stemmer");
				if (type != null)
					mProgram = (SnowballProgram)Activator.CreateInstance(type);
			}
			catch (CultureNotFoundException)
			{
			}
		}

		/// <summary>
		/// The language of the stemmer.
		/// </summary>
		public string Language { get; private set; }

		/// <summary>
		/// The stem of a word, of the word in lower case when <paramref name="toLower"/> is set.
		/// </summary>
		public string stemTerm(string term, bool toLower)
		{
			if (toLower)
				term = term.ToLowerInvariant();
			if (mProgram == null)
				return term;
			mProgram.SetCurrent(term);
			mProgram.Stem();
			return mProgram.Current;
		}
	}
}
