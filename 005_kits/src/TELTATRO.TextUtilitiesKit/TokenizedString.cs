namespace TELTATRO.TextUtilitiesKit
{
	/// <summary>
	/// A piece of text to translate, with its inline formatting tags.
	/// </summary>
	public interface ITokenizedString
	{
	}

	/// <summary>
	/// A piece of text to translate, kept in its inline-tagged form (text with HTML-like formatting tags).
	/// </summary>
	public class TokenizedString : ITokenizedString
	{
		readonly string mTagged;

		TokenizedString(string tagged)
		{
			mTagged = tagged;
		}

		/// <summary>
		/// The text of inline-tagged text.
		/// </summary>
		public static ITokenizedString CreateFromTagged(string taggedText)
		{
			return new TokenizedString(taggedText ?? string.Empty);
		}

		/// <summary>
		/// The text in its inline-tagged form.
		/// </summary>
		public override string ToString()
		{
			return mTagged;
		}
	}
}
