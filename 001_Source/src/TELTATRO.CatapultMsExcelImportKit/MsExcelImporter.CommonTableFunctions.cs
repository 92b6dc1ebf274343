using System;
using System.Collections.Generic;
using System.Linq;
using System.Xml;
using System.Xml.XPath;
using System.Text.RegularExpressions;
using System.Xml.Serialization;
using TELTATRO.XmlKit;
using TELTATRO.CoreKit;
using TELTATRO.CatapultProjectKit;
using TELTATRO.CommonInterfacesKit;
using System.Diagnostics;
using System.Drawing;

using TELTATRO.MsExcelKit;
using TELTATRO.CssKit;

namespace TELTATRO.CatapultMsExcelImportKit
{
	public partial class MsExcelImporter
	{
		/// <summary>
		/// Provides several common functions that make processing Excel Workbooks a lot easier.
		/// </summary>
		public class CommonTableFunctions
		{
			/// <summary>
			/// Somewhat important - keep track of cell counts in the dictionary.
			/// </summary>
			Stack<int> mCellTallyStack = new Stack<int>();

			/// <summary>
			/// Somewhat important - keep track of row counts in the dictionary.
			/// </summary>
			Stack<int> mRowTallyStack = new Stack<int>();

			/// <summary>
			/// Somewhat unimportant - keep track of column counts in the dictionary.
			/// </summary>
			Queue<bool> mColumnTallyStack = new Queue<bool>();

			/// <summary>
			/// Retains the current unique rows.
			/// </summary>
			Dictionary<int, bool> mUniqueRows = new Dictionary<int, bool>();

			/// <summary>
			/// Represents the current xml doc
			/// </summary>
			public XmlDocument CurrentDoc { get; set; }

			/// <summary>
			/// Indicates whether the first row is repeated as header in every chunk.
			/// </summary>
			public bool PersistFirstRowAsHeader { get; set; }

			public bool ImportHiddenRowsColumns { get; set; }

			/// <summary>
			/// Retains the current title of the topic (the workbook name if there's one topic or the worksheet name if there are multiple topics.
			/// </summary>
			public string CurrentTopicTitle { get; set; } = string.Empty;

			/// <summary>
			/// Allows a worksheet to use the base formatting defined by its originating
			/// workbook file.
			/// </summary>
			public bool PreserveSourceStyles { get; set; }

			/// <summary>
			/// When set, PushRow stops accepting rows once LimitRowsCount visible rows lie in the
			/// pushed range, and Format shifts row numbers for repeated headers.
			/// </summary>
			public bool LimitRows { get; set; }

			/// <summary>
			/// Must be positive when LimitRows and PersistFirstRowAsHeader are both set: Format
			/// takes the row modulo this count, and zero makes it return the value unformatted.
			/// </summary>
			public int LimitRowsCount { get; set; }

			/// <summary>
			/// Returns a list of unique rows index numbers to allow merging cells and bailing out of the export
			/// when all the rows have been taken from a worksheet.
			/// </summary>
			public Dictionary<int, bool> UniqueRows
			{
				get
				{
					// Keys are row indexes; the value is the visibility given on the first push
					// and is not changed by later pushes of the same index.
					return mUniqueRows;
				}
			}

			/// <summary>
			/// Returns the row tally...as we add rows we can get this one
			/// </summary>
			public Stack<int> RowTallyStack
			{
				get
				{
					return mRowTallyStack;
				}
			}

			/// <summary>
			/// gets the generated cell count
			/// </summary>
			public int GeneratedCellCount
			{
				get
				{
					// Each PushCell adds one entry, so this is the number of cells since the last
					// PopCells.
					return mCellTallyStack.Count;
				}
			}

			/// <summary>
			/// gets current the generated row count
			/// </summary>
			public int GeneratedRowCount
			{
				get
				{
					return mRowTallyStack.Count;
				}
			}

			/// <summary>
			/// gets the current generate column count
			/// </summary>
			public int GeneratedColumnCount
			{
				get
				{
					return mColumnTallyStack.Count;
				}
			}

			/// <summary>
			/// Keeps track - because we want all content for several topics to use the same styles
			/// we need to keep track of whether we are generating tables or just tehrefore spans.
			/// </summary>
			public bool ImportTableStyles { get; set; }

			/// <summary>
			/// The current worksheet name
			/// </summary>
			public string CurrentWorksheet { get; set; }

			/// <summary>
			/// The current workbook name
			/// </summary>
			public string CurrentWorkbook { get; set; }

			/// <summary>
			/// The current table style for the current worksheet
			/// </summary>
			public string CurrentTableStyle { get; set; }

			/// <summary>
			/// Indicates whether there is a table style.
			/// </summary>
			public bool HasTableStyle { get; set; }

			/// <summary>
			/// The snippet directory
			/// </summary>
			public string SnippetDirectory { get; set; }

			/// <summary>
			/// The current table name - this comes from the loaded stylesheet
			/// </summary>
			public string CurrentTableName { get; set; } = string.Empty;

			/// <summary>
			/// The anticipated TOC - we can use this in anchor tags to render the values we expect
			/// </summary>
			public Dictionary<string, Dictionary<string, IUrl>> AnticipatedTocUrls { get; } = new Dictionary<string, Dictionary<string, IUrl>>();

			/// <summary>
			/// Determines whether to keep the source links
			/// </summary>
			public bool KeepSourceLinks { get; set; }

			/// <summary>
			/// The number formats of the cells, by worksheet, row and column.
			/// </summary>
			public Dictionary<string, Dictionary<int, Dictionary<int, string>>> Formats { get; set; }


			/// <summary>
			/// CreateFolder nodes for the XmlDocument this source document will generate.
			/// </summary>
			/// <param name="count">number of nodes.</param>
			/// <returns></returns>
			public XPathNodeIterator Nodes(int count)
			{
				// Builds a throwaway paragraph of count empty spans so an XSLT for-each can loop
				// count times; zero or a negative count yields an empty node set.
				XmlElement enumeration = CurrentDoc.CreateElement("p");

				for (int i = 0; i < count; i++)
				{
					enumeration.AppendChild(CurrentDoc.CreateElement("span"));
				}

				return enumeration.CreateNavigator().Select("child::span");
			}


			/// <summary>
			/// Safely returns a sanified path string.
			/// </summary>
			/// <param name="path">file system path or url</param>
			/// <returns>new cleaned path/url</returns>
			public string Sanify(string path)
			{
				// Each listed character becomes an underscore, e.g. "Q1?#Plan" gives "Q1__Plan".
				// The path must not be null. Import stores worksheet names through this and
				// TocLink looks them up through it, so both sides must keep the same replacement.
				string patterns = "?*\"<>|%#^$&@";
				string output = path;
				foreach (char c in patterns)
				{
					output = output.Replace(c, '_');
				}
				return output;
			}

			/// <summary>
			/// Pushes a chunked worksheet into the stack - this identifies that we've generated
			/// 1 more chunked output worksheet.  Due to the number of rows we may have a lot
			/// of chunked output worksheets for one workbook.
			/// </summary>
			/// <param name="ws">Worksheet</param>
			public void PushWorksheet(IUrl ws)
			{
				// A FIFO queue despite the name; PopWorksheets returns entries in push order.
				mWorksheetStack.Enqueue(ws as Url);
			}

			/// <summary>
			/// Generates a snippet title for use outside of the main topic listing page
			/// </summary>
			/// <param name="listUrl">topic list url</param>
			/// <param name="snipRelPath">snippet relative path</param>
			/// <returns></returns>
			public string GetSnippetTitle(string listUrl, string snipRelPath)
			{
				// snipRelPath is resolved against the folder holding listUrl.
				Url url = new Url(new Url(listUrl).ToBaseUrl().AddFile(snipRelPath).ToFileSystemPath());
				string result = url.GetFileName();
				XmlDocument doc = new XmlDocument();
				// No resolver, so external DTDs and entities are not fetched while loading.
				doc.XmlResolver = null;
				doc.Load(url.ToFileSystemPath());

				// The path has no namespace prefix, so it matches only un-namespaced html;
				// otherwise, or with no h1, the file name is the title.
				XmlNodeList nodes = doc.SelectNodes("/html/body/h1");
				if (nodes.Count > 0)
				{
					result = nodes.Item(0).InnerText;
				}
				return result;
			}

			/// <summary>
			/// Yields all worksheets collected chunks into the output XML document.
			/// This method creates a node set that represents all worksheet files
			/// that will be available to the import.
			/// </summary>
			/// <returns></returns>
			public XPathNodeIterator PopWorksheets()
			{
				// Drains the queue: a second call returns an empty node set until more worksheets
				// are pushed.
				XmlElement enumeration = CurrentDoc.CreateElement("p");

				XmlElement span = null;
				while (mWorksheetStack.Count > 0)
				{
					Url ws = mWorksheetStack.Dequeue();
					enumeration.AppendChild(span = CurrentDoc.CreateElement("span"));
					span.InnerText = ws.ToString();
				}

				return enumeration.CreateNavigator().Select("child::span/text()");
			}

			/// <summary>
			/// Pushes a column onto the stack.  This version is used to determine whether a header row is visible.
			/// </summary>
			/// <param name="hidden"></param>
			/// <returns></returns>
			public bool PushColumn(bool hidden)
			{
				mColumnTallyStack.Enqueue(hidden);
				// Always true so the call can serve as a test inside the stylesheet; the value
				// carries no information.
				return true;
			}


			/// <summary>
			/// Removes the column values from the stack
			/// </summary>
			/// <returns></returns>
			public bool PopColumns()
			{
				mColumnTallyStack.Clear();
				return true;
			}

			/// <summary>
			/// Gets a column from the hidden columns stack.
			/// </summary>
			/// <param name="index">Hidden index</param>
			/// <returns></returns>
			public bool HiddenColumn(int index)
			{
				try
				{
					// index is the zero-based position in push order; any index outside the pushed
					// columns reads as not hidden.
					return mColumnTallyStack.ToArray()[index];
				}
				catch (Exception)
				{
					return false;
				}
			}

			/// <summary>
			/// push a cell onto the queue
			/// </summary>
			/// <returns></returns>
			public bool PushCell()
			{
				// Only the count matters; the pushed value is never read.
				mCellTallyStack.Push(1);
				return true;
			}

			/// <summary>
			/// pops all the tallied cells.
			/// </summary>
			/// <returns></returns>
			public bool PopCells()
			{
				mCellTallyStack.Clear();
				return true;
			}

			/// <summary>
			/// see how many cells have been pushed
			/// </summary>
			/// <returns>cels pushed so far - used to generate</returns>
			public int PushedCells()
			{
				return mCellTallyStack.Count;
			}

			/// <summary>
			/// see how many rows have been pushed
			/// </summary>
			/// <returns>rows pushed so far</returns>
			public int PushedRows()
			{
				return mRowTallyStack.Count;
			}

			/// <summary>
			/// Returns the number of visible rows (That is, all pushed rows with their Visible property set to true)
			/// </summary>
			/// <returns></returns>
			public int VisiblePushedRows()
			{
				// Counts distinct rows marked visible, so a header row pushed again per chunk
				// counts once.
				return mUniqueRows.Where(item => item.Value).Count();
			}

			/// <summary>
			/// Push a row into the system - that way we know the total
			/// amount of rows generated (preview row is pushed into a stack
			/// here).
			/// </summary>
			/// <returns>true if the row should be incremented as a new row, false otherwise</returns>
			public bool PushRow(int index)
			{
				// Rows pushed through this overload are recorded as visible.
				return this.PushRow(index, true);
			}

			/// <summary>
			/// Push a row into the system - that way we know the total
			/// amount of rows generated (preview row is pushed into a stack
			/// here).
			/// </summary>
			/// <returns>true if the row should be incremented as a new row, false otherwise</returns>
			public bool PushRow(int index, bool visible)
			{
				int visibleRows = 0;
				try
				{
					// Counts visible rows across the whole index range from lowest to highest
					// pushed. An index in that range that was never recorded throws on lookup; the
					// catch keeps the count reached so far, so counting stops at the first gap.
					if (mRowTallyStack.Count > 0)
					{
						for (int i = mRowTallyStack.Min(); i <= (mRowTallyStack.Max()); i++)
						{
							if (mUniqueRows[i])
							{
								visibleRows++;
							}
						}
					}
				}
				catch (Exception)
				{

				}

				// Row 0 may be pushed again when the first row is repeated as a header in every
				// chunk; any other index is accepted only once.
				if ((index == 0 && PersistFirstRowAsHeader) || !mUniqueRows.ContainsKey(index))
				{
					// Accepts while fewer than LimitRowsCount visible rows are counted, e.g. with
					// a limit of 3 and rows 0 to 2 visible, row 3 is rejected.
					if (!LimitRows || LimitRowsCount > visibleRows)
					{
						mRowTallyStack.Push(index);
						// A repeated header push keeps the visibility recorded the first time.
						if (!mUniqueRows.ContainsKey(index))
						{
							mUniqueRows[index] = visible;
						}

						Trace.WriteLine(string.Format("Pushing row {0}.", index));
						return true;
					}
				}
				Trace.WriteLine(string.Format("Rejecting row {0}.", index));
				return false;
			}

			public bool SkipRow()
			{
				// While the header is persisted and rows are recorded but none are on the tally,
				// the header is not skipped and RowsToSkip is left untouched.
				if (mUniqueRows.Count > 0 && PushedRows() == 0 && PersistFirstRowAsHeader)
				{
					return false;
				}
				// Post-decrement: with RowsToSkip at 2, calls return true, true, then false, and
				// the property keeps falling below zero.
				return 0 < RowsToSkip--;
			}

			public int NextRow()
			{
				if (UniqueRows.Count > 0)
				{
					// One past the highest recorded index, e.g. keys 0, 4 and 2 give 5; 0 when
					// nothing is recorded.
					return UniqueRows.Keys.OrderBy(item => item).Last() + 1;
				}
				else
				{
					return 0;
				}
			}

			/// <summary>
			/// Gets how many rows to skip to commence the current set of row exports.
			/// </summary>
			public int RowsToSkip { get; set; }

			/// <summary>
			/// generates a valid inline css style for use on a cell or row object (designed for short style names)
			/// </summary>
			/// <param name="styleID">styleid (table + worksheet + row + col + type)</param>
			/// <returns></returns>
			public string Style(string styleID)
			{
				return Style(styleID, string.Empty);
			}

			/// <summary>
			/// generates a valid inline css style for use on a cell or row object (designed for short style names)
			/// </summary>
			/// <param name="styleID">styleid (table + worksheet + row + col + type)</param>
			/// <param name="name">table name for tracking</param>
			/// <returns></returns>
			public string Style(string styleID, string name)
			{
				// Returns styleID unchanged when given, otherwise name; no CSS is built here.
				if (!string.IsNullOrEmpty(styleID))
				{
					return styleID;
				}
				else
				{
					return name;
				}
			}

			/// <summary>
			/// Represents the xml styling data that we use in the import to map
			/// the inline styles.
			/// </summary>
			Dictionary<string, Dictionary<string, Dictionary<string, string>>> mStyleInfo = new Dictionary<string, Dictionary<string, Dictionary<string, string>>>();

			/// <summary>
			/// Registers a style attribute for a selector of the current workbook.
			/// </summary>
			/// <param name="sel"></param>
			/// <param name="att"></param>
			/// <param name="val"></param>
			public string RegisterStyleAttribute(string sel, string att, string val)
			{
				// CurrentWorkbook must be set, since a null key throws. Styles are kept per
				// workbook, then per selector.
				if (!mStyleInfo.ContainsKey(CurrentWorkbook))
				{
					mStyleInfo[CurrentWorkbook] = new Dictionary<string, Dictionary<string, string>>();
				}

				if (!mStyleInfo[CurrentWorkbook].ContainsKey(sel))
				{
					mStyleInfo[CurrentWorkbook][sel] = new Dictionary<string, string>();
				}

				// A later value for the same attribute replaces the earlier one. The return is the
				// declaration text, e.g. ("color", "red") gives "color : red;".
				mStyleInfo[CurrentWorkbook][sel][att] = val;
				return $"{att} : {val};";
			}

			/// <summary>
			/// Clears the style of a selector.
			/// </summary>
			public bool InitStyle(string sel)
			{
				if (!mStyleInfo.ContainsKey(CurrentWorkbook))
				{
					mStyleInfo[CurrentWorkbook] = new Dictionary<string, Dictionary<string, string>>();
				}
				// Replaces the selector's attributes with an empty set, dropping anything
				// registered before.
				mStyleInfo[CurrentWorkbook][sel] = new Dictionary<string, string>();

				return true;
			}

			public string InlineStyleAttribute(string sel)
			{
				string result = string.Empty;
				// The selector must have been registered or initialised for the current workbook,
				// else the lookup throws. A semicolon is added only where a value lacks one, e.g.
				// color=red and width=5px; give "color : red; width : 5px;".
				foreach (var kv in mStyleInfo[CurrentWorkbook][sel])
				{
					string terminator = kv.Value.EndsWith(";") ? string.Empty : ";";
					result = string.IsNullOrEmpty(result) ? $"{kv.Key} : {kv.Value}{terminator}" : $"{result} {kv.Key} : {kv.Value}{terminator}";
				}

				return result;
			}

			/// <summary>
			/// Formats a cell value with the number format of the cell.
			/// </summary>
			/// <param name="type"></param>
			/// <param name="sheet"></param>
			/// <param name="row"></param>
			/// <param name="col"></param>
			/// <param name="value"></param>
			/// <returns></returns>
			public string Format(string type, string sheet, int row, int col, string value)
			{
				string result = value;

				try
				{
					string format = string.Empty;
					// With repeated headers each chunk holds one extra header row, so the output
					// row is mapped back to the source row. With LimitRowsCount 10: rows 1 to 10
					// map to themselves, row 11 and row 21 use the formats of row 1, row 15 uses
					// row 14, row 25 uses row 23.
					if (LimitRows && PersistFirstRowAsHeader)
					{
						if (row % LimitRowsCount == 1)
						{
							format = Formats[sheet][(row % LimitRowsCount)][col];
						}
						else
						{
							format = Formats[sheet][(row - (row - 1) / LimitRowsCount)][col];
						}
					}
					else
					{
						format = Formats[sheet][row][col];
					}

					Func<string, string> clean = f =>
					{
						int i = 0;

						// ExcelMutableMatches and ExcelMutations are paired by position. This pass
						// runs before the junk pass, which would otherwise strip a leading [h]
						// instead of turning it into h.
						foreach (Regex r in ExcelMutableMatches)
						{
							foreach (Match m in r.Matches(f))
							{
								f = f.Replace(m.Value, ExcelMutations[i]);
							}
							i++;
						}

						// Look for localized or excel containing junk
						foreach (Match m in ExcelJunkMatches.Matches(f))
						{
							f = f.Replace(m.Value, string.Empty);
						}

						// Look for uncapitable time items
						foreach (string p in new[] { "mmmmm", "mmmm", "mmm", "mm/", "mm-", "m/", "m-" })
						{
							if (f.IndexOf(p) > -1)
							{
								f = f.Replace(p, p.ToUpper());
							}
						}

						// A lone opening bracket left after the junk pass would otherwise be
						// printed literally.
						if (f.Contains("(") && !f.Contains(")"))
						{
							f = f.Replace("(", string.Empty);
						}

						// Without an AM/PM designator (tt) hours are 24-hour, which .NET writes as
						// H. Because && binds tighter than ||, both halves require the absence of
						// "tt".
						if (f.Contains(" h:") && !f.Contains("tt") || f.StartsWith("h:") && !f.Contains("tt"))
						{
							f = f.Replace("h:", "H:");
						}

						return f;
					};

					/*  Clean format */
					format = clean(format);

					// An empty or "General" format leaves the value untouched.
					if (!string.IsNullOrEmpty(format) && format != "General")
					{
						if (type == "DateTime")
						{
							// Dates parse with the current culture; the number branches parse with
							// the invariant culture, so "1.5" is read with a dot as decimal
							// separator.
							result = string.Format(new CustomDateFormatter(), "{0:" + $"{format}" + "}", DateTime.Parse(value));
						}
						else if (type == "Number" && FractionFormatter.IsFraction(format))
						{
							result = string.Format(new FractionFormatter(), "{0:" + $"{format}" + "}", double.Parse(value, System.Globalization.CultureInfo.InvariantCulture));
						}
						else if (type == "Number")
						{
							string[] parts = format.Split(new[] { ";" }, StringSplitOptions.RemoveEmptyEntries);
							if (parts.Length > 1)
							{
								format = parts[1];
							}

							format = clean(format);
							result = double.Parse(value, System.Globalization.CultureInfo.InvariantCulture).ToString(format, System.Globalization.CultureInfo.InvariantCulture);
						}
						else
						{
							result = double.Parse(value, System.Globalization.CultureInfo.InvariantCulture).ToString(format, System.Globalization.CultureInfo.InvariantCulture);
						}
					}
				}
				catch (Exception ex)
				{
					// Any failure, such as a missing format entry or an unparsable value, is
					// logged and the raw value is returned.
					Trace.WriteLine(string.Format("{0} : {1}", ex.GetType().Name, ex.Message));
				}

				return result;
			}

			/// <summary>
			/// Gets the column letters of a zero based column index.
			/// </summary>
			/// <param name="col"></param>
			/// <returns></returns>
			protected string Column(int col)
			{
				// Zero-based and two letters at most: 0 gives "A", 25 "Z", 26 "AA", 701 "ZZ";
				// higher indexes do not give valid column letters.
				int firstChar = col / 26;
				int secondChar = col % 26;

				char firstLetter = (char)('A' + firstChar - 1);
				char secondLetter = (char)('A' + secondChar);

				if (firstChar > 0)
				{
					return string.Format("{0}{1}", firstLetter, secondLetter);
				}
				return string.Format("{0}", secondLetter);
			}

			/// <summary>
			/// formats a cell reference
			/// </summary>
			public string Reference(int col, int row)
			{
				// col is one-based here, e.g. Reference(28, 3) gives "AB3".
				return string.Format("{0}{1}", Column(col - 1), row);
			}

			/// <summary>
			/// Gets the link to the anticipated output of a worksheet.
			/// </summary>
			/// <param name="name"></param>
			/// <returns></returns>
			public string TocLink(string name)
			{
				// The name goes through Sanify to match the keys stored during Import; an unknown
				// workbook or worksheet throws. The leading slash pairs with URLs stored relative
				// to the project base.
				return $"/{AnticipatedTocUrls[CurrentWorkbook][this.Sanify(name)].ToString()}";
			}

			/// <summary>
			/// Returns whether there is a current style available on this run through OutputXml
			/// </summary>
			/// <returns></returns>
			public bool HasInlineStyle()
			{
				return !string.IsNullOrEmpty(StyleInfo);
			}

			/// <summary>
			/// Contains the current inline style for the Transform
			/// </summary>
			public string StyleInfo { get; set; } = string.Empty;

			/// <summary>
			/// Provides inline style information storage - used as such:
			///     1 ...values are pushed onto this during many OutputXml functions.
			///     2 ...complete values are pulled into the string and filled into the buffer
			///         when <xsl:attribute /> elements are completed (there's one "wrap up"
			///         for each OutputXml).
			/// </summary>
			/// <param name="key">style key</param>
			/// <param name="val">style value</param>
			/// <returns></returns>
			public bool PushInlineStyle(string key, string val)
			{
				// Declarations are joined with "; " and carry no trailing semicolon, e.g. "color:
				// red; width: 5px".
				StyleInfo = StyleInfo.Length > 0 ? $"{StyleInfo}; {key}: {val}" : $"{key}: {val}";
				return true;
			}

			/// <summary>
			/// Completes a value and removes it from the stack.
			/// </summary>
			/// <returns></returns>
			public string PopInlineStyle()
			{
				// Resets the buffer, so HasInlineStyle is false until the next push.
				string style = StyleInfo;
				StyleInfo = string.Empty;
				return style;
			}

			List<Rectangle> mMergedRegions = new List<Rectangle>();

			/// <summary>
			/// This method reserves mappings so we can take shortcuts for colspan and rowspan items.
			/// </summary>
			/// <param name="row">current row location</param>
			/// <param name="col">current column location</param>
			/// <param name="rowspan">current rows to span</param>
			/// <param name="colspan">current cols to span</param>
			/// <returns></returns>
			public bool PushMerge(int row, int col, int rowspan, int colspan)
			{
				// The Rectangle holds row as X and col as Y, rowspan as width and colspan as
				// height. Rectangle.Contains includes the anchor cell, so once pushed SkipCell is
				// true for the anchor as well; a zero span covers no cell.
				mMergedRegions.Add(new Rectangle(row, col, rowspan, colspan));
				return true;
			}

			/// <summary>
			/// This method determines whether the
			/// cell we're rendering is a merged cell,
			/// and if so, it won't create the cell in
			/// question and allow rowspan/colspan
			/// generation to continue.
			/// </summary>
			/// <param name="row">current row location</param>
			/// <param name="col">current column location</param>
			/// <returns></returns>
			public bool SkipCell(int row, int col)
			{
				return mMergedRegions.Where(item => item.Contains(row, col)).Count() > 0;
			}

			/// <summary>
			/// Gets the number of unique rows.
			/// </summary>
			/// <returns></returns>
			public int UniqueRow()
			{
				return UniqueRows.Count;
			}

			/// <summary>
			/// Removes the last characters of a string.
			/// </summary>
			/// <param name="input"></param>
			/// <param name="count"></param>
			/// <returns></returns>
			public string StripLast(string input, int count)
			{
				if (!string.IsNullOrEmpty(input))
				{
					// count must not exceed the length, or Substring throws; null or empty input
					// gives an empty string. E.g. StripLast("a; ", 2) gives "a".
					return input.Substring(0, input.Length - count);
				}
				else
				{
					return string.Empty;
				}
			}

			/// <summary>
			/// Regex replacements for xsl:format-number
			/// </summary>
			static Regex ExcelJunkMatches { get; } = new Regex("(^\\[[a-zA-Z]*?\\]|^\\[\\$\\-[0-9]*?\\]|^\\[\\$\\-F[0-9]*?\\]|\\[\\<\\=[0-9]*?\\]|_\\)|_\\ |_\\(|\\)$|;.*$|\\* |\\|^@$|\\\\\"|\\\\)");
			/// <summary>
			/// Paired by position with ExcelMutations.
			/// </summary>
			static Regex[] ExcelMutableMatches { get; } = { new Regex("AM\\/PM"), new Regex("^@$"), new Regex("\\[h\\]") };
			static String[] ExcelMutations { get; } = { "tt", "D", "h" };

			/// <summary>
			/// Worksheets generated for the current workbook.
			/// </summary>
			Queue<Url> mWorksheetStack = new Queue<Url>();

		}
	}
}
