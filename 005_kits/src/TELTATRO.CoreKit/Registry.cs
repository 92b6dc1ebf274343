using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Xml.Linq;

namespace TELTATRO.CoreKit
{
	/// <summary>
	/// Settings by key ("Office/DontUseExcel"), each a list of strings, kept in an XML file and saved on every change.
	/// </summary>
	public class Registry
	{
		static Registry sShared;
		static Registry sSharedTorbeTra;
		readonly string mPath;
		readonly Dictionary<string, StringList> mValues = new Dictionary<string, StringList>();

		/// <summary>
		/// The settings of the application, in the user's application-data folder.
		/// </summary>
		public static Registry Shared
		{
			get { return sShared ?? (sShared = new Registry(Path.Combine(Environment.GetFolderPath(Environment.SpecialFolder.ApplicationData), "TELTATRO", "Catapult", "Settings.xml"))); }
		}

		/// <summary>
		/// The settings shared by the TELTATRO products, in the user's application-data folder.
		/// </summary>
		public static Registry SharedTorbeTra
		{
			get { return sSharedTorbeTra ?? (sSharedTorbeTra = new Registry(Path.Combine(Environment.GetFolderPath(Environment.SpecialFolder.ApplicationData), "TELTATRO", "Settings.xml"))); }
		}

		/// <summary>
		/// The settings kept in this file; it is read now if it exists.
		/// </summary>
		public Registry(string path)
		{
			mPath = path;
			if (!File.Exists(path))
				return;
			foreach (var key in XDocument.Load(path).Root.Elements("Key"))
			{
				var list = new StringList();
				list.AddRange(key.Elements("Value").Select(v => v.Value));
				mValues[(string)key.Attribute("Name")] = list;
			}
		}

		/// <summary>
		/// The values of the setting; an empty list when it is not set.
		/// </summary>
		public StringList GetStringList(string key)
		{
			var list = new StringList();
			StringList values;
			if (mValues.TryGetValue(key, out values))
				list.AddRange(values);
			return list;
		}

		/// <summary>
		/// The setting as a truth value ("True"/"False"); the default when it is not set.
		/// </summary>
		public bool GetBool(string key, bool defaultValue)
		{
			StringList values;
			bool value;
			return mValues.TryGetValue(key, out values) && values.Count > 0 && bool.TryParse(values[0], out value) ? value : defaultValue;
		}

		/// <summary>
		/// Sets the values of the setting and saves the settings.
		/// </summary>
		public void SetList(string key, StringList value)
		{
			var list = new StringList();
			list.AddRange(value);
			mValues[key] = list;
			Directory.CreateDirectory(Path.GetDirectoryName(mPath));
			new XDocument(new XElement("Registry", mValues.Select(k => new XElement("Key", new XAttribute("Name", k.Key), k.Value.Select(v => new XElement("Value", v)))))).Save(mPath);
		}
	}
}
