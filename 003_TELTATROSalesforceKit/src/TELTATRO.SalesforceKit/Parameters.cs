using System.Collections.Generic;
using System.Linq;

using TELTATRO.CoreKit;

namespace TELTATRO.SalesforceKit
{
	/// <summary>
	/// Encapsulates a set of parameters.
	/// </summary>
	/// <remarks>
	/// Parameters contains an immutable list of keys and values.
	/// </remarks>
	public class Parameters : IParameterProvider
	{
		private Dictionary<string, object> mBackingDict = new Dictionary<string, object>();

		private Parameters()
		{
		}
		
		///<summary>
		/// Create a new set of parameters.
		/// </summary>
		///<remarks>
		/// Each row holds a key at index 0 and a value at index 1, e.g.
		/// { { "4", 4 }, { "6", 6 }, {"10", 10} }
		/// Rows with fewer than two entries are skipped.
		/// </remarks>
		/// <param name="table">The rows of keys and values.</param>
		/// <returns>The new set of parameters.</returns>
		public static Parameters Create(object[][] table)
		{
			Parameters p = new Parameters();
			// A null table or row throws, and so does a null row[0], because the key is its
			// ToString().
			foreach(object[] row in table)
				if(row.Length > 1)
					p.mBackingDict[row[0].ToString()] = row[1];
			return p;
		}
		public object this[string param]
		{
			// An unknown key throws KeyNotFoundException rather than returning null.
			get { return mBackingDict[param]; }
		}
		string[] IParameterProvider.Parameters
		{
			get { return mBackingDict.Keys.ToArray(); }
		}
	}
}
