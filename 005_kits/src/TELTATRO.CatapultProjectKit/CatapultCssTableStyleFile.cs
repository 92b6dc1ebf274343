using System;
using TELTATRO.CoreKit;
using TELTATRO.CssKit;

namespace TELTATRO.CatapultProjectKit
{
	/// <summary>
	/// A table stylesheet of a project (<c>Content/Resources/TableStyles/*.css</c>).
	/// </summary>
	public class CatapultCssTableStyleFile : CatapultCssFile
	{
		/// <summary>
		/// Creates a table stylesheet of a project (null when it belongs to none); load it to read its rules.
		/// </summary>
		public CatapultCssTableStyleFile(CatapultProject project)
		{
		}

		/// <summary>
		/// The stylesheet as it was loaded; null before it is loaded and when the file has CSS errors.
		/// </summary>
		public CssStylesheet Stylesheet { get; private set; }

		/// <summary>
		/// Reads the stylesheet.
		/// </summary>
		protected override void Read(IUrl url)
		{
			var stylesheet = new CssStylesheet();
			Stylesheet = stylesheet.TryLoad(FileSystem.Shared.ReadStringFromDisk(url)) ? stylesheet : null;
		}

		/// <summary>
		/// Writes the stylesheet that was loaded.
		/// </summary>
		protected override void Write(IUrl url)
		{
			if (Stylesheet == null)
			{
				throw new InvalidOperationException("The table stylesheet has no rules loaded to save.");
			}
			Stylesheet.Save(url, false);
		}
	}
}
