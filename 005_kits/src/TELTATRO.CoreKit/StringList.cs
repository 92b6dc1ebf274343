using System.Collections.Generic;

namespace TELTATRO.CoreKit
{
	/// <summary>
	/// A list of strings, such as the values of a setting or a list of languages.
	/// </summary>
	public class StringList : List<string>
	{
	}
}
