using System;
using System.Collections.Generic;
using System.Globalization;

namespace TELTATRO.CoreKit
{
	/// <summary>
	/// Named values (bool, int, string, addresses, ...) such as the settings a dialog edits. A <see cref="PropertyPath"/>
	/// addresses the key of its group and name joined by the bag's delimiter ("attribute" and "Stylesheet" give
	/// "attribute_Stylesheet" with '_'). The typed getters also read values written as strings. Safe to use from any thread.
	/// </summary>
	public class PropertyBag
	{
		readonly char mDelimiter;
		readonly Dictionary<string, object> mValues = new Dictionary<string, object>(StringComparer.Ordinal);
		readonly object mLock = new object();

		/// <summary>
		/// An empty bag whose paths join group and name with this delimiter.
		/// </summary>
		public PropertyBag(char delimiter)
		{
			mDelimiter = delimiter;
		}

		/// <summary>
		/// The value of a key; null when it is not set. Setting null removes the key.
		/// </summary>
		public object this[string key]
		{
			get
			{
				lock (mLock)
				{
					object value;
					return mValues.TryGetValue(key, out value) ? value : null;
				}
			}
			set
			{
				lock (mLock)
				{
					if (value == null)
						mValues.Remove(key);
					else
						mValues[key] = value;
				}
			}
		}

		/// <summary>
		/// The value as a string (its <c>ToString()</c>), or <paramref name="defaultValue"/> when the key is not set.
		/// </summary>
		public string GetString(string key, string defaultValue = null)
		{
			object value = this[key];
			return value == null ? defaultValue : Convert.ToString(value, CultureInfo.InvariantCulture);
		}

		/// <summary>
		/// The value as a truth value (a bool, or a string such as "True"/"False", "1"/"0"); the default when the key is
		/// not set or is not a truth value.
		/// </summary>
		public bool GetBoolean(string key, bool defaultValue)
		{
			object value = this[key];
			if (value is bool)
				return (bool)value;
			string text = value == null ? null : Convert.ToString(value, CultureInfo.InvariantCulture).Trim();
			bool result;
			if (bool.TryParse(text, out result))
				return result;
			if (text == "1")
				return true;
			if (text == "0")
				return false;
			return defaultValue;
		}

		/// <summary>
		/// The value as a whole number (an int, decimal or other number, or a numeric string), limited to the range of int;
		/// the default when the key is not set or is not a number.
		/// </summary>
		public int GetInt(string key, int defaultValue)
		{
			object value = this[key];
			if (value == null)
				return defaultValue;
			decimal number;
			if (value is IConvertible && !(value is string) && !(value is bool))
			{
				try
				{
					number = Convert.ToDecimal(value, CultureInfo.InvariantCulture);
				}
				catch (Exception)
				{
					return defaultValue;
				}
			}
			else if (!decimal.TryParse(Convert.ToString(value, CultureInfo.InvariantCulture), NumberStyles.Number, CultureInfo.InvariantCulture, out number))
				return defaultValue;
			number = Math.Round(number);
			return number > int.MaxValue ? int.MaxValue : number < int.MinValue ? int.MinValue : (int)number;
		}

		/// <summary>
		/// The value at a path (the key of its group and name), or <paramref name="defaultValue"/> when it is not set.
		/// </summary>
		public object TryGetProperty(PropertyPath path, object defaultValue)
		{
			return this[KeyOf(path)] ?? defaultValue;
		}

		/// <summary>
		/// The key of a path in this bag.
		/// </summary>
		internal string KeyOf(PropertyPath path)
		{
			return path.ToKey(mDelimiter);
		}

		/// <summary>
		/// Tells whether the key is set.
		/// </summary>
		internal bool Contains(string key)
		{
			lock (mLock)
				return mValues.ContainsKey(key);
		}

		/// <summary>
		/// Sets the values of this bag in another one.
		/// </summary>
		internal void CopyTo(PropertyBag target)
		{
			if (target == null || target == this)
				return;
			KeyValuePair<string, object>[] values;
			lock (mLock)
				values = new List<KeyValuePair<string, object>>(mValues).ToArray();
			foreach (var pair in values)
				target[pair.Key] = pair.Value;
		}
	}
}
