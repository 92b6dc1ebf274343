/*
 * Wraps Aspose.Cells to open, convert and save spreadsheets, and to pull translatable text out of
 * a workbook and later put it back. FindFormattedRuns visits sheet names, header and footer
 * sections, cells in a chosen order, cell comments, chart titles and text shapes. On extraction
 * each text becomes a result built by the CreateUnit callback, and the workbook text is replaced
 * by the ReplaceString output for that result's number; on restore each placeholder goes through
 * ReplaceString again and is written back. The open workbook, its URL and the filter settings are
 * shared fields, so OpenWorkbook or ImportCSV must come before the extraction, condensing and
 * saving calls. The other overrides load their own workbook from a URL, and the nested Aspose*
 * classes turn table styles and borders into TableData, TableStyleItemData and BordersData.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Drawing.Imaging;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Threading;
using System.Web;
using System.Text;
using System.Text.RegularExpressions;
using TELTATRO.AppKit;
using TELTATRO.CoreKit;
using TELTATRO.TextUtilitiesKit;
using TELTATRO.XmlKit;
using Font = System.Drawing.Font;
using Aspose.Cells;
using Aspose.Cells.Drawing;
using Aspose.Cells.Rendering;
using Aspose.Cells.Charts;

namespace TELTATRO.MsExcelKit
{
    public partial class MsExcelWrapper : MsExcelInteropWrapper
    {
        /// <summary>
        /// Builds a TablesData list with one entry per table style in the workbook. Each entry is
        /// read through AsposeTableData.Create and tagged with the name of a sheet whose table uses
        /// that style.
        /// </summary>
        protected class AsposeTablesData : TablesData
        {
            protected AsposeTablesData()
            {
            }

            public static TablesData Create(Aspose.Cells.Workbook wb)
            {
                // Starts empty; a workbook with no table styles returns this empty list.
                var td = new AsposeTablesData();
                foreach (Aspose.Cells.Tables.TableStyle ts in wb.Worksheets.TableStyles)
                {
                    var atd = (AsposeTableData.Create(ts));
                    // Every table on every sheet is compared and the search does not stop at a
                    // match, so when several sheets use one style the last in workbook order wins.
                    // An unused style keeps the empty owner name.
                    var ownerSheet = string.Empty;
                    foreach (Worksheet sheet in wb.Worksheets)
                    {
                        foreach (Aspose.Cells.Tables.ListObject listObject in sheet.ListObjects)
                        {
                            if (listObject.TableStyleName.Equals(ts.Name))
                            {
                                ownerSheet = sheet.Name;
                            }
                        }
                    }
                    atd.OwnerSheet = ownerSheet;
                    td.Add(atd);
                }
                return td;
            }
        }

        /// <summary>
        /// Turns one Aspose table style into a TableData holding its name and per-element style
        /// items.
        /// </summary>
        protected class AsposeTableData : TableData
        {
            protected AsposeTableData()
            {
            }

            public static TableData Create(Aspose.Cells.Tables.TableStyle ts)
            {
                TableData td = new AsposeTableData();
                // A null style yields a bare TableData with neither StyleData nor Name assigned.
                if (ts != null)
                {
                    var astsd = new AsposeTableStyleData();
                    // Seven element kinds are copied. Each is mapped to TableStyleItemType, which
                    // is the key in the style data.
                    foreach (Aspose.Cells.Tables.TableStyleElementType tset in new[] { 
                        Aspose.Cells.Tables.TableStyleElementType.WholeTable,
                        Aspose.Cells.Tables.TableStyleElementType.HeaderRow,
                        Aspose.Cells.Tables.TableStyleElementType.TotalRow,
                        Aspose.Cells.Tables.TableStyleElementType.FirstRowStripe,
                        Aspose.Cells.Tables.TableStyleElementType.SecondRowStripe,
                        Aspose.Cells.Tables.TableStyleElementType.FirstColumnStripe,
                        Aspose.Cells.Tables.TableStyleElementType.SecondColumnStripe })
                    {
                        TableStyleItemType tsit = tset.ToExcelTableStyleItemType();
                        // Elements the style does not define get the default item, so when ts is
                        // not null all seven keys are filled. Type is set afterwards in both
                        // branches because neither Create nor Default assigns it.
                        if (ts.TableStyleElements[tset] != null)
                        {
                            astsd[tsit] = AsposeTableStyleItemData.Create(ts.TableStyleElements[tset]);
                            astsd[tsit].Type = tsit;
                        }
                        else
                        {
                            astsd[tsit] = AsposeTableStyleItemData.Default;
                            astsd[tsit].Type = tsit;
                        }
                    }
                    td.StyleData = astsd;
                    td.Name = ts.Name;
                }
                return td;
            }
        }

        /// <summary>
        /// Concrete TableStyleData that AsposeTableData.Create fills one element type at a time.
        /// </summary>
        protected class AsposeTableStyleData : TableStyleData
        {
            public AsposeTableStyleData()
                : base()
            {
            }
        }

        /// <summary>
        /// Converts the formatting of one table style element (fill, pattern, borders, font) into
        /// this kit's TableStyleItemData.
        /// </summary>
        protected class AsposeTableStyleItemData : TableStyleItemData
        {
            protected AsposeTableStyleItemData()
            {
            }

            public static TableStyleItemData Create(Aspose.Cells.Tables.TableStyleElement tset)
            {
                // Starts from Regular, and each Aspose font flag that is set is OR-ed in below.
                FontStyle fs = FontStyle.Regular;
                Style s = tset.GetElementStyle();
                Color c = s.BackgroundColor;
                var tsid = new AsposeTableStyleItemData();
                // A background whose alpha equals that of Color.Transparent (zero) is stored as
                // white. PatternColor below keeps the raw color, transparent or not.
                tsid.Color = c.A == Color.Transparent.A ? Color.White : c;
                // The Aspose pattern value is cast by number into this kit's PatternType.
                tsid.Pattern = (PatternType)s.Pattern;
                tsid.PatternColor = c;
                tsid.Borders = AsposeBordersData.Create(s.Borders);
                var fc = new System.Drawing.FontConverter();
                if (s.Font.IsItalic)
                {
                    fs |= FontStyle.Italic;
                }
                if (s.Font.IsBold)
                {
                    fs |= FontStyle.Bold;
                }
                if (s.Font.IsStrikeout)
                {
                    fs |= FontStyle.Strikeout;
                }
                if (s.Font.Underline != Aspose.Cells.FontUnderlineType.None)
                {
                    fs |= FontStyle.Underline;
                }   
                // Builds the font by parsing a culture-invariant "name, size pt" string with
                // FontConverter, so a size of 10.5 always gives "10.5pt" with a dot, whatever the
                // thread culture.
                tsid.Font = (Font)(fc.ConvertFromInvariantString(string.Format(System.Globalization.CultureInfo.InvariantCulture, "{0}, {1:F1}pt", s.Font.Name, s.Font.Size)));
                tsid.FontColor = s.Font.Color;
                tsid.FontStyle = fs;
                tsid.FontSuperscript = s.Font.IsSuperscript;
                tsid.FontSubscript = s.Font.IsSubscript;
                return tsid;
            }

            /// <summary>
            /// Fallback item for table elements a style leaves undefined. A new one is built on
            /// each read.
            /// </summary>
            public static TableStyleItemData Default
            {
                get
                {
                    // The license is applied before a Workbook is created, as in the other places
                    // here that load one.
                    Aspose.Cells.License license = new Aspose.Cells.License();
                    using (Stream licenseStream = GetLicense())
                    {
                        license.SetLicense(licenseStream);
                    }
                    Workbook defWb = new Workbook();
                    var fc = new System.Drawing.FontConverter();
                    FontStyle fs = FontStyle.Regular;
                    // Only the font name, size and style flags come from the fresh workbook's
                    // default style.
                    Aspose.Cells.Font f = defWb.DefaultStyle.Font;
                    if (f.IsItalic)
                    {
                        fs |= FontStyle.Italic;
                    }
                    if (f.IsBold)
                    {
                        fs |= FontStyle.Bold;
                    }
                    if (f.IsStrikeout)
                    {
                        fs |= FontStyle.Strikeout;
                    }
                    if (f.Underline != Aspose.Cells.FontUnderlineType.None)
                    {
                        fs |= FontStyle.Underline;
                    }
                    // Every other value is fixed: white fill, no pattern, black text, no sub- or
                    // superscript, and default borders.
                    return new AsposeTableStyleItemData()
                    {
                        Color = Color.White,
                        Pattern = PatternType.PatternNone,
                        PatternColor = Color.White,
                        Borders = AsposeBordersData.Default,
                        Font = (Font)fc.ConvertFromInvariantString(string.Format(System.Globalization.CultureInfo.InvariantCulture, "{0}, {1:F1}pt", f.Name, f.Size)),
                        FontColor = Color.Black,
                        FontSubscript = false,
                        FontSuperscript = false
                    };
                }
            }
        }

        /// <summary>
        /// Converts an Aspose border collection into the kit's BordersData keyed by BorderType.
        /// </summary>
        public class AsposeBordersData : BordersData
        {
            protected AsposeBordersData()
            {
            }

            public static BordersData Create(BorderCollection bc)
            {
                var bd = new AsposeBordersData();
                // Six kit border kinds are copied; ToAsposeBorderType maps each to the matching
                // index in the Aspose collection.
                foreach (BorderType bt in new[] { 
                    BorderType.Left,
                    BorderType.Right,
                    BorderType.Top,
                    BorderType.Bottom,
                    BorderType.InsideVertical,
                    BorderType.InsideHorizontal })
                {
                    bd[bt] = AsposeBorderData.Create(bc[bt.ToAsposeBorderType()]);
                }
                return bd;
            }

            /// <summary>
            /// Uses the same six keys as Create, each set to AsposeBorderData.Default.
            /// </summary>
            public static BordersData Default
            {
                get
                {
                    BordersData bd = new AsposeBordersData();
                    foreach (BorderType bt in new[] { 
                        BorderType.Top,
                        BorderType.Bottom,
                        BorderType.Left,
                        BorderType.Right,
                        BorderType.InsideVertical,
                        BorderType.InsideHorizontal })
                    {
                        bd[bt] = AsposeBorderData.Default;
                    }
                    return bd;
                }
            }
        }

        /// <summary>
        /// Converts a single Aspose border into BorderData.
        /// </summary>
        public class AsposeBorderData : BorderData
        {
            protected AsposeBorderData()
            {
            }

            public static BorderData Create(Aspose.Cells.Border border)
            {
                // Only color and line style come from Aspose, with the line style cast by number.
                // Weight is always Medium, theme color transparent and tint zero, whatever the
                // source border holds.
                return new AsposeBorderData()
                {
                    Color = border.Color,
                    LineStyle = (LineStyle)border.LineStyle,
                    ThemeColor = Color.Transparent,
                    TintAndShade = 0,
                    BorderWeight = BorderWeight.Medium
                };
            }

            /// <summary>
            /// A hairline border with no line and a transparent color, used where a style defines
            /// no border.
            /// </summary>
            public static BorderData Default
            {
                get
                {
                    return new AsposeBorderData()
                    {
                        BorderWeight = BorderWeight.Hairline,
                        Color = Color.Transparent,
                        ThemeColor = Color.Transparent,
                        TintAndShade = 0,
                        LineStyle = LineStyle.None
                    };
                }
            }

        }

        /// <summary>
        /// Callback that turns extracted text into a result entry. Callers pass a kind of "cell",
        /// "header", "footer" or "comment" and the result count before the new entry is added.
        /// </summary>
        public delegate object CreateUnit(ITokenizedString ts, string type, int resultsCount);
        /// <param name="num">The number whose format is to be changed.</param>
        public delegate string ReplaceString(string num);

        /// <summary>
        /// Gets the workbook to work with. This variable will be only changed in this class.
        /// </summary>
        private Workbook mWorkBook;

        /// <summary>
        /// The current work book.
        /// </summary>
        public Workbook CurrentWorkBook
        {
            get { return mWorkBook; }
        }

        /// <summary>
        /// Gets the language for displaying the document.
        /// </summary>
        private System.Globalization.CultureInfo mDefaultLanguage;

        /// <summary>
        /// Target for the parameterless CloseAndSave. It is set by OpenWorkbook, ImportCSV and
        /// CloseAndSave(IUrl).
        /// </summary>
        private IUrl mFileUrl;

        /// <summary>
        /// Optional options, read by key and parsed with bool.Parse. When null, each check uses its
        /// built-in default. When not null, every key a path reads must be present or the indexer
        /// throws: includeSheetLabels, includeHiddenWorksheet, includeHeaderAndFooter, Direction,
        /// includeHiddenRowAndColumn, includeCellContainingFormula, includeComments, sourceColumn
        /// and targetColumn.
        /// </summary>
        private Dictionary<string, string> mFilterSettings;

		/// <summary>
		/// Stores the culture and applies it to the open workbook through SetLanguage.
		/// </summary>
		public System.Globalization.CultureInfo DefaultLanguage
		{
			get { return mDefaultLanguage; }
			set
			{
				mDefaultLanguage = value;
				try
				{
					// SetLanguage runs only while a workbook is open, and any exception from it is
					// swallowed, so assigning this property does not throw.
					if(mWorkBook != null) SetLanguage();
				}
				catch{}
			}
		}

        /// <summary>
        /// Gets a value indicating whether this <see cref="MsExcelWrapper"/> object is compatible.
        /// Returns a boolean flag indicating if Excel version installed is compatible with this wrapper.
        /// </summary>
        /// <value>This always returns true because Aspose.Cells does not have any mimimum version requirements.</value>
        public override bool IsMinimumVersionInstalled
        {
            get
            {
                // Reports compatibility without checking anything installed.
                return true;
            }
        }

        /// <summary>
        /// Initializes a new instance of the <see cref="MsExcelWrapper"/> class.
        /// </summary>
        public MsExcelWrapper() : this(null) 
        {
        }

        /// <summary>
        /// Initializes a new instance of the <see cref="MsExcelWrapper"/> class.
        /// </summary>
        /// <param name="filterSettings">The filter settings.</param>
        public MsExcelWrapper(Dictionary<string, string> filterSettings)
        {
            // The Aspose license is applied on every construction, from the embedded resource that
            // GetLicense opens.
            License license = new Aspose.Cells.License();
            using (Stream licenseStream = GetLicense())
            {
                license.SetLicense(licenseStream);
            }
            // A null dictionary means defaults: hidden worksheets and formula cells are skipped,
            // while sheet names, headers, footers, hidden rows and columns, and comments are
            // included, in top-down order.
            mFilterSettings = filterSettings;
        }

        /// <summary>
        /// Creates an instance with the given file <paramref name="url"/>. The file associated with the <paramref name="url"/> must end with the extensions: *.xlsx or *.csv.
        /// </summary>
        /// <param name="url">The file to be opened..</param>
        public void OpenWorkbook(IUrl url)
        {
            // Loads from the url's local path and remembers url, so CloseAndSave writes back to
            // the same file and format.
            string file = url.ToFileSystemPath();
            mWorkBook = new Workbook(file);
            mFileUrl = url;
        }

        public void ImportCSV(IUrl url)
        {
            // The text is read only to choose the separator; Aspose reads the file again when
            // importing.
            string content = FileSystem.Shared.ReadStringFromDisk(url);
            char sep = '\0';
            // A tab is chosen when the text has a tab and either no comma or a first tab before
            // its first comma. "a\tb,c" picks tab; "a,b\tc" keeps the default.
            if (content.Length > 0 && content.IndexOf('\t') > -1 && (content.IndexOf(',') < 0 || content.IndexOf('\t') < content.IndexOf(',')))
            {
                sep = '\t';
            }
            
            string file = url.ToFileSystemPath();
            // Replaces any workbook already open with a new one.
            mWorkBook = new Workbook();
            mWorkBook.Worksheets.Add();
            TxtLoadOptions opts = new TxtLoadOptions();
            if (sep != '\0')
            {
                opts.Separator = sep;
            }
            // Imports into Worksheets[0], starting at row 0 and column 0. Without a detected tab,
            // the separator is left at the TxtLoadOptions default.
            mWorkBook.Worksheets[0].Cells.ImportCSV(file, opts, 0, 0);
            mFileUrl = url;
        }

        /// <summary>
        /// Stacks the used range of every sheet into the first sheet, one below another, then
        /// deletes the other sheets. With no open workbook it does nothing.
        /// </summary>
        public void CondenseWorkbookToOneSheet()
        {
            if (CurrentWorkBook == null)
            {
                return;
            }
            int pos = 0;
            foreach (Worksheet ws in CurrentWorkBook.Worksheets)
            {
                var rang = ws.Cells.MaxDisplayRange;
                // A sheet without a display range is skipped and does not move the offset.
                if (rang == null)
                {
                    continue;
                }
                // Each block keeps its own first row and column, shifted down by pos. If sheet one
                // spans 5 rows, pos becomes 6, so sheet two's range starts 6 rows lower, leaving
                // one blank row between them. The first sheet is copied onto itself at pos 0.
                CurrentWorkBook.Worksheets[0].Cells.CreateRange(rang.FirstRow + pos, rang.FirstColumn, rang.RowCount, rang.ColumnCount).Copy(rang);
                pos += rang.RowCount + 1;
            }
            // Deleting index 1 until a single sheet is left keeps only the first sheet, which now
            // holds all the copies.
            while (CurrentWorkBook.Worksheets.Count > 1)
            {
                CurrentWorkBook.Worksheets.RemoveAt(1);
            }
        }

        /// <summary>
        /// Points the save at url before saving, so later saves also go there.
        /// </summary>
        public void CloseAndSave(IUrl url)
        {
            mFileUrl = url;
            this.CloseAndSave();
        }

        /// <summary>
        /// Closes the and save.
        /// </summary>
        public void CloseAndSave()
        {
            // With no workbook open nothing is written. mFileUrl must have been set, since it
            // supplies both the path and the format.
            if (mWorkBook != null)
            {
                mWorkBook.Save(mFileUrl.ToFileSystemPath(), GetSaveFormatFromFile(mFileUrl));
                // Dropping the workbook makes repeated calls harmless; a new OpenWorkbook or
                // ImportCSV is needed before further edits.
                mWorkBook = null;
            }
        }

        public SaveFormat GetSaveFormatFromFile(IUrl url)
        {
            // A trailing "skl" extension is stripped first, so "book.xlsx.skl" is saved as Xlsx.
            if (url.HasExtensionIn("skl"))
            {
                url = url.RemoveExtension();
            }
            // The match is case-sensitive, and anything unlisted, including "CSV" in capitals,
            // falls back to Xlsx.
            switch (url.Extension)
            {
                case "xlsx": return Aspose.Cells.SaveFormat.Xlsx;
                case "xls": return Aspose.Cells.SaveFormat.Excel97To2003;
                case "csv": return Aspose.Cells.SaveFormat.CSV;
                case "html": return Aspose.Cells.SaveFormat.Html;
                default: return Aspose.Cells.SaveFormat.Xlsx;
            }
        }

        public static string GetStringForCellDirection(CellDirection cd)
        {
            // FindFormattedRuns compares the Direction setting with exactly these strings, so a
            // setting picks a mode only when it equals the text returned here.
            switch (cd)
            {
                case CellDirection.TopDownLeftToRight: return S.Get(1, "Top Down and Left to Right");
                case CellDirection.LeftToRightTopDown: return S.Get(2, "Left to Right and Top Down");
                case CellDirection.ColumnChoice: return S.Get(3, "Choose 2 columns as Source and Target");
            }
            // Values not listed above get an empty string, which matches no direction.
            return string.Empty;
        }

        /// <summary>
        /// Finds the formatted runs.
        /// </summary>
        /// <param name="restore">Whether to resetore.</param>
        /// <param name="unitCreator">This is the method which creates a <see cref="TranslationUnit"/>.</param>
        /// <param name="replace">The function which does the replacing.</param>
        /// <returns>The work book.</returns>
        public IList<object> FindFormattedRuns(bool restore, CreateUnit unitCreator, ReplaceString replace)
        {
            // Results are filled in visit order, and each item's number doubles as its
            // placeholder, so extraction and restore must walk the workbook in the same order with
            // the same settings.
            IList<object> results = new List<object>();
            // On restore, sheet names are handled before all other text; on extraction they are
            // handled last, after every sheet's content.
            if (restore)
            {
                foreach (Worksheet ws in mWorkBook.Worksheets)
                {
                    if (mFilterSettings == null || (mFilterSettings != null && bool.Parse(mFilterSettings["includeSheetLabels"])))
                    {
                        LoadPageName(ws, ref results, restore, replace, unitCreator);
                    }
                }
            }
            foreach (Worksheet ws in mWorkBook.Worksheets)
            {
                // Hidden worksheets are processed only when settings exist and
                // includeHiddenWorksheet is true; with null settings they are skipped.
                if (ws.IsVisible || (mFilterSettings != null && bool.Parse(mFilterSettings["includeHiddenWorksheet"])))
                {
                    if (mFilterSettings == null || (mFilterSettings != null && bool.Parse(mFilterSettings["includeHeaderAndFooter"])))
                    {
                        LoadHeaders(ws, ref results, restore, replace, unitCreator);
                    }
                    // Null settings default to top-down order. A Direction value matching none of
                    // the three strings processes no cells, but charts, shapes, headers and
                    // footers still run.
                    string selectedDirection = mFilterSettings == null ? GetStringForCellDirection(CellDirection.TopDownLeftToRight) : mFilterSettings["Direction"];
                    if (selectedDirection == GetStringForCellDirection(CellDirection.LeftToRightTopDown))
                    {
                        LoadLeftToRightTopDown(ws, ref results, restore, replace, unitCreator);
                    }
                    else if (selectedDirection == GetStringForCellDirection(CellDirection.TopDownLeftToRight))
                    {
                        LoadTopDownLeftToRight(ws, ref results, restore, replace, unitCreator);
                    }
                    else if (selectedDirection == GetStringForCellDirection(CellDirection.ColumnChoice))
                    {
                        LoadSourceColumn(ws, ref results, restore, replace, unitCreator);
                    }
                    // Table column names are refreshed only on restore, after the cells have been
                    // rewritten.
                    if (ws.ListObjects != null && restore)
                    {
                        ws.ListObjects.UpdateColumnName();
                    }

                    // Per sheet, the order is headers, cells with their comments, chart titles,
                    // text shapes, then footers.
                    LoadCharts(ws, ref results, restore, replace, unitCreator);
                    LoadTextShapes(ws, ref results, restore, replace, unitCreator);
                    if (mFilterSettings == null || (mFilterSettings != null && bool.Parse(mFilterSettings["includeHeaderAndFooter"])))
                    {
                        LoadFooters(ws, ref results, restore, replace, unitCreator);
                    }
                }
            }

            // Sheet names come last on extraction, so their results take the highest numbers.
            if (!restore)
            {
                foreach (Worksheet ws in mWorkBook.Worksheets)
                {
                    if (mFilterSettings == null || (mFilterSettings != null && bool.Parse(mFilterSettings["includeSheetLabels"])))
                    {
                        LoadPageName(ws, ref results, restore, replace, unitCreator);
                    }
                }
            }
            return results;
        }

        /// <summary>
        /// Handles a worksheet name the same way as a cell's text, under the kind "cell".
        /// </summary>
        private void LoadPageName(Worksheet ws, ref IList<object> results, bool restore, ReplaceString replace, CreateUnit create)
        {
            if (!restore)
            {
                // The name is passed through ToXmlText before being parsed as tagged text.
                results.Add(create(TokenizedString.CreateFromTagged(ws.Name.ToXmlText()), "cell", results.Count));
            }
            // On extraction, the fifth result makes replace("5") the new name. On restore, the
            // current name is passed to replace. Both outputs are HTML-decoded before assignment.
            ws.Name = HttpUtility.HtmlDecode(replace(restore ? ws.Name : results.Count.ToString()));
        }

        /// <summary>
        /// Handles the three page header sections of a sheet; empty sections are left untouched and
        /// add no result.
        /// </summary>
        private void LoadHeaders(Worksheet ws, ref IList<object> results, bool restore, ReplaceString replace, CreateUnit create)
        {
            for(int pageHeaderIndex = 0; pageHeaderIndex < 3; pageHeaderIndex++)
            {
                var pageHeaderText = ws.PageSetup.GetHeader(pageHeaderIndex);
                if (!string.IsNullOrEmpty(pageHeaderText))
                {
                    if (!restore)
                    {
                        // Extraction wraps the header script in Header elements through
                        // ParseTaggedFromHeaderScript, then overwrites the section with the
                        // placeholder for the new result's number.
                        results.Add(create(TokenizedString.CreateFromTagged(ParseTaggedFromHeaderScript(pageHeaderText, true)), "header", results.Count));
                        ws.PageSetup.SetHeader(pageHeaderIndex, replace((results.Count).ToString()));
                    }
                    else
                    {
                        // On restore, replace receives the current section text and must return
                        // tagged Header elements, which are converted back into a header script.
                        ws.PageSetup.SetHeader(pageHeaderIndex, ParseHeaderScriptFromTagged(replace(pageHeaderText), true));
                    }
                }
            }
        }

        /// <summary>
        /// Same as LoadHeaders for the three footer sections, using Footer elements and the kind
        /// "footer".
        /// </summary>
        private void LoadFooters(Worksheet ws, ref IList<object> results, bool restore, ReplaceString replace, CreateUnit create)
        {
            for (int pageFooterIndex = 0; pageFooterIndex < 3; pageFooterIndex++)
            {
                var pageFooterText = ws.PageSetup.GetFooter(pageFooterIndex);
                if (!string.IsNullOrEmpty(pageFooterText))
                {
                    if (!restore)
                    {
                        results.Add(create(TokenizedString.CreateFromTagged(ParseTaggedFromHeaderScript(pageFooterText, false)), "footer", results.Count));
                        ws.PageSetup.SetFooter(pageFooterIndex, replace((results.Count).ToString()));
                    }
                    else
                    {
                        ws.PageSetup.SetFooter(pageFooterIndex, ParseHeaderScriptFromTagged(replace(pageFooterText), false));
                    }
                }
            }
        }

        /// <summary>
        /// Splits a header or footer script into runs of codes followed by text, and writes each
        /// run as an element with the codes in a Format attribute and the text as content.
        /// </summary>
        private string ParseTaggedFromHeaderScript(string script, bool isHeader)
        {
            string type = isHeader ? "Header" : "Footer";
            string result = string.Empty;
            //"Test page &P / &N &C&C <Header Format="">Header Swedish:  Centered</Header>&R<Footer Format="">Header English:  Right</Footer>"
            while (!string.IsNullOrEmpty(script))
            {
                string format = string.Empty;
                // Only a quoted font name, C, or K plus six characters are moved into Format. Any
                // other letter after & stays at the front of the text: "&LHi" becomes Format
                // "&amp;" with text "LHi", which restores to "&LHi".
                while (script.StartsWith("&"))
                {
                    format += "&";
                    script = script.Remove(0,1);
                    if (script.StartsWith("\""))
                    {
                        // A quoted font name is taken up to and including its closing quote.
                        format += script.Substring(0, script.IndexOf("\"", 1) + 1);
                        script = script.Remove(0, script.IndexOf("\"", 1) + 1);
                    }
                    else if (script.StartsWith("C"))
                    {
                        format += "C";
                        script = script.Remove(0, 1);
                    }
                    else if (script.StartsWith("K"))
                    {
                        // read past &KRRGGBB
                        format += script.Substring(0,7);
                        script = script.Remove(0, 7);
                    }
                }
                // The text runs up to the next & or to the end of the script.
                string unformat = (script.IndexOf("&") >= 0) ? script.Substring(0, script.IndexOf("&")) : script;
                // Format is escaped for the attribute; the text itself is inserted as is.
                result += string.Format(@"<{0} Format=""{1}"">{2}</{3}>", type, XlsToXmlAttribute(format), unformat, type);
                script = script.Remove(0, unformat.Length);
            }
            return result;
        }

        /// <summary>
        /// Rebuilds a script by joining each element's unescaped Format attribute with its text.
        /// Elements of the other type, and any text outside elements, are dropped.
        /// </summary>
        private string ParseHeaderScriptFromTagged(string tagged, bool isHeader)
        {
            //<Header Format="&l">...</Header><Header Format="&c">...</Header>
            StringBuilder result = new StringBuilder();
            string type = isHeader ? @"Header" : @"Footer";
            var regex = new Regex(string.Format(@"<{0} Format=""(.*?)"">(.*?)</{1}>", type, type));
            var match = regex.Match(tagged);
            while (match.Success)
            {
                var format = XmlAttributeToXls(match.Groups[1].Value);
                var unformat = match.Groups[2].Value;
                result.Append(format + unformat);
                // Restarting one character past the last match finds the next element, since each
                // match must begin with its own opening tag.
                match = regex.Match(tagged, match.Index + 1);
            }
            return result.ToString();
        }

        /// <summary>
        /// &amp; is escaped first, so the &amp; inside the later entities is not escaped again.
        /// </summary>
        private string XlsToXmlAttribute(string xlsString)
        {
            return xlsString.Replace("&", "&amp;").Replace("\"", "&quot;").Replace("'", "&apos;").Replace("<", "&lt;").Replace(">", "&gt;");
        }

        private string XmlAttributeToXls(string xmlString)
        {
            // &amp; is decoded last, so "&amp;lt;" becomes "&lt;" rather than "<".
            return xmlString.Replace("&gt;", ">").Replace("&lt;", "<").Replace("&apos;", "'").Replace("&quot;", "\"").Replace("&amp;", "&");
        }

        /// <summary>
        /// Loads from left to right then top to bottom.
        /// </summary>
        /// <param name="ws">The <see cref="Worksheet"/> to be operated on.</param>
        /// <param name="results">Any comments and search results.</param>
        /// <param name="restore">True if the functions are being called to restore a trans doc to a natural doc. Otherwise false.</param>
        /// <param name="replace">The method to transform the replacing string.</param>
        /// <param name="create">The function which creates a result for the <paramref name="results"/>.</param>
        /// <seealso cref="CellDirection.LeftToRightTopDown"/>
        private void LoadLeftToRightTopDown(Worksheet ws, ref IList<object> results, bool restore, ReplaceString replace, CreateUnit create)
        {
            // Walks the cells that the Aspose collection enumerates. A cell in a hidden row or
            // column is skipped only when settings exist and includeHiddenRowAndColumn is false.
            foreach (Cell cell in ws.Cells)
            {
                if ((!ws.Cells.Rows[cell.Row].IsHidden && !ws.Cells.Columns[cell.Column].IsHidden) || (mFilterSettings == null || (mFilterSettings != null && bool.Parse(mFilterSettings["includeHiddenRowAndColumn"]))))
                {
                    ProcessCell(ws, cell, ref results, restore, replace, create);
                }
            }
        }

        /// <param name="cell">The <see cref="Cell"/> to be operated on.</param>
        private void ProcessCell(Worksheet ws, Cell cell, ref IList<object> results, bool restore, ReplaceString replace, CreateUnit create)
        {
            // Formula cells are skipped when settings are null, when includeCellContainingFormula
            // is false, or whenever GlobalVariables.InTrial is set. This return also skips the
            // cell's comment.
            if (cell.IsFormula && (mFilterSettings == null || (mFilterSettings != null && !bool.Parse(mFilterSettings["includeCellContainingFormula"]) || GlobalVariables.InTrial)))
            {
                return;
            }
            // Only string and formula cells are replaced; numbers and dates are left alone but
            // still reach LoadComment.
            if (cell.Type == CellValueType.IsString || cell.IsFormula)
            {
                if (!restore)
                {
                    ITokenizedString tu = null;
                    if (cell.IsFormula)
                    {
                        // The formula text itself becomes the translatable text.
                        tu = TokenizedString.CreateFromTagged(cell.Formula);
                    }
                    else if (!string.IsNullOrWhiteSpace(cell.StringValue))
                    {
                        // The cell's HTML is parsed under a temporary root. A single child element
                        // is unwrapped to its inner markup; otherwise the whole HTML string is
                        // used.
                        XmlNodeCreator xnc = new XmlNodeCreator("temp");
                        xnc.Node.InnerXml = cell.HtmlString;
                        if (xnc.Node.ChildNodes.Count == 1)
                        {
                            tu = TokenizedString.CreateFromTagged(xnc.Node.FirstChild.InnerXml);
                        }
                        else
                        {
                            tu = TokenizedString.CreateFromTagged(cell.HtmlString);
                        }
                    }
                    // Whitespace-only strings produce no result, and this return also skips the
                    // cell's comment.
                    if (tu == null)
                    {
                        return;
                    }
                    results.Add(create(tu, "cell", results.Count));
                }
                // With four results already, the new result is number 5 and the cell gets
                // replace("5"). On restore, the cell's current text goes through replace.
                AssignSpecificCell(cell, ws, replace(restore ? cell.StringValue : results.Count.ToString()));
            }
            LoadComment(ws, cell, ref results, restore, replace, create);
        }

        /// <summary>
        /// Loads from the top down then to the right.
        /// </summary>
        /// <param name="ws">The <see cref="Worksheet"/> to be operated on.</param>
        /// <param name="results">Any comments and search results.</param>
        /// <param name="restore">True if the functions are being called to restore a trans doc to a natural doc. Otherwise false.</param>
        /// <param name="replace">The method to transform the replacing string.</param>
        /// <param name="create">The function which creates a result for the <paramref name="results"/>.</param>
        /// <seealso cref="CellDirection.TopDownLeftToRight"/>
        private void LoadTopDownLeftToRight(Worksheet ws, ref IList<object> results, bool restore, ReplaceString replace, CreateUnit create)
        {
            // Columns form the outer loop and rows the inner one, each up to the maximum data
            // index inclusive; hidden columns and rows are filtered by the same
            // includeHiddenRowAndColumn rule as in the other order.
            for (int column = 0; column <= ws.Cells.MaxDataColumn; column++)
            {
                if (mFilterSettings == null || (mFilterSettings != null && bool.Parse(mFilterSettings["includeHiddenRowAndColumn"])) || !ws.Cells.Columns[column].IsHidden)
                {
                    for (int row = 0; row <= ws.Cells.MaxDataRow; row++)
                    {
                        if (mFilterSettings == null || (mFilterSettings != null && bool.Parse(mFilterSettings["includeHiddenRowAndColumn"])) || !ws.Cells.Rows[row].IsHidden)
                        {
                            Cell cell = ws.Cells[row, column];
                            ProcessCell(ws, cell, ref results, restore, replace, create);
                        }
                    }
                }
            }
        }

        /// <summary>
        /// Loads the two according to a source column.
        /// </summary>
        /// <param name="ws">The <see cref="Worksheet"/> to be operated on.</param>
        /// <param name="results">Any comments and search results.</param>
        /// <param name="restore">True if the functions are being called to restore a trans doc to a natural doc. Otherwise false.</param>
        /// <param name="replace">The method to transform the replacing string.</param>
        /// <param name="create">The function which creates a result for the <paramref name="results"/>.</param>
        /// <seealso cref="CellDirection.ColumnChoice"/>
        /// <see cref="Worksheet"/>
        private void LoadSourceColumn(Worksheet ws, ref IList<object> results, bool restore, ReplaceString replace, CreateUnit create)
        {
            // For each row, the source column cell produces a result, and the target column cell
            // in the same row receives that result's placeholder and the source cell's style. This
            // path reads sourceColumn and targetColumn, so settings must not be null.
            for (int row = 0; row <= ws.Cells.MaxDataRow; row++)
            {
                // Reset per row, so a source cell that yields nothing leaves that row's target
                // unchanged on extraction.
                bool sourceIsEmpty = true;
                int sourceUnit = 0;
                for (int pass = 0; pass < 2; pass++)
                {
                    bool isSource = pass == 0;
                    // Column names are converted by GetColNumberFromName, and the result minus one
                    // is used as the zero-based column index.
                    int columnToCheck = isSource ? ExcelTermMappingDialog.GetColNumberFromName(mFilterSettings["sourceColumn"]) - 1 : ExcelTermMappingDialog.GetColNumberFromName(mFilterSettings["targetColumn"]) - 1;
                    Cell cell = ws.Cells[row, columnToCheck];
                    // Formula cells are skipped here unless settings enable
                    // includeCellContainingFormula and GlobalVariables.InTrial is false.
                    if (!cell.IsFormula || (mFilterSettings != null && bool.Parse(mFilterSettings["includeCellContainingFormula"]) && !GlobalVariables.InTrial))
                    {
                        if (cell.Type == CellValueType.IsString || cell.IsFormula)
                        {
                            // On restore, the source cell is not touched; only the target is
                            // rewritten.
                            if (isSource && !restore)
                            {
                                ITokenizedString tu = null;
                                if (cell.IsFormula)
                                {
                                    tu = TokenizedString.CreateFromTagged(cell.Formula);
                                }
                                else if (!string.IsNullOrWhiteSpace(cell.StringValue))
                                {
                                    XmlNodeCreator xnc = new XmlNodeCreator("temp");
                                    xnc.Node.InnerXml = cell.HtmlString;
                                    if (xnc.Node.ChildNodes.Count == 1)
                                    {
                                        tu = TokenizedString.CreateFromTagged(xnc.Node.FirstChild.InnerXml);
                                    }
                                    else
                                    {
                                        tu = TokenizedString.CreateFromTagged(cell.HtmlString);
                                    }
                                }
                                if (tu == null)
                                {
                                    sourceIsEmpty = true;
                                    // continue moves on to the target pass for this row, skipping
                                    // LoadComment for the source cell.
                                    continue;
                                }
                                results.Add(create(tu, "cell", results.Count));
                                sourceIsEmpty = false;
                                // The result's number is remembered, since the target is handled
                                // in the next pass.
                                sourceUnit = results.Count;
                            }
                            else if (!isSource && (restore || !sourceIsEmpty))
                            {
                                // If the source gave result 7, the target gets replace("7") and
                                // then the source cell's style, so it looks like the source.
                                AssignSpecificCell(cell, ws, replace(restore ? cell.StringValue : sourceUnit.ToString()));
                                var sourceCell = ws.Cells[row, ExcelTermMappingDialog.GetColNumberFromName(mFilterSettings["sourceColumn"]) - 1];
                                cell.SetStyle(sourceCell.GetStyle());
                            }
                        }
                        else if (cell.Type == CellValueType.IsDateTime)
                        {
                            // A date in the source produces no result and marks the row empty, so
                            // on extraction the target stays as it is.
                            if (isSource && !restore)
                            {
                                sourceIsEmpty = true;
                            }
                            if (!isSource)
                            {
                                if (restore || !sourceIsEmpty)
                                {
                                    AssignSpecificCell(cell, ws, replace(restore ? cell.StringValue : sourceUnit.ToString()));
                                }
                            }
                        }
                        // Comments on both the source and target cells are processed, source
                        // first.
                        LoadComment(ws, cell, ref results, restore, replace, create);
                    }
                }
            }
        }

        /// <summary>
        /// Extracts or restores the note attached to one cell. It is skipped only when settings
        /// exist and includeComments is false.
        /// </summary>
        private void LoadComment(Worksheet ws, Cell cell, ref IList<object> results, bool restore, ReplaceString replace, CreateUnit create)
        {
            if (mFilterSettings != null && !bool.Parse(mFilterSettings["includeComments"]))
            {
                return;
            }
            var comment = ws.Comments[cell.Row, cell.Column];
            if (comment != null)
            {
                ITokenizedString tu = null;
                if (!string.IsNullOrWhiteSpace(comment.Note))
                {
                    // The note's HTML form is used, so formatting survives as tags.
                    tu = TokenizedString.CreateFromTagged(comment.HtmlNote);
                }
                if (tu != null)
                {
                    // Bold is cleared in both modes before the note text is replaced.
                    comment.Font.IsBold = false;
                    if (!restore)
                    {
                        results.Add(create(tu, "comment", results.Count));
                    }
                    // On extraction the note becomes the placeholder for the new result's number;
                    // on restore the placeholder goes through replace.
                    comment.HtmlNote = replace(restore ? comment.HtmlNote : results.Count.ToString());
                }
            }
        }

        /// <summary>
        /// Handles the chart title and the four axis titles of each chart, in a fixed order. Titles
        /// linked to a source are left alone.
        /// </summary>
        private void LoadCharts(Worksheet workSheet, ref IList<object> results, bool restore, ReplaceString replace, CreateUnit create)
        {
            foreach (Chart c in workSheet.Charts)
            {
                if (c.Title.LinkedSource == null)
                {
                    if (!string.IsNullOrEmpty(c.Title.Text))
                    {
                        if (!restore)
                        {
                            results.Add(create(TokenizedString.CreateFromTagged(c.Title.Text), "cell", results.Count));
                        }
                        c.Title.Text = replace(restore ? c.Title.Text : results.Count.ToString());
                    }
                    else
                    {
                        // An empty unlinked title is explicitly set to an empty string and adds no
                        // result.
                        c.Title.Text = string.Empty;
                    }
                }
                if (c.CategoryAxis.Title.LinkedSource == null)
                {
                    if (!string.IsNullOrEmpty(c.CategoryAxis.Title.Text))
                    {
                        if (!restore)
                        {
                            results.Add(create(TokenizedString.CreateFromTagged(c.CategoryAxis.Title.Text), "cell", results.Count));
                        }
                        c.CategoryAxis.Title.Text = replace(restore ? c.CategoryAxis.Title.Text : results.Count.ToString());
                    }
                    else
                    {
                        c.CategoryAxis.Title.Text = string.Empty;
                    }
                }
                if (c.ValueAxis.Title.LinkedSource == null)
                {
                    if (!string.IsNullOrEmpty(c.ValueAxis.Title.Text))
                    {
                        if (!restore)
                        {
                            results.Add(create(TokenizedString.CreateFromTagged(c.ValueAxis.Title.Text), "cell", results.Count));
                        }
                        c.ValueAxis.Title.Text = replace(restore ? c.ValueAxis.Title.Text : results.Count.ToString());
                    }
                    else
                    {
                        c.ValueAxis.Title.Text = string.Empty;
                    }
                }
                if (c.SecondCategoryAxis.Title.LinkedSource == null)
                {
                    if (!string.IsNullOrEmpty(c.SecondCategoryAxis.Title.Text))
                    {
                        if (!restore)
                        {
                            results.Add(create(TokenizedString.CreateFromTagged(c.SecondCategoryAxis.Title.Text), "cell", results.Count));
                        }
                        c.SecondCategoryAxis.Title.Text = replace(restore ? c.SecondCategoryAxis.Title.Text : results.Count.ToString());
                    }
                    else
                    {
                        c.SecondCategoryAxis.Title.Text = string.Empty;
                    }
                }
                if (c.SecondValueAxis.Title.LinkedSource == null)
                {
                    if (!string.IsNullOrEmpty(c.SecondValueAxis.Title.Text))
                    {
                        if (!restore)
                        {
                            results.Add(create(TokenizedString.CreateFromTagged(c.SecondValueAxis.Title.Text), "cell", results.Count));
                        }
                        c.SecondValueAxis.Title.Text = replace(restore ? c.SecondValueAxis.Title.Text : results.Count.ToString());
                    }
                    else
                    {
                        c.SecondValueAxis.Title.Text = string.Empty;
                    }
                }
            }
        }

        /// <summary>
        /// Handles the title and the body text of each shape except comment shapes, whose text
        /// LoadComment covers.
        /// </summary>
        private void LoadTextShapes(Worksheet workSheet, ref IList<object> results, bool restore, ReplaceString replace, CreateUnit create)
        {
            foreach (Shape sp in workSheet.Shapes)
            {
                if (!(sp is CommentShape))
                {
                    if (!string.IsNullOrEmpty(sp.Title))
                    {
                        if (!restore)
                        {
                            results.Add(create(TokenizedString.CreateFromTagged(sp.Title), "cell", results.Count));
                        }
                        sp.Title = replace(restore ? sp.Title : results.Count.ToString());
                    }
                    // Emptiness is checked on the plain Text, but the HTML text is what is
                    // extracted and replaced, so formatting is kept as tags.
                    if (!string.IsNullOrEmpty(sp.Text))
                    {
                        if (!restore)
                        {
                            results.Add(create(TokenizedString.CreateFromTagged(sp.HtmlText), "cell", results.Count));
                        }
                        sp.HtmlText = replace(restore ? sp.HtmlText : results.Count.ToString());
                    }
                }
            }
        }

        /// <summary>
        /// Assigns the replacing text to the given cell.
        /// </summary>
        /// <param name="cell">The <see cref="Cell"/> to work on.</param>
        /// <param name="sheet">The <see cref="Worksheet"/> to work on.</param>
        /// <param name="replacingText">The replacing text.</param>
        /// <see cref="Cell"/>
        /// <see cref="Worksheet"/>
        private void AssignSpecificCell(Cell cell, Worksheet sheet, string replacingText)
        {
            // The style is read before writing and reapplied at the end, so setting a formula,
            // HTML or value does not change the cell's formatting.
            var dest = sheet.Cells[cell.Row, cell.Column]; 
            var style = dest.GetStyle();
			// Text starting with "=" is treated as a formula unless it is exactly "=". It is
			// HTML-decoded first, so "&amp;" becomes "&". If Aspose rejects the formula, the text
			// is stored as a plain value.
			if(replacingText.StartsWith("=") && replacingText != "=")
			{
                if (sheet.ListObjects != null)
                {
                    sheet.ListObjects.UpdateColumnName();
                }
                try
                {
                    dest.Formula = HttpUtility.HtmlDecode(replacingText);
                }
                catch { dest.Value = replacingText; }
			}
			else
			{
                try
                {
                    // The text is parsed under a temporary root. Text that is not well-formed
                    // markup throws and is stored as a plain value in the catch.
                    XmlNodeCreator xnc = new XmlNodeCreator("temp");
                    xnc.Node.InnerXml = replacingText;
                    if (xnc.Node.ChildNodes.Count == 1)
                    {
                        // For a single element, the re-serialized markup is used. For several
                        // nodes, the original text is used.
                        dest.HtmlString = xnc.Node.InnerXml;
                    }
                    else
                    {
                        dest.HtmlString = replacingText;
                    }
                }
                catch
                {
                    dest.Value = replacingText;
                }
			}
            dest.SetStyle(style);
        }

        /// <summary>
        /// Saves the html workbook.
        /// </summary>
        /// <param name="htmlTarget">The target file system path.</param>
        public void SaveHtmlWorkbook(IUrl htmlTarget)
        {
            // Writes an HTML rendering of the open workbook and keeps it open; with no workbook it
            // does nothing.
            if (CurrentWorkBook != null)
            {
                CurrentWorkBook.Save(htmlTarget.ToFileSystemPath(), Aspose.Cells.SaveFormat.Html);
            }
        }

        /// <summary>
        /// Saves to xml.
        /// </summary>
        /// <param name="sourceUrl">The source url.</param>
        /// <param name="targetUrl">The target url.</param>
        public override void SaveToXml(IUrl sourceUrl, IUrl targetUrl)
        {
            // Converts the source file to SpreadsheetML on a worker thread, with a time limit.
            Workbook wb = null;
            try
            {
                License license = new Aspose.Cells.License();
                using (Stream licenseStream = GetLicense())
                {
                    license.SetLicense(licenseStream);
                }


                System.Threading.Thread t = null;
                // Load and save run on the worker thread. Its exceptions go to
                // ExecContext.LastException rather than to the caller.
                t = new Thread(new ThreadStart(delegate
                {
                    try
                    {
                        wb = new Workbook(sourceUrl.ToFileSystemPath());
                        wb.Save(targetUrl.ToFileSystemPath(), Aspose.Cells.SaveFormat.SpreadsheetML);
                    }
                    catch (Exception ex)
                    {
                        ExecContext.LastException = ex;
                    }
                }));
                t.Start();
                // The loop below polls once per second until the worker finishes, the elapsed time
                // reaches a minute, or ExecContext.CheckAborted reports an abort.
                var start = DateTime.Now;
                while ((!t.Join(1000)) && ((DateTime.Now.Subtract(start).Minutes < 1)) && (!ExecContext.CheckAborted())) ;
                // One more second is allowed; a worker still running after that is aborted.
                if (!t.Join(1000))
                {
                    // thread will die next tmie it wakes up.
                    t.Abort();
                    t = null;
                }

            }
            catch (Exception)
            {
				// Any exception on the calling thread is swallowed after a forced collection and
				// finalizer pass.
				GC.Collect();
				GC.WaitForPendingFinalizers();
            }
        }

        /// <summary>
        /// Opens the license embedded as a manifest resource in this assembly.
        /// GetManifestResourceStream returns null if the resource is not present.
        /// </summary>
        protected static Stream GetLicense()
        {
            return Assembly.GetExecutingAssembly().GetManifestResourceStream(@"TELTATRO.MsExcelKit.Aspose.Total.2017.lic");
        }

        /// <summary>
        /// Pairs a built-in number format index with a category name and its format string.
        /// </summary>
        protected struct StandardDatetimeMapEntry
        {
            public int Index { get; set; }
            public string Type { get; set; }
            public string Format { get; set; }
        }

        /// <summary>
        /// Built-in number formats keyed by index. Indices 23 to 36 are not listed, so cells using
        /// them fall back to the custom format in GetTablesFormats.
        /// </summary>
        protected static StandardDatetimeMapEntry[] StandardEntries = new StandardDatetimeMapEntry[]
        {
            new StandardDatetimeMapEntry {Index = 0, Type = "General", Format = "General"},
            new StandardDatetimeMapEntry {Index = 1, Type = "Decimal", Format = "0"},
            new StandardDatetimeMapEntry {Index = 2, Type = "Decimal", Format = "0.00"},
            new StandardDatetimeMapEntry {Index = 3, Type = "Decimal", Format = "#,##0"},
            new StandardDatetimeMapEntry {Index = 4, Type = "Decimal", Format = "#,##0.00"},
            new StandardDatetimeMapEntry {Index = 5, Type = "Currency", Format = "$#,##0;$-#,##0"},
            new StandardDatetimeMapEntry {Index = 6, Type = "Currency", Format = "$#,##0;[Red]$-#,##0"},
            new StandardDatetimeMapEntry {Index = 7, Type = "Currency", Format = "$#,##0.00;$-#,##0.00"},
            new StandardDatetimeMapEntry {Index = 8, Type = "Currency", Format = "$#,##0.00;[Red]$-#,##0.00"},
            new StandardDatetimeMapEntry {Index = 9, Type = "Percentage", Format = "0%"},
            new StandardDatetimeMapEntry {Index = 10, Type = "Percentage", Format = "0.00%"},
            new StandardDatetimeMapEntry {Index = 11, Type = "Scientific", Format = "0.00E+00"},
            new StandardDatetimeMapEntry {Index = 12, Type = "Fraction", Format = "# ?/?"},
            new StandardDatetimeMapEntry {Index = 13, Type = "Fraction", Format = "# ??/??"},
            new StandardDatetimeMapEntry {Index = 14, Type = "Date", Format = "m/d/yy"},
            new StandardDatetimeMapEntry {Index = 15, Type = "Date", Format = "d-mmm-yy"},
            new StandardDatetimeMapEntry {Index = 16, Type = "Date", Format = "d-mmm"},
            new StandardDatetimeMapEntry {Index = 17, Type = "Date", Format = "mmm-yy"},
            new StandardDatetimeMapEntry {Index = 18, Type = "Time", Format = "h:mm AM/PM"},
            new StandardDatetimeMapEntry {Index = 19, Type = "Time", Format = "h:mm:ss AM/PM"},
            new StandardDatetimeMapEntry {Index = 20, Type = "Time", Format = "h:mm"},
            new StandardDatetimeMapEntry {Index = 21, Type = "Time", Format = "h:mm:ss"},
            new StandardDatetimeMapEntry {Index = 22, Type = "Time", Format = "m/d/yy h:mm"},
            new StandardDatetimeMapEntry {Index = 37, Type = "Currency", Format = "#,##0;-#,##0"},
            new StandardDatetimeMapEntry {Index = 38, Type = "Currency", Format = "#,##0;[Red]-#,##0"},
            new StandardDatetimeMapEntry {Index = 39, Type = "Currency", Format = "#,##0.00;-#,##0.00"},
            new StandardDatetimeMapEntry {Index = 40, Type = "Currency", Format = "#,##0.00;[Red]-#,##0.00"},
            new StandardDatetimeMapEntry {Index = 41, Type = "Accounting", Format = "_ * #,##0_ ;_ * \"_ ; _ @_"},
            new StandardDatetimeMapEntry {Index = 42, Type = "Accounting", Format = "_ $* #,##0_ ;_ $* \"_ ;_ @_"},
            new StandardDatetimeMapEntry {Index = 43, Type = "Accounting", Format = "_ * #,##0.00_ ;_ * \"??_ ;_ @_"},
            new StandardDatetimeMapEntry {Index = 44, Type = "Accounting", Format = "_ $* #,##0.00_ ;_ $* \"??_ ;_ @_"},
            new StandardDatetimeMapEntry {Index = 45, Type = "Time", Format = "mm:ss"},
            new StandardDatetimeMapEntry {Index = 46, Type = "Time", Format = "h :mm:ss"},
            new StandardDatetimeMapEntry {Index = 47, Type = "Time", Format = "mm:ss.0"},
            new StandardDatetimeMapEntry {Index = 48, Type = "Scientific", Format = "##0.0E+00"},
            new StandardDatetimeMapEntry {Index = 49, Type = "Text", Format = "@"},
        };

        public override TablesData GetTablesData(IUrl wbUrl)
        {
            // Returned unchanged if loading fails; the exception is kept in
            // ExecContext.LastException rather than thrown.
            var td = TablesData.Empty;
            try
            {
                Aspose.Cells.License license = new Aspose.Cells.License();
                using (Stream licenseStream = GetLicense())
                {
                    license.SetLicense(licenseStream);
                }
                var wb = new Workbook(wbUrl.ToFileSystemPath());
                td = AsposeTablesData.Create(wb);
            }
            catch (Exception ex)
            {
                ExecContext.LastException = ex;
            }
            return td;
        }

        protected override ShapesData GetEquations(IUrl src)
        {
            // Equations are exported as bitmaps, although pasted equations end up as PNG inside
            // GetShapesData.
            return this.GetShapesData(src, ShapeTypes.Equation, ShapeStorageTypes.Bmp);
        }

        public override ShapesData GetShapesData(IUrl wbUrl, ShapeTypes type, ShapeStorageTypes format)
        {
            // Errors stop the scan. The exception goes to ExecContext.LastException, and the
            // shapes gathered so far are returned.
            var sd = ShapesData.Empty;
            System.Diagnostics.Trace.WriteLine("Getting shape data.");
            try
            {
                Aspose.Cells.License license = new Aspose.Cells.License();
                using (Stream licenseStream = GetLicense())
                {
                    license.SetLicense(licenseStream);
                }
                var wb = new Workbook(wbUrl.ToFileSystemPath());
                foreach (Worksheet sheet in wb.Worksheets)
                {
                    foreach (Shape shape in sheet.Shapes)
                    {
                        // Only chart shapes when charts are requested, or text boxes when
                        // equations are requested; other shapes and type combinations are skipped.
                        if ((shape is ChartShape && type == ShapeTypes.Chart) || (shape is TextBox && type == ShapeTypes.Equation))
                        {
                            System.Drawing.Imaging.ImageFormat iFormat;
                            switch (format)
                            {
                                case ShapeStorageTypes.Png: iFormat = System.Drawing.Imaging.ImageFormat.Png; break;
                                case ShapeStorageTypes.Gif: iFormat = System.Drawing.Imaging.ImageFormat.Gif; break;
                                case ShapeStorageTypes.Bmp: iFormat = System.Drawing.Imaging.ImageFormat.Bmp; break;
                                default: iFormat = System.Drawing.Imaging.ImageFormat.Jpeg; break;
                            }
                            // format is normalized to match iFormat, so any value other than Png,
                            // Gif or Bmp becomes Jpeg.
                            format = iFormat == System.Drawing.Imaging.ImageFormat.Bmp ? ShapeStorageTypes.Bmp : iFormat == System.Drawing.Imaging.ImageFormat.Gif ? ShapeStorageTypes.Gif : iFormat == System.Drawing.Imaging.ImageFormat.Png ? ShapeStorageTypes.Png : ShapeStorageTypes.Jpeg;
                            // The entry of MsExcelInteropWrapper.OpaqueImageTypes at the enum's
                            // number, as text, is passed to Url.GenerateTemporary. It is then
                            // created as an empty file before any image is written.
                            var fmt = MsExcelInteropWrapper.OpaqueImageTypes[(int)format].ToString();
                            var url = Url.GenerateTemporary(fmt);
                            FileSystem.Shared.CreateFile(url);
                            if (shape is ChartShape)
                            {
                                var bmp = ((shape as ChartShape).Chart.ChartObject as Shape).ToImage(new ImageOrPrintOptions() {ChartImageType = iFormat});
                                if (bmp != null)
                                {
                                    bmp.Save(url.ToFileSystemPath(), iFormat);
                                    bmp.Dispose();
                                }
                            }
                            if (shape is TextBox)
                            {
                                var tb = ((shape as TextBox));
                                // Only a text box that is neither WordArt nor rich text and has no
                                // text is rendered. Its file name has the format text replaced by
                                // "png", and it is saved as PNG.
                                if (!tb.IsWordArt && !tb.IsRichText && tb.Text == string.Empty) // grab pasted equations
                                {
                                    var bmp = shape.ToImage(new ImageOrPrintOptions() {ImageFormat = System.Drawing.Imaging.ImageFormat.Tiff});
                                    url = new Url(url.ToBaseUrl(), url.GetFileNameAndExtension().Replace(fmt, "png"));
                                    bmp.Save(url.ToFileSystemPath(), System.Drawing.Imaging.ImageFormat.Png);
                                    bmp.Dispose();
                                    // format is overwritten here, so every later matching shape in
                                    // the same call is also exported as PNG.
                                    format = ShapeStorageTypes.Png;
                                }
                            }

                            if (url != null)
                            {
                                // Files left empty, such as those for text boxes that were not
                                // rendered, are skipped. Each remaining image is read into memory
                                // and named sheet name, underscore, shape name.
                                if (FileSystem.Shared.GetByteSize(url) != 0)
                                {
                                    sd.Add(new ShapeData()
                                    {
                                        Name = string.Format("{0}_{1}", sheet.Name, shape.Name),
                                        ShapeName = shape.Name,
                                        Sheet = sheet.Name,
                                        ExportType = format,
                                        Stream = new MemoryStream(FileSystem.Shared.ReadBytesFromDisk(url))
                                    });
                                }
                            }
                        }
                    }
                }
            }
            catch (Exception ex)
            {
                ExecContext.LastException = ex;
            }
            return sd;
        }

        /// <summary>
        /// Maps sheet name to 1-based row to 1-based column to the number format string of each
        /// cell the Aspose collection enumerates. Load errors are not caught here.
        /// </summary>
        public override Dictionary<string, Dictionary<int, Dictionary<int, string>>> GetTablesFormats(IUrl wbUrl)
        {
            Aspose.Cells.License license = new Aspose.Cells.License();
            using (Stream licenseStream = GetLicense())
            {
                license.SetLicense(licenseStream);
            }
            var wb = new Workbook(wbUrl.ToFileSystemPath());
            var res = new Dictionary<string, Dictionary<int, Dictionary<int, string>>>();
            foreach (Worksheet sheet in wb.Worksheets)
            {
                // Every sheet gets an entry, even one with no cells.
                var sheetFormats = res[sheet.Name] = new Dictionary<int, Dictionary<int, string>>();
                foreach (Cell cell in sheet.Cells)
                {
                    if (!sheetFormats.ContainsKey(cell.Row + 1))
                    {
                        sheetFormats[cell.Row + 1] = new Dictionary<int, string>();
                    }
                    var number = cell.GetStyle().Number;
                    IEnumerable<StandardDatetimeMapEntry> entries = StandardEntries.Where(item => item.Index == number);
                    // A cell with no custom format whose built-in index is in StandardEntries gets
                    // that format string, so index 14 gives "m/d/yy". Otherwise the custom format
                    // string is stored as is, which may be empty.
                    if (string.IsNullOrEmpty(cell.GetStyle().Custom) && entries.Count() > 0)
                    {
                        sheetFormats[cell.Row + 1][cell.Column + 1] = entries.First().Format;
                    }
                    else
                    {
                        sheetFormats[cell.Row + 1][cell.Column + 1] = cell.GetStyle().Custom;
                    }                   
                }
            }
            return res;
        }

        public override List<string> GetWorksheetNames(IUrl wbook)
        {
            // Sheet names are returned in workbook order. Load errors are not caught here.
            var res = new List<string>();
            Aspose.Cells.License license = new Aspose.Cells.License();
            using (Stream licenseStream = GetLicense())
            {
                license.SetLicense(licenseStream);
            }
            var wb = new Workbook(wbook.ToFileSystemPath());
            foreach (Worksheet sheet in wb.Worksheets)
            {
                res.Add(sheet.Name);
            }
            return res;
        }
    }
}
