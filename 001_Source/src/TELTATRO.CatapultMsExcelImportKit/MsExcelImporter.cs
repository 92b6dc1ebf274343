/*
 * The importer core holds the state that the import stylesheets read: current input, topic and
 * style URLs, worksheet row and column bounds. It also provides the methods the transforms receive
 * through urn:importer. Process takes one Styles or Worksheet element. A Styles element becomes a
 * CSS file. A Worksheet element becomes one or more topic or snippet files, split by the row limit
 * using the row tallies kept in mCommonFunctions. GenerateTableStyles turns the interop wrapper's
 * table formatting into table-style CSS files. Exclusion filters from ImportDocument govern
 * workbooks, sheets, rows and columns, Resolve rewrites workbook hyperlinks into topic paths, and
 * chart and equation outputs are recorded per sheet and emitted by GetAttachedItems.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Text;
using System.Xml;
using System.Xml.XPath;
using System.Text.RegularExpressions;
using System.Diagnostics;
using System.Drawing;
using System.IO;
using System.Web;
using TELTATRO.CatapultProjectKit;
using TELTATRO.CommonInterfacesKit;
using TELTATRO.MsExcelKit;
using TELTATRO.CoreKit;
using TELTATRO.XmlKit;
using TELTATRO.XmlTableStyleKit;
using TELTATRO.CssKit;

namespace TELTATRO.CatapultMsExcelImportKit
{
	/// <summary>
	/// Represents an Importer for Microsoft Excel Workbooks.
	/// </summary>
	public partial class MsExcelImporter : ImporterBase
	{
		/// <summary>
		/// Replacements
		/// </summary>
		protected static Regex MetaVersionRegex = new Regex(@"\/\*<meta (sourceDocument=""(?<sourceDocument>[a-zA-Z]:[\\a-zA-Z0-9\. \-]+)"" ){0,1}(Version=""(?<version>[0-9]*)""){0,1} \/>\*\/");
		/// <summary>
		/// The groups are a workbook path ending in .xlsx or .xls, a "#sheet" part and a "!cell"
		/// part. For "Book.xlsx#Sales!B2" they yield file "Book.xlsx", sheet "Sales" and cell "B2".
		/// Spaces are not allowed, so "My Book.xlsx" yields only "Book.xlsx".
		/// </summary>
		protected static Regex SHEET_REGEX = new Regex("((?<file>([a-zA-Z]:\\\\){0,1}[a-zA-Z0-9\\\\]*\\.(xlsx|xls))|#(?<sheet>[a-zA-Z0-9]*)|!(?<cell>[A-Z]*[0-9]*))");
		/// <summary>
		/// Import replaces this instance once per workbook. Process, HeaderRow and DisplayIndex
		/// read whichever instance is current.
		/// </summary>
		private CommonTableFunctions mCommonFunctions;
		private List<string> mAllStyles = new List<string>();
		/// <summary>
		/// Maps a sheet name to its preserved table-style file. Import fills it and Process reads
		/// it.
		/// </summary>
		Dictionary<string, TELTATRO.CoreKit.IUrl> mTableCssRef = new Dictionary<string, TELTATRO.CoreKit.IUrl>();
		/// <summary>
		/// Maps an origin workbook to sheet names to the charts and equation files written for that
		/// sheet.
		/// </summary>
		Dictionary<TELTATRO.CoreKit.IUrl, Dictionary<string, TELTATRO.CoreKit.UrlList>> mAttachments = new Dictionary<TELTATRO.CoreKit.IUrl, Dictionary<string, TELTATRO.CoreKit.UrlList>>();

		/// <summary>
		/// Gets and sets imported file.
		/// </summary>
		public CatapultImportFile ImportDocument { get; set; }

		public IUrl CurrentTopicUrl { get; set; }

		/// <summary>
		/// Null when no topic URL has been set yet.
		/// </summary>
		public string CurrentTopicPath { get { return CurrentTopicUrl?.ToFileSystemPath(); } }

		/// <summary>
		/// The style to use for the current sheet
		/// </summary>
		public IUrl CurrentStyleUrl { get; set; }

		public bool NewProjectImport { get; set; }

		public bool GenerateTOC { get { return true; } }

		/// <summary>
		/// An empty result tells Process to write worksheet files directly under the import folder,
		/// with no workbook level.
		/// </summary>
		public string WorkbookSubFolder
		{
			get
			{
				// If we're saving the incoming files into a subfolder....
				return (ImportDocument as CatapultImportExcelFile).SaveWorkbookToFolder ? new Url(CurrentInputPath).GetFileName() : string.Empty;
			}
		}

		/// <summary>
		/// Represents the current origin url for all files (charts, worksheets, and topics)
		/// </summary>
		public IUrl CurrentInputFileOrigin { get; set; }

		/// <summary>
		/// Files listed here are deleted by CleanUp, for example the temporary TOCs.
		/// </summary>
		public UrlList CleanupFiles { get; set; } = new UrlList();

		public string CurrentInputPath { get; set; } = string.Empty;

		/// <summary>
		/// Represents the link that will be used to include the stylesheet on a topic.
		/// We append this to the stylesheet LINK element on every topic.
		/// </summary>
		public string CurrentTableStyleLink
		{
			get
			{
				// Both CurrentStyleUrl and CurrentTopicUrl must be set. Unlike
				// CurrentTopicStyleRelativePath, this property does not check for a null style.
				return (CurrentStyleUrl.ToRelative(this.CurrentTopicUrl.ToBaseUrl())).ToString();
			}
		}

		/// <summary>
		/// Used to generate TOCs one file at at ime
		/// </summary>
		public UrlList GeneratedTOCs { get; set; } = new UrlList();

		/// <summary>
		/// Current xml doc used during worksheet transformations.
		/// </summary>
		protected XmlDocument CurrentDoc { get; set; }

		/// <summary>
		/// Represents the current import file name without the extension
		/// </summary>
		public string CurrentImportName { get { return (ImportDocument as CatapultFile).SourceUrl.GetFileName(); } }

		/// <summary>
		/// Represents the style to use for the current topic
		/// </summary>
		public string CurrentTopicStyleRelativePath
		{
			get
			{
				// Returns an empty string when there is no stylesheet, so a caller can tell that
				// no link is needed.
				if (CurrentStyleUrl != null)
				{
					return (CurrentStyleUrl.ToRelative(CurrentTopicUrl.ToBaseUrl())).ToString();
				}
				else
				{
					return string.Empty;
				}
			}
		}

		/// <summary>
		/// Represents the worksheet's extension
		/// </summary>
		public string WorksheetExtension
		{
			get
			{
				// Only the exact value "topic" gives .htm; every other value gives .flsnp.
				return (ImportDocument as CatapultImportExcelFile).WorksheetImportType == "topic" ? "htm" : "flsnp";
			}
		}

		/// <summary>
		/// Saves worksheets at snippets.
		/// </summary>
		public bool SaveWorksheetsAsSnippets
		{
			get
			{
				return (ImportDocument as CatapultImportExcelFile).WorksheetImportType != "topic";
			}
		}

		/// <summary>
		/// Determines whether to include worksheet titles as headings
		/// </summary>
		public bool IncludeWorksheetTitlesAsHeadings { get { return (ImportDocument as CatapultImportExcelFile).IncludeWorksheetTitlesAsHeadings; } }

		/// <summary>
		/// MaxRows is set by Process for each worksheet before the header row is calculated.
		/// MaxCols follows the same per-worksheet pattern.
		/// </summary>
		public int MaxRows { get; set; }

		public int MaxCols { get; set; }

		/// <summary>
		/// Both positions are 1-based positions of Row elements, or -1 when no such row exists.
		/// </summary>
		public int HeaderPosition { get; set; }

		public int PostHeaderPosition { get; set; }

		/// <summary>
		/// Returns the 0-based index of the first row whose 1-based number is not excluded. Unless
		/// hidden content is imported, the entry at that index in the column-hidden queue must also
		/// be false. Row 1 excluded and row 2 allowed gives 1, and when no row qualifies the result
		/// is 0.
		/// </summary>
		public int HeaderRow
		{
			get
			{
				int headerRow = 0;
				for (int r = 0; r < MaxRows; r++)
				{
					if (!ExcludeRow(mCommonFunctions.CurrentWorksheet, r + 1))
					{
						if (mCommonFunctions.ImportHiddenRowsColumns || !mCommonFunctions.HiddenColumn(r))
						{
							headerRow = r;
							break;
						}
					}
				}
				return headerRow;
			}
		}

		/// <summary>
		/// Deletes the temporary files created during the import.
		/// </summary>
		public override void CleanUp()
		{
			// Deletes every file listed in CleanupFiles.
			foreach (IUrl file in CleanupFiles)
			{
				FileSystem.Shared.DeleteFile(file);
			}
		}

		/// <summary>
		/// Only the root's xmlns attribute is checked. When it is missing or empty, the spreadsheet
		/// namespace is set and the whole document is written back to the same file as UTF-8.
		/// </summary>
		public static void PatchIfRootNSMissing(IUrl xml)
		{
			String xmlText = FileSystem.Shared.ReadStringFromDisk(xml);
			XmlDocument doc = new XmlDocument();
			doc.XmlResolver = null;
			doc.LoadXml(xmlText);
			if (String.IsNullOrEmpty(XmlNodeWrapper.GetAttributeString(doc.DocumentElement, "xmlns", string.Empty)))
			{
				XmlNodeWrapper.SetAttribute(doc.DocumentElement, "xmlns", "urn:schemas-microsoft-com:office:spreadsheet");
			}
			FileSystem.Shared.WriteToDisk(doc.OuterXml, xml, Encoding.UTF8);
		}

		/// <summary>
		/// Generates table style files for the tables of a workbook.
		/// </summary>
		/// <param name="wrapper"></param>
		/// <param name="src"></param>
		/// <param name="destFolder"></param>
		/// <param name="temporary"></param>
		/// <param name="generateHeaders"></param>
		/// <param name="keepSourceLinks"></param>
		/// <returns></returns>
		public static UrlList GenerateTableStyles(MsExcelInteropWrapper wrapper, IUrl src, IUrl destFolder, bool temporary = false, bool generateHeaders = false, bool keepSourceLinks = true)
		{
			UrlList tableStyleUrls = new UrlList();
			// Returns one entry per table in the workbook, with style data for each table part and
			// the name of the sheet that owns the table.
			MsExcelInteropWrapper.TablesData formats = wrapper.GetTablesData(src);

			// A color counts as dark when its average channel is at most 125. For example,
			// (0,0,128) averages 42 and gets white text, while (200,200,200) gets black.
			Func<Color, bool> dark = c => ((c.R + c.G + c.B) / 3) <= 125;
			foreach (MsExcelInteropWrapper.TableData d in formats)
			{
				// Temporary output goes to a generated .css file; otherwise the file is named
				// after the table inside destFolder.
				IUrl tableUrl = temporary ? Url.GenerateTemporary("css") : destFolder.AddFile($"{d.Name}.css");
				XmlTableStyle table = new XmlTableStyle()
				{
					SourceUrl = tableUrl
				};

				XmlDocument doc = new XmlDocument();
				// The empty skeleton supplies the four section nodes and the root. These become
				// the parents of the Style elements written below.
				doc.LoadXml("<TableStyle><ColumnStyles/><BodyStyles/><HeadStyles/><FootStyles/></TableStyle>");
				table.Load(doc);

				var itemStyles = new Dictionary<MsExcelInteropWrapper.TableStyleItemType, Tuple<XmlNode, Dictionary<string, string>>>();
				Dictionary<MsExcelInteropWrapper.TableStyleItemType, string> names = new Dictionary<MsExcelInteropWrapper.TableStyleItemType, string>();
				Dictionary<MsExcelInteropWrapper.TableStyleItemType, string> ids = new Dictionary<MsExcelInteropWrapper.TableStyleItemType, string>();
				// Only WholeTable is named after the table and has no Id. Each other part gets a
				// fixed name and Id.
				names[MsExcelInteropWrapper.TableStyleItemType.WholeTable] = d.Name;
				names[MsExcelInteropWrapper.TableStyleItemType.HeaderRow] = "Header1";
				names[MsExcelInteropWrapper.TableStyleItemType.TotalRow] = "Footer1";
				names[MsExcelInteropWrapper.TableStyleItemType.ColumnStripe1] = "Column1";
				names[MsExcelInteropWrapper.TableStyleItemType.RowStripe1] = "Body1";
				names[MsExcelInteropWrapper.TableStyleItemType.RowStripe2] = "Body2";
				ids[MsExcelInteropWrapper.TableStyleItemType.HeaderRow] = "1";
				ids[MsExcelInteropWrapper.TableStyleItemType.TotalRow] = "1";
				ids[MsExcelInteropWrapper.TableStyleItemType.ColumnStripe1] = "1";
				ids[MsExcelInteropWrapper.TableStyleItemType.RowStripe1] = "1";
				ids[MsExcelInteropWrapper.TableStyleItemType.RowStripe2] = "2";

				// Whole-table color, font color, font and style are the fallbacks for parts that
				// lack their own values.
				Color whole = d.StyleData[MsExcelInteropWrapper.TableStyleItemType.WholeTable].Color;
				Color fcolor = d.StyleData[MsExcelInteropWrapper.TableStyleItemType.WholeTable].FontColor;
				Font font = d.StyleData[MsExcelInteropWrapper.TableStyleItemType.WholeTable].Font;
				FontStyle style = d.StyleData[MsExcelInteropWrapper.TableStyleItemType.WholeTable].FontStyle;

				// WholeTable comes first. Its inside-border pass can pre-create the entries for
				// ColumnStripe1 and both row stripes, and those parts then add their own keys to
				// the same dictionaries.
				foreach (MsExcelInteropWrapper.TableStyleItemType t in new MsExcelInteropWrapper.TableStyleItemType[] { MsExcelInteropWrapper.TableStyleItemType.WholeTable, MsExcelInteropWrapper.TableStyleItemType.HeaderRow, MsExcelInteropWrapper.TableStyleItemType.TotalRow, MsExcelInteropWrapper.TableStyleItemType.ColumnStripe1, MsExcelInteropWrapper.TableStyleItemType.RowStripe1, MsExcelInteropWrapper.TableStyleItemType.RowStripe2 })
				{
					XmlNode root = null;
					if (t == MsExcelInteropWrapper.TableStyleItemType.WholeTable)
					{
						root = table.RootNode;
					}
					if (t == MsExcelInteropWrapper.TableStyleItemType.HeaderRow)
					{
						root = table.HeadStyles;
					}
					if (t == MsExcelInteropWrapper.TableStyleItemType.TotalRow)
					{
						root = table.FootStyles;
					}
					if (t == MsExcelInteropWrapper.TableStyleItemType.ColumnStripe1)
					{
						root = table.ColumnStyles;
					}
					if (t == MsExcelInteropWrapper.TableStyleItemType.RowStripe1 || t == MsExcelInteropWrapper.TableStyleItemType.RowStripe2)
					{
						root = table.BodyStyles;
					}

					// An existing entry is kept so that separators seeded from the whole table's
					// inside borders survive.
					if (!itemStyles.ContainsKey(t))
					{
						itemStyles[t] = new Tuple<XmlNode, Dictionary<string, string>>(root, new Dictionary<string, string>());
					}

					itemStyles[t].Item2["Name"] = names[t];
					if (ids.ContainsKey(t))
					{
						itemStyles[t].Item2["Id"] = ids[t];
					}

					// Start bamming out some data...
					var data = d.StyleData[t];
					// Parts without formatting are skipped, except the two row stripes, which are
					// always written.
					if (data.HasFormat || t == MsExcelInteropWrapper.TableStyleItemType.RowStripe1 || t == MsExcelInteropWrapper.TableStyleItemType.RowStripe2)
					{
						// Clean up data that's missing...
						if (t == MsExcelInteropWrapper.TableStyleItemType.RowStripe1 && !data.HasFormat)
						{
							// RowStripe1 without a format borrows RowStripe2's data, even when
							// RowStripe2 is unformatted as well. RowStripe2 without a format
							// borrows the whole table's data.
							data = d.StyleData[MsExcelInteropWrapper.TableStyleItemType.RowStripe2];
						}
						if (t == MsExcelInteropWrapper.TableStyleItemType.RowStripe2 && !data.HasFormat)
						{
							data = d.StyleData[MsExcelInteropWrapper.TableStyleItemType.WholeTable];
						}

						// Adjust a few things...
						Color c = Color.Transparent.Equals(data.Color) ? whole : data.Color;
						if (!(t == MsExcelInteropWrapper.TableStyleItemType.ColumnStripe1 && data.HasFormat))
						{
							if (Color.Transparent != data.Color)
							{
								// Masking with 0xFFFFFF drops the alpha channel.
								// Color.FromArgb(255,31,78,121) formats as "#1F4E79".
								itemStyles[t].Item2["BackgroundColor"] = string.Format("#{0:X6}", data.Color.ToArgb() & 0xFFFFFF);
							}
							else if (Color.Transparent != whole)
							{
								itemStyles[t].Item2["BackgroundColor"] = string.Format("#{0:X6}", whole.ToArgb() & 0xFFFFFF);
							}
						}

						if (t != MsExcelInteropWrapper.TableStyleItemType.WholeTable) { itemStyles[t].Item2["Span"] = "1"; }

						// Text color priority: the part's font color, then the whole table's, then
						// white or black depending on how dark c is.
						if (data.Font != null)
						{
							if (Color.Transparent != data.FontColor)
							{
								itemStyles[t].Item2["Color"] = string.Format("#{0:X6}", data.FontColor.ToArgb() & 0xFFFFFF);
							}
							else if (Color.Transparent != fcolor)
							{
								itemStyles[t].Item2["Color"] = string.Format("#{0:X6}", fcolor.ToArgb() & 0xFFFFFF);
							}
							else if (dark(c))
							{
								itemStyles[t].Item2["Color"] = string.Format("#{0:X6}", Color.White.ToArgb() & 0xFFFFFF);
							}
							else
							{
								itemStyles[t].Item2["Color"] = string.Format("#{0:X6}", Color.Black.ToArgb() & 0xFFFFFF);
							}

							itemStyles[t].Item2["FontFamily"] = data.Font.Name;
							itemStyles[t].Item2["FontSize"] = string.Format("{0}", data.Font.Size);
							itemStyles[t].Item2["FontStyle"] = MsExcelKit.FontStyleExtension.ToTableFontStyleString(data.FontStyle);
							itemStyles[t].Item2["FontWeight"] = MsExcelKit.FontStyleExtension.ToTableFontWeightString(data.FontStyle);
						}
						else if (font != null)
						{
							if (Color.Transparent != fcolor)
							{
								itemStyles[t].Item2["Color"] = string.Format("#{0:X6}", fcolor.ToArgb() & 0xFFFFFF);
							}
							itemStyles[t].Item2["FontFamily"] = font.Name;
							itemStyles[t].Item2["FontSize"] = string.Format("{0}", font.Size);
							itemStyles[t].Item2["FontStyle"] = MsExcelKit.FontStyleExtension.ToTableFontStyleString(style);
							itemStyles[t].Item2["FontWeight"] = MsExcelKit.FontStyleExtension.ToTableFontWeightString(style);
						}

						// Possibly do a column separator
						if (d.StyleData[t].HasFormat)
						{
							if (t == MsExcelInteropWrapper.TableStyleItemType.HeaderRow || t == MsExcelInteropWrapper.TableStyleItemType.TotalRow || t == MsExcelInteropWrapper.TableStyleItemType.RowStripe1 || t == MsExcelInteropWrapper.TableStyleItemType.RowStripe2)
							{
								// Top is written before bottom, so when both borders are colored
								// the bottom border's values remain.
								foreach (MsExcelInteropWrapper.BorderType b in new MsExcelInteropWrapper.BorderType[] { MsExcelInteropWrapper.BorderType.Top, MsExcelInteropWrapper.BorderType.Bottom })
								{
									if (Color.Transparent != data.Borders[b].Color)
									{
										itemStyles[t].Item2["SeparatorStyle"] = MsExcelKit.LineStyleExtension.ToTableLineStyleString(data.Borders[b].LineStyle);
										itemStyles[t].Item2["SeparatorWidth"] = MsExcelKit.BorderWeightExtension.ToTableStyleWidthString(data.Borders[b].BorderWeight);
										itemStyles[t].Item2["SeparatorColor"] = string.Format("#{0:X6}", data.Borders[b].Color.ToArgb() & 0xFFFFFF);
									}
								}
							}

							if (t == MsExcelInteropWrapper.TableStyleItemType.ColumnStripe1)
							{
								// Right is written before left, so the left border wins when both
								// are colored.
								foreach (MsExcelInteropWrapper.BorderType b in new MsExcelInteropWrapper.BorderType[] { MsExcelInteropWrapper.BorderType.Right, MsExcelInteropWrapper.BorderType.Left })
								{
									if (Color.Transparent != data.Borders[b].Color)
									{
										itemStyles[t].Item2["SeparatorStyle"] = MsExcelKit.LineStyleExtension.ToTableLineStyleString(data.Borders[b].LineStyle);
										itemStyles[t].Item2["SeparatorWidth"] = MsExcelKit.BorderWeightExtension.ToTableStyleWidthString(data.Borders[b].BorderWeight);
										itemStyles[t].Item2["SeparatorColor"] = string.Format("#{0:X6}", data.Borders[b].Color.ToArgb() & 0xFFFFFF);
									}
								}
							}
						}

						if (t == MsExcelInteropWrapper.TableStyleItemType.WholeTable)
						{
							itemStyles[t].Item2["MaxId"] = "1";

							// Do the borders one time
							foreach (MsExcelInteropWrapper.BorderType b in new MsExcelInteropWrapper.BorderType[] { MsExcelInteropWrapper.BorderType.Right, MsExcelInteropWrapper.BorderType.Left, MsExcelInteropWrapper.BorderType.Top, MsExcelInteropWrapper.BorderType.Bottom })
							{
								// A border is written when either its color or its theme color is
								// set, but the color value always comes from Color.
								if (Color.Transparent != data.Borders[b].Color || Color.Transparent != data.Borders[b].ThemeColor)
								{
									itemStyles[t].Item2[$"Border{b}Style"] = MsExcelKit.LineStyleExtension.ToTableLineStyleString(data.Borders[b].LineStyle);
									itemStyles[t].Item2[$"Border{b}Width"] = MsExcelKit.BorderWeightExtension.ToTableStyleWidthString(data.Borders[b].BorderWeight);
									itemStyles[t].Item2[$"Border{b}Color"] = string.Format("#{0:X6}", data.Borders[b].Color.ToArgb() & 0xFFFFFF);
								}
							}

							// Now lets look for inside and inside column to see if we need
							// to add some metadata for RPE Tables
							foreach (MsExcelInteropWrapper.BorderType b in new MsExcelInteropWrapper.BorderType[] { MsExcelInteropWrapper.BorderType.InsideHorizontal, MsExcelInteropWrapper.BorderType.InsideVertical })
							{
								// Inside borders replace the stripe entries with fresh
								// dictionaries that hold only separator values. The stripes' own
								// loop turns add their other keys afterwards.
								if (Color.Transparent != data.Borders[b].Color)
								{
									XmlNode node = null;
									MsExcelInteropWrapper.TableStyleItemType[] applyTo = null;
									if (b == MsExcelInteropWrapper.BorderType.InsideVertical)
									{
										node = table.ColumnStyles;
										applyTo = new MsExcelInteropWrapper.TableStyleItemType[] { MsExcelInteropWrapper.TableStyleItemType.ColumnStripe1 };
									}
									if (b == MsExcelInteropWrapper.BorderType.InsideHorizontal)
									{
										node = table.BodyStyles;
										applyTo = new MsExcelInteropWrapper.TableStyleItemType[] { MsExcelInteropWrapper.TableStyleItemType.RowStripe1, MsExcelInteropWrapper.TableStyleItemType.RowStripe2 };
									}

									foreach (MsExcelInteropWrapper.TableStyleItemType t1 in applyTo)
									{
										itemStyles[t1] = new Tuple<XmlNode, Dictionary<string, string>>(node, new Dictionary<string, string>());
										itemStyles[t1].Item2["SeparatorStyle"] = MsExcelKit.LineStyleExtension.ToTableLineStyleString(data.Borders[b].LineStyle);
										itemStyles[t1].Item2["SeparatorWidth"] = MsExcelKit.BorderWeightExtension.ToTableStyleWidthString(data.Borders[b].BorderWeight);
										itemStyles[t1].Item2["SeparatorColor"] = string.Format("#{0:X6}", data.Borders[b].Color.ToArgb() & 0xFFFFFF);
									}
								}
							}
						}
					}
				}

				// WholeTable keys become attributes of the root element. Every other part becomes
				// a new Style element under its section.
				foreach (MsExcelInteropWrapper.TableStyleItemType t in itemStyles.Keys)
				{
					XmlNode root = itemStyles[t].Item1;
					XmlNode parent = root;
					if (t != MsExcelInteropWrapper.TableStyleItemType.WholeTable)
					{
						root = XmlDocumentWrapper.CreateElement(root.OwnerDocument, "Style");
						parent.AppendChild(root);
					}

					foreach (var key in itemStyles[t].Item2)
					{
						XmlNodeWrapper.SetAttribute(root, key.Key, key.Value);
					}
				}
				Trace.WriteLine(doc.DocumentElement.OuterXml);

				using (MemoryStream ms = new MemoryStream())
				{
					table.Save(ms);

					Url tempTableUrl = tableUrl.ToUrl();
					// Import uses the sheet name stored in Tag as the key into mTableCssRef.
					tempTableUrl.Tag = d.OwnerSheet;
					// Only the first Position bytes are copied, because GetBuffer can return a
					// longer buffer than was written.
					Byte[] data = new Byte[ms.Position];
					Array.Copy(ms.GetBuffer(), data, ms.Position);

					if (keepSourceLinks)
					{
						String meta = System.Text.Encoding.UTF8.GetString(data);
						Match m = MsExcelImporter.MetaVersionRegex.Match(meta);
						// The saved meta comment is replaced by one naming src, keeping the
						// version captured by MetaVersionRegex.
						meta = meta.Replace(m.Value, $@"/*<meta sourceDocument=""{src.ToFileSystemPath()}"" Version=""{m.Groups["version"].Value}"" />*/");
						FileSystem.Shared.WriteToDisk(meta, tempTableUrl);
					}
					else
					{
						FileSystem.Shared.WriteToDisk(data, tempTableUrl);
					}

					tableStyleUrls.Add(tempTableUrl);
				}
			}

			return tableStyleUrls;
		}

		/// <summary>
		/// Processes a Styles or Worksheet chunk of a workbook.
		/// </summary>
		/// <param name="iter"></param>
		/// <returns></returns>
		public string Process(XPathNodeIterator iter)
		{
			// The iterator is advanced onto its first node. That node's outer XML becomes a new
			// document shared with mCommonFunctions, so helper methods create their elements in
			// the same document.
			iter.MoveNext();
			this.CurrentDoc = mCommonFunctions.CurrentDoc = new XmlDocument();
			this.CurrentDoc.LoadXml(iter.Current.OuterXml);

			switch (iter.Current.LocalName)
			{
				case "Styles":
					// Modify the current style url to ensure we have
					// a unique file because there will be
					// a CSS file for each styles chunk
					CurrentStyleUrl = base.TemporaryProject.StylesheetFolder.AddFile($"{new Url(CurrentInputPath).GetFileName()}", "css");
					// One CSS file per Styles chunk, named after the input workbook and made
					// unique.
					CurrentStyleUrl = this.GetUniqueFilename(CurrentStyleUrl);

					TransformExtension.Transform
					(
						this,
						CurrentDoc,
						CurrentStyleUrl,
						new Url("resources:MsExcelImporter\\Styles.xslt"),

						new object[][]
						{
							new object[] {"urn:common", mCommonFunctions}
						}
					);

					string styles = FileSystem.Shared.ReadStringFromDisk(CurrentStyleUrl);
					// Placeholders: {0} is the encoded input path, {1} a newline, {2} the base
					// table CSS and {3} the generated styles. The base CSS is passed as an
					// argument because its braces would break string.Format if placed in the
					// template.
					styles = string.Format
					(
						mCommonFunctions.KeepSourceLinks ? @"/*<meta sourceDocument=""{0}"" />*/{1}{1}{2}{1}{1}{3}" : "{2}{1}{1}{3}"
						, HttpUtility.HtmlEncode(CurrentInputPath)
						, Environment.NewLine
						, "table{    padding:0;    margin:0;    border-spacing:0px;    border-collapse:collapse;}col {    width:65px;    padding:0;    margin:0;}tr{    height:auto;    padding:0;    margin:0;}td{    font-family: Calibri;    font-size: 11px;    background: white;    color: black;    padding:0px;    border: none;}"
						, styles);

					// The combined text is parsed and saved again through CssStylesheet before it
					// is listed as output.
					CssStylesheet stylesheet = new CssStylesheet();
					stylesheet.TryLoad(styles);
					stylesheet.Save(CurrentStyleUrl, false);
					OutputUrls.Add(CurrentStyleUrl.ToUrl());

					break;

				case "Worksheet":
					// Set maxrows and maxcols
					XPathNodeIterator tableIter = iter.Current.SelectChildren("Table", iter.Current.NamespaceURI);
					// Only the first Table child of the worksheet is examined.
					tableIter.MoveNext();
					string expandedRowCount = tableIter.Current.GetAttribute("ExpandedRowCount", iter.Current.NamespaceURI);
					string expandedColumnCount = tableIter.Current.GetAttribute("ExpandedColumnCount", iter.Current.NamespaceURI);

					XmlDocument tableDoc = new XmlDocument();
					tableDoc.LoadXml(tableIter.Current.OuterXml);

					XmlNamespaceManager nsmgr = new XmlNamespaceManager(tableDoc.NameTable);
					nsmgr.AddNamespace("ss", "urn:schemas-microsoft-com:office:spreadsheet");

					int rows = 0;
					// ExpandedRowCount is used when present; otherwise the number of Row elements
					// is used.
					if (!string.IsNullOrEmpty(expandedRowCount)) { rows = int.Parse(expandedRowCount); }
					else { rows = tableDoc.SelectNodes("ss:Table/ss:Row", nsmgr).Count; }

					MaxCols = 0;
					if (!string.IsNullOrEmpty(expandedColumnCount))
					{
						MaxCols = int.Parse(expandedColumnCount);
					}
					else
					{
						// An ss:Index sets the running column count and a column without one adds
						// one. Columns with no index, index 5 and no index give 1, 5 and 6.
						foreach (XmlNode node in tableDoc.SelectNodes("ss:Table/ss:Column", nsmgr))
						{
							if (node.Attributes["ss:Index"] != null)
							{
								MaxCols = int.Parse(node.Attributes["ss:Index"].Value);
							}
							else
							{
								MaxCols++;
							}
						}
					}

					bool bContinueLoop = true;
					mCommonFunctions.CurrentWorksheet = XmlNodeWrapper.GetAttribute(CurrentDoc.DocumentElement, "ss:Name").Value;
					MaxRows = rows;
					// headerRow is the 1-based first usable row. PostHeaderPosition is the
					// position of the first Row element at or after the next row number.
					int headerRow = CalculateHeaderRow(tableDoc);
					HeaderPosition = CalculateRowPosition(tableDoc, headerRow);
					PostHeaderPosition = CalculateRowPosition(tableDoc, headerRow + 1, true);

					int skip = 0;

					// bContinueLoop forces at least one pass when rows is nonzero. After that,
					// passes continue while fewer distinct rows have been taken than rows, less
					// one when the first row repeats as a header. Each pass writes one chunk file.
					while ((bContinueLoop && rows != 0) || mCommonFunctions.UniqueRows.Count < rows - (mCommonFunctions.PersistFirstRowAsHeader ? 1 : 0))
					{
						bContinueLoop = false;

						// RowsToSkip is the number of rows taken so far, minus one for every
						// earlier pass when the header row is repeated. skip is incremented only
						// after the subtraction.
						mCommonFunctions.RowsToSkip = (mCommonFunctions.UniqueRows.Count - skip);

						if (mCommonFunctions.PersistFirstRowAsHeader)
						{
							skip++;
						}

						// Every chunk starts from the same sheet title. GenerateUniqueUrl and
						// GetUniqueFilename give each chunk its own file.
						mCommonFunctions.CurrentTopicTitle = mCommonFunctions.Sanify(XmlNodeWrapper.GetAttribute(CurrentDoc.DocumentElement, "ss:Name").Value);
						IUrl root = SaveWorksheetsAsSnippets ? base.TemporaryProject.SnippetFolder : base.TemporaryProject.ContentFolder;
						if (String.IsNullOrEmpty(WorkbookSubFolder))
						{
							CurrentTopicUrl = root.AddFolder(CurrentImportName).AddFile(mCommonFunctions.CurrentTopicTitle, WorksheetExtension).ToUrl();
						}
						else
						{
							CurrentTopicUrl = root.AddFolder(CurrentImportName).AddFolder(WorkbookSubFolder).AddFile(mCommonFunctions.CurrentTopicTitle, WorksheetExtension).ToUrl();
						}
						CurrentTopicUrl = FileSystem.Shared.GenerateUniqueUrl(CurrentTopicUrl);
						CurrentTopicUrl = this.GetUniqueFilename(CurrentTopicUrl);

						IUrl contentBase = base.TemporaryProject.ContentFolder.AddFolder("x");
						// Queues the path, relative to a folder one level below the content
						// folder, for PopWorksheets.
						mCommonFunctions.PushWorksheet(new Url(CurrentTopicUrl).ToRelative(contentBase));

						if (SaveWorksheetsAsSnippets)
						{
							IUrl snippetDirectoryBase = base.TemporaryProject.ContentFolder.AddFolder("x");
							mCommonFunctions.SnippetDirectory = CurrentTopicUrl.ToBaseUrl().ToRelative(snippetDirectoryBase).ToString();
						}

						/*
						 * Tell the workbook to check for a table style and set it up. 
						 */
						if (mCommonFunctions.PreserveSourceStyles)
						{
							// With preserved source styles, each worksheet looks up its own
							// table-style file by sheet name. The path is made relative to the
							// chunk's folder.
							mCommonFunctions.HasTableStyle = mTableCssRef.ContainsKey(mCommonFunctions.CurrentWorksheet);
							if (mCommonFunctions.HasTableStyle)
							{
								mCommonFunctions.CurrentTableStyle = (mTableCssRef[mCommonFunctions.CurrentWorksheet].ToRelative(CurrentTopicUrl.ToBaseUrl())).ToString();
								mCommonFunctions.CurrentTableName = GetTableStyleName(mTableCssRef[mCommonFunctions.CurrentWorksheet]);
							}
						}

						// True without a row limit, or when the limit plus the rows already taken
						// reaches the total. With 10 rows and a limit of 4, 8 rows taken gives
						// true and 4 rows taken gives false.
						IsLastChunkOrNoChunk = !(ImportDocument as CatapultImportExcelFile).LimitRows || (((ImportDocument as CatapultImportExcelFile).LimitRowsCount + mCommonFunctions.UniqueRows.Count) >= rows);

						FileSystem.Shared.CreateDirectory(CurrentTopicUrl.ToBaseUrl());

						TransformExtension.Transform
						(
							this,
							CurrentDoc,
							this.CurrentTopicUrl,
							new Url("resources:MsExcelImporter\\Worksheet.xslt"),
							new object[][]
							{
										new object[] {"urn:importer", this},
										new object[] {"urn:common", mCommonFunctions}
							}
						);

						// The chunk file is written either way, but it is listed as output only
						// when its sheet is not excluded.
						if (!Excluded(mCommonFunctions.CurrentTopicTitle))
						{
							OutputUrls.Add(CurrentTopicUrl.ToUrl());
						}

						// Clearing the row tally restarts the visible-row count used by PushRow
						// for the next chunk. UniqueRows is kept, so rows already written are
						// rejected.
						mCommonFunctions.RowTallyStack.Clear();

						// Raises the total each pass. This offsets the growing skip so the loop
						// condition keeps tracking the remaining rows.
						if (mCommonFunctions.PersistFirstRowAsHeader)
						{
							// Inflate again because we stil need rows for something
							rows++;
						}

						if (rows == 0)
							break;
					}

					// Per-worksheet state is reset only after all chunks have been written.
					mCommonFunctions.UniqueRows.Clear();
					mCommonFunctions.PopColumns();
					break;

				default:
					break;
			}
			return string.Empty;
		}

		protected bool Excluded(IUrl input)
		{
			bool hasExclusions = false;
			// The decision uses CurrentInputFileOrigin and an exact, case-sensitive comparison
			// against the '|'-separated filter list, so the origin must be set before the call.
			IEnumerable<Url> filters = new UrlList((ImportDocument as CatapultImportExcelFile).ExclusionFilters, '|').Where(excluded => CurrentInputFileOrigin.ToFileSystemPath().Equals(excluded.ToFileSystemPath()));

			if (filters.Count() > 0)
			{
				// Only the first matching filter counts. It excludes the whole workbook only when
				// it has neither a Worksheets nor a Worksheet argument.
				hasExclusions = string.IsNullOrEmpty(filters.First().GetArgument("Worksheets", string.Empty)) &&
					string.IsNullOrEmpty(filters.First().GetArgument("Worksheet", string.Empty));
			}
			return hasExclusions;
		}

		/// <summary>
		/// Indicates whether the worksheet is excluded from the output.
		/// </summary>
		/// <param name="sheet"></param>
		/// <returns></returns>
		public bool Excluded(string sheet) { return Excluded(sheet, -1, -1); }

		/// <summary>
		/// Indicates whether the row is excluded from the output.
		/// </summary>
		/// <param name="sheet"></param>
		/// <param name="row"></param>
		/// <returns></returns>
		public bool ExcludeRow(string sheet, int row) { return Excluded(sheet, row, -1); }

		/// <summary>
		/// Indicates whether the column is excluded from the output.
		/// </summary>
		/// <param name="sheet"></param>
		/// <param name="col"></param>
		/// <returns></returns>
		public bool ExcludeColumn(string sheet, int col) { return Excluded(sheet, -1, col); }

		/// <summary>
		/// Generically indicates if we want to exclude the row or column from the output.
		/// </summary>
		/// <param name="sheet"></param>
		/// <param name="row"></param>
		/// <param name="col"></param>
		/// <returns></returns>
		protected bool Excluded(string sheet, int row, int col)
		{
			bool hasExclusions = false;
			// Unlike the workbook overload, this one compares paths ignoring case. Every matching
			// filter is examined.
			IEnumerable<Url> filters = new UrlList((ImportDocument as CatapultImportExcelFile).ExclusionFilters, '|').Where(excluded => CurrentInputFileOrigin.ToFileSystemPath().EqualsIgnoreCase(excluded.ToFileSystemPath()));

			if (filters.Count() > 0)
			{
				foreach (var item in filters)
				{
					// A sheet listed in the comma-separated Worksheets argument is excluded
					// completely; the name comparison is exact.
					if (item.GetArgument("Worksheets", string.Empty).Split(new string[] { "," }, StringSplitOptions.RemoveEmptyEntries).Contains(sheet))
					{
						hasExclusions = true;
					}

					string ws = item.GetArgument("Worksheet", string.Empty);
					if (!string.IsNullOrEmpty(ws) && ws.Equals(sheet))
					{
						// With Worksheet=Data and RowNumbers=1,3, ExcludeRow("Data",3) is true and
						// ExcludeRow("Data",2) is false. Excluded("Data") is false, because naming
						// a sheet in Worksheet alone excludes none of it.
						if (row != -1 || col != -1)
						{
							string stringRowNums = item.GetArgument("RowNumbers", string.Empty);
							string stringColNums = item.GetArgument("ColumnNumbers", string.Empty);
							string[] arrayRowNums = stringRowNums.Split(new string[] { "," }, StringSplitOptions.RemoveEmptyEntries);
							string[] arrayColNums = stringColNums.Split(new string[] { "," }, StringSplitOptions.RemoveEmptyEntries);

							hasExclusions = ((row != -1) && arrayRowNums.Contains(row.ToString()));

							if (!hasExclusions)
							{
								hasExclusions = (col != -1) && (arrayColNums.Contains(col.ToString()));
							}
						}
					}
				}
			}
			return hasExclusions;
		}

		/// <summary>
		/// Resolves a workbook reference to the output topic it points to.
		/// </summary>
		/// <param name="href"></param>
		/// <returns></returns>
		public string Resolve(string href)
		{
			string result = href;

			// When nothing matches, href is returned unchanged.
			MatchCollection seek = SHEET_REGEX.Matches(href);
			if (seek.Count > 0)
			{
				Dictionary<string, string> info = new Dictionary<string, string>();
				// For each group, the last match with a non-empty value wins. The whole-match and
				// numbered groups are stored too but never read.
				foreach (string groupName in SHEET_REGEX.GetGroupNames())
				{
					foreach (Match match in seek)
					{
						if (!string.IsNullOrEmpty(match.Groups[groupName].Value))
						{
							info[groupName] = match.Groups[groupName].Value;
						}
					}
				}

				result = string.Empty;
				// With SaveWorkbookToFolder, a file reference becomes "../" plus its file name and
				// "/", which steps into the sibling workbook folder.
				if (info.ContainsKey("file") && (ImportDocument as CatapultImportExcelFile).SaveWorkbookToFolder)
				{
					IUrl fileref = new Url(info["file"]);
					result = $"../{fileref.GetFileName()}/";
				}

				// When a file is given without a sheet, the workbook's .xml counterpart is tried,
				// first at the href path and then next to the current origin. The first Worksheet
				// name found there becomes the target.
				if (!info.ContainsKey("sheet") && info.ContainsKey("file"))
				{
					// We need to hit some fallback context and cross reference the topic out...no biggie.
					Url someUrl = new Url(info["file"]);
					Url fallbackUrl = new Url(CurrentInputFileOrigin).ToBaseUrl().AddFile(info["file"]).ToUrl();

					Url testUrl = someUrl.DoesFileExist() ? someUrl : fallbackUrl;
					testUrl.Extension = "xml";

					if (FileSystem.Shared.DoesFileExist(testUrl))
					{
						XmlDocument xdoc = new XmlDocument();
						xdoc.XmlResolver = null;
						xdoc.Load(testUrl.ToFileSystemPath());
						string worksheet = XmlNodeWrapper.GetAttribute(XmlNodeWrapper.LookupChild(xdoc.DocumentElement, "Worksheet"), "ss:Name").Value;
						result += $"{worksheet}.htm";
					}
					else
					{
						// When no counterpart exists, the original href replaces any folder prefix
						// built so far.
						result = href;
					}
				}

				if (info.ContainsKey("sheet") && !string.IsNullOrEmpty(info["sheet"]))
				{
					result += $"{info["sheet"]}.htm";
				}
			}

			return result;
		}

		/// <summary>
		/// Records an attachment for a worksheet of a workbook.
		/// </summary>
		/// <param name="src"></param>
		/// <param name="sheet"></param>
		/// <param name="attachment"></param>
		protected void InsertAttachment(IUrl src, string sheet, IUrl attachment)
		{
			if (!mAttachments.ContainsKey(src))
			{
				mAttachments[src] = new Dictionary<string, UrlList>();
			}
			if (!mAttachments[src].ContainsKey(sheet))
			{
				mAttachments[src][sheet] = new UrlList();
			}
			// Adding the same attachment twice for a sheet keeps a single entry.
			mAttachments[src][sheet].AddUnique(attachment.ToUrl());
		}

		/// <summary>
		/// Insert attachments for output topic
		/// </summary>
		public XPathNodeIterator GetAttachedItems()
		{
			// Elements are created in CurrentDoc, so Process must have loaded a chunk first. The
			// returned node set is empty when the sheet has no attachments.
			XmlElement pElement = CurrentDoc.CreateElement("p");
			Url src = new Url(CurrentInputPath);
			if (mAttachments.ContainsKey(src) && mAttachments[src].ContainsKey(mCommonFunctions.CurrentWorksheet))
			{
				// do snippetText, img
				foreach (Url attachment in mAttachments[src][mCommonFunctions.CurrentWorksheet])
				{
					// Attachments with a snippet extension become snippet-text elements in the
					// namespace; everything else becomes img. Each src is made relative to the
					// current topic's folder.
					XmlElement attachmentElement =
						attachment.HasExtensionIn(CatapultSnippetFile.ExtensionList) ?
							CurrentDoc.CreateElement("MadCap:snippetText", XmlDocumentWrapper.MadCapURI) : CurrentDoc.CreateElement("img");

					XmlAttribute srcAttribute = CurrentDoc.CreateAttribute("src");
					srcAttribute.Value = (attachment.ToRelative(CurrentTopicUrl.ToBaseUrl())).ToString();
					attachmentElement.Attributes.Append(srcAttribute);

					pElement.AppendChild(attachmentElement);
				}
			}

			return pElement.CreateNavigator().Select("node()");
		}

		/// <summary>
		/// Gets the table name declared in a table style file.
		/// </summary>
		/// <param name="ts"></param>
		/// <returns></returns>
		public string GetTableStyleName(IUrl ts)
		{
			// The file name is the default. The last selector matching mNameScraper overrides it.
			string result = ts.GetFileName();

			CatapultCssTableStyleFile inputFile = new CatapultCssTableStyleFile(base.TemporaryProject);
			inputFile.Load(ts);
			if (inputFile.Stylesheet != null)
			{
				foreach (var item in inputFile.Stylesheet.Items)
				{
					if (item is CssRulesetItem && !string.IsNullOrEmpty((item as CssRulesetItem).SelectorString))
					{
						string selector = (item as CssRulesetItem).SelectorString;
						if (mNameScraper.IsMatch(selector))
						{
							result = mNameScraper.Match(selector).Groups["tableName"].Value;
						}
					}
				}
			}

			return result;
		}

		/// <summary>
		/// ".TableStyle-Blue-Body1" yields "Blue-". The captured name keeps its trailing dash or
		/// dot.
		/// </summary>
		private static Regex mNameScraper = new Regex(@"\.TableStyle-(?<tableName>[a-zA-Z0-9`\-^\\() _]+?(\-|\.))Body.*");

		/// <summary>
		/// Calculates and returns the header row.
		/// </summary>
		/// <param name="ws"></param>
		/// <returns></returns>
		protected int CalculateHeaderRow(XmlDocument ws)
		{
			// Returns the first 1-based row that is not excluded and is visible or allowed while
			// hidden. When none qualifies, it returns -1.
			int headerRow = -1;
			for (int r = 1; r <= MaxRows; r++)
			{
				bool hiddenRow = false;
				int pos = CalculateRowPosition(ws, r);
				if (pos != -1)
				{
					XmlNamespaceManager nsmgr = new XmlNamespaceManager(ws.NameTable);
					nsmgr.AddNamespace("ss", "urn:schemas-microsoft-com:office:spreadsheet");
					// pos is 1-based, hence the - 1. Hidden means the row's ss:Hidden attribute
					// equals "1"; a row with no Row element counts as visible.
					XmlAttribute hiddenAttribute = ws.SelectNodes("ss:Table/ss:Row", nsmgr)[pos - 1].Attributes["ss:Hidden"];
					hiddenRow = hiddenAttribute != null && hiddenAttribute.Value == "1";
				}

				if (!ExcludeRow(mCommonFunctions.CurrentWorksheet, r))
				{
					if (!hiddenRow || mCommonFunctions.ImportHiddenRowsColumns)
					{
						headerRow = r;
						break;
					}
				}
			}
			return headerRow;
		}

		/// <summary>
		/// gets the adjusted position; the actual position after calculating for "skipped" rows without
		/// the ss:Index attribute.
		/// </summary>
		/// <param name="ws">Worksheet port</param>
		/// <param name="row">Source row</param>
		/// <param name="any">If true, we try to return the position if any rows of that value appear early.  If false it is stricter but may not work.</param>
		/// <returns></returns>
		protected int CalculateRowPosition(XmlDocument ws, int row, bool any = false)
		{
			int position = -1;

			XmlNamespaceManager nsmgr = new XmlNamespaceManager(ws.NameTable);
			nsmgr.AddNamespace("ss", "urn:schemas-microsoft-com:office:spreadsheet");

			// A row with an explicit ss:Index equal to the number is found directly. Its 1-based
			// position among all Row elements is returned.
			XmlNodeList rowList = ws.SelectNodes($"ss:Table/ss:Row[@ss:Index = '{row}']", nsmgr);
			XmlNodeList rows = ws.SelectNodes("ss:Table/ss:Row", nsmgr);

			if (rowList.Count > 0)
			{
				position = 0;
				foreach (XmlNode rl in rows)
				{
					position++;
					if (rowList[0].Equals(rl))
					{
						break;
					}
				}
			}
			else
			{
				// Otherwise row numbers are rebuilt: an unindexed Row adds one and an indexed Row
				// jumps to its index. For Rows with no index, index 4 and no index, the numbers
				// are 1, 4 and 5. Looking up row 2 gives -1 in strict mode and position 2 with
				// any.
				int estimate = 0;
				int actual = 0;
				foreach (XmlNode rl in rows)
				{
					actual++;

					if (rl.Attributes["ss:Index"] == null)
					{
						estimate++;
					}
					else
					{
						estimate = int.Parse(rl.Attributes["ss:Index"].Value);
					}

					if (estimate == row || any && estimate >= row)
					{
						position = actual;
						break;
					}
				}
			}
			return position;
		}

		/// <summary>
		/// Represents the number of visible rows only
		/// </summary>
		/// <returns></returns>
		public int DisplayIndex()
		{
			int rows = 0;
			// UniqueRows keys 0 to Count-1 stand for sheet rows 1 to Count. For example {0:true,
			// 1:false, 2:true} with nothing excluded has 2 visible rows and returns 1.
			for (int i = 0; i < mCommonFunctions.UniqueRows.Count; i++)
			{
				if (mCommonFunctions.UniqueRows[i] && !ExcludeRow(mCommonFunctions.CurrentWorksheet, i + 1))
				{
					rows++;
				}
			}
			return rows - 1;
		}
	}
}
