/*
 * Reads Excel workbooks through COM interop: sheet names, charts exported as images, MathML
 * equations copied out of text boxes, table and pivot-table styles, per-cell number formats, and a
 * save to XML spreadsheet format. Each public method creates its own MsExcelApplicationHandle and
 * opens the workbook read-only. Every COM object the method touches is registered in the handle's
 * References list, so disposing the handle quits Excel and releases them. The nested data classes
 * are built by static Create methods that take the caller's handle, so their COM reads are
 * released along with the caller's. Most errors are caught and stored in
 * ExecContext.LastException, and the method then returns whatever it had gathered.
 */
using System;
using System.Collections.Generic;
using System.Diagnostics;
using System.Drawing;
using System.IO;
using System.Reflection;
using System.Runtime.InteropServices;
using System.Windows.Forms;

using TELTATRO.AppKit;
using TELTATRO.CoreKit;
using TELTATRO.CommonInterfacesKit;

using Microsoft.Office.Core;
using Microsoft.Office.Interop.Excel;

using File = System.IO.File;
using Path = System.IO.Path;
using Font = System.Drawing.Font;

namespace TELTATRO.MsExcelKit
{
    /// <summary>
    /// Keeps no state apart from ExecContext. Every call starts and quits its own Excel application
    /// instance, so calls do not depend on each other, but each one pays the startup cost.
    /// </summary>
    public class MsExcelInteropWrapper : IMsExcelWrapper, IController
    {
        #region Inner classes and enums

        /// <summary>
        /// Represents the enum implementation for the following values:
        /// Bmp = 0,
        /// Gif = 1,
        /// Png = 2,
        /// Jpeg = 3,
        /// Eps = 4,
        /// MathML =5,
        /// Tiff = 6,
        /// </summary>
        public enum ShapeStorageTypes
        {
            /// <summary>
            /// Each value is also an index into OpaqueImageTypes, so the member order here and the
            /// array order there must stay aligned. MathML has no image filter in that array and is
            /// produced only by the equation path.
            /// </summary>
            Bmp = 0,
            Gif = 1,
            Png = 2,
            Jpeg = 3,
            Eps = 4,
            MathML = 5,
            Tiff = 6
        }

        /// <summary>
        /// Represents the enum implementation for the following values:
        ///      Chart = 0,
        ///      Equation = 1
        /// </summary>
        public enum ShapeTypes
        {
            /// <summary>
            /// Equation routes GetShapesData to GetEquations. Chart exports embedded chart objects
            /// and chart sheets as image files.
            /// </summary>
            Chart = 0,
            Equation = 1
        }

        /// <summary>
        /// BorderData.Create casts the number Excel reports for a border's line style straight to
        /// this enum, so each member's value must equal the number Excel uses for that style. An
        /// unmatched number becomes an unnamed enum value rather than an error.
        /// </summary>
        public enum LineStyle
        {
            Continuous = 1,
            Dash = -4115,
            DashDot = 4,
            DashDotDot = 5,
            Dot = -4118,
            Double = -4119,
            None = -4142,
            SlantDashDot = 13
        }

        /// <summary>
        /// BorderData.Create casts Excel's reported border weight directly to this enum, so each
        /// value must equal the number Excel uses for that weight.
        /// </summary>
        public enum BorderWeight
        {
            Hairline = 1,
            Medium = -4138,
            Thick = 4,
            Thin = 2
        }

        /// <summary>
        /// Members are defined from XlBordersIndex, so BordersData.Create can cast each interop
        /// index directly to a dictionary key.
        /// </summary>
        public enum BorderType
        {
            Top = (int)XlBordersIndex.xlEdgeTop,
            Bottom = (int)XlBordersIndex.xlEdgeBottom,
            Right = (int)XlBordersIndex.xlEdgeRight,
            Left = (int)XlBordersIndex.xlEdgeLeft,
            InsideVertical = (int)XlBordersIndex.xlInsideVertical,
            InsideHorizontal = (int)XlBordersIndex.xlInsideHorizontal
        }

        /// <summary>
        /// Mirrors XlPattern, so TableStyleItemData.Create can cast the interior pattern number
        /// directly to this type.
        /// </summary>
        public enum PatternType
        {
            PatternAutomatic = (int)XlPattern.xlPatternAutomatic,
            PatternChecker = (int)XlPattern.xlPatternChecker,
            PatternCrissCross = (int)XlPattern.xlPatternCrissCross,
            PatternDown = (int)XlPattern.xlPatternDown,
            PatternGray16 = (int)XlPattern.xlPatternGray16,
            PatternGray25 = (int)XlPattern.xlPatternGray25,
            PatternGray50 = (int)XlPattern.xlPatternGray50,
            PatternGray75 = (int)XlPattern.xlPatternGray75,
            PatternGray8 = (int)XlPattern.xlPatternGray8,
            PatternGrid = (int)XlPattern.xlPatternGrid,
            PatternHorizontal = (int)XlPattern.xlPatternHorizontal,
            PatternLightDown = (int)XlPattern.xlPatternLightDown,
            PatternLightHorizontal = (int)XlPattern.xlPatternLightHorizontal,
            PatternLightUp = (int)XlPattern.xlPatternLightUp,
            PatternLightVertical = (int)XlPattern.xlPatternLightVertical,
            PatternNone = (int)XlPattern.xlPatternNone,
            PatternSemiGray75 = (int)XlPattern.xlPatternSemiGray75,
            PatternSolid = (int)XlPattern.xlPatternSolid,
            PatternUp = (int)XlPattern.xlPatternUp,
            PatternVertical = (int)XlPattern.xlPatternVertical
        }

        /// <summary>
        /// Mirrors XlTableStyleElementType. GrandTotalRow and GrandTotalColumn are aliases with the
        /// same numbers as TotalRow and LastColumn, so they address the same entry in a
        /// TableStyleData dictionary.
        /// </summary>
        public enum TableStyleItemType
        {
            WholeTable = (int)XlTableStyleElementType.xlWholeTable,
            HeaderRow = (int)XlTableStyleElementType.xlHeaderRow,
            TotalRow = (int)XlTableStyleElementType.xlTotalRow,
            GrandTotalRow = TotalRow,
            FirstColumn = (int)XlTableStyleElementType.xlFirstColumn,
            LastColumn = (int)XlTableStyleElementType.xlLastColumn,
            GrandTotalColumn = LastColumn,
            RowStripe1 = (int)XlTableStyleElementType.xlRowStripe1,
            RowStripe2 = (int)XlTableStyleElementType.xlRowStripe2,
            ColumnStripe1 = (int)XlTableStyleElementType.xlColumnStripe1,
            ColumnStripe2 = (int)XlTableStyleElementType.xlColumnStripe2,
            FirstHeaderCell = (int)XlTableStyleElementType.xlFirstHeaderCell,
            LastHeaderCell = (int)XlTableStyleElementType.xlLastHeaderCell,
            FirstTotalCell = (int)XlTableStyleElementType.xlFirstTotalCell,
            LastTotalCell = (int)XlTableStyleElementType.xlLastTotalCell,
            SubtotalColumn1 = (int)XlTableStyleElementType.xlSubtotalColumn1,
            SubtotalColumn2 = (int)XlTableStyleElementType.xlSubtotalColumn2,
            SubtotalColumn3 = (int)XlTableStyleElementType.xlSubtotalColumn3,
            SubtotalRow1 = (int)XlTableStyleElementType.xlSubtotalRow1,
            SubtotalRow2 = (int)XlTableStyleElementType.xlSubtotalRow2,
            SubtotalRow3 = (int)XlTableStyleElementType.xlSubtotalRow3,
            BlankRow = (int)XlTableStyleElementType.xlBlankRow,
            ColumnSubheading1 = (int)XlTableStyleElementType.xlColumnSubheading1,
            ColumnSubheading2 = (int)XlTableStyleElementType.xlColumnSubheading2,
            ColumnSubheading3 = (int)XlTableStyleElementType.xlColumnSubheading3,
            RowSubheading1 = (int)XlTableStyleElementType.xlRowSubheading1,
            RowSubheading2 = (int)XlTableStyleElementType.xlRowSubheading2,
            RowSubheading3 = (int)XlTableStyleElementType.xlRowSubheading3,
            PageFieldLabels = (int)XlTableStyleElementType.xlPageFieldLabels,
            PageFieldValues = (int)XlTableStyleElementType.xlPageFieldValues,
            SlicerUnselectedItemWithData = (int)XlTableStyleElementType.xlSlicerUnselectedItemWithData,
            SlicerUnselectedItemWithNoData = (int)XlTableStyleElementType.xlSlicerUnselectedItemWithNoData,
            SlicerSelectedItemWithData = (int)XlTableStyleElementType.xlSlicerSelectedItemWithData,
            SlicerSelectedItemWithNoData = (int)XlTableStyleElementType.xlSlicerSelectedItemWithNoData,
            SlicerHoveredUnselectedItemWithData = (int)XlTableStyleElementType.xlSlicerHoveredUnselectedItemWithData,
            SlicerHoveredSelectedItemWithData = (int)XlTableStyleElementType.xlSlicerHoveredSelectedItemWithData,
            SlicerHoveredUnselectedItemWithNoData = (int)XlTableStyleElementType.xlSlicerHoveredUnselectedItemWithNoData,
            SlicerHoveredSelectedItemWithNoData = (int)XlTableStyleElementType.xlSlicerHoveredSelectedItemWithNoData
        }

        /// <summary>
        /// Owns one Excel application instance and every COM object registered in References. A
        /// using block around it is what ends Excel and frees the COM wrappers.
        /// </summary>
        public class MsExcelApplicationHandle : IDisposable
        {
            private Microsoft.Office.Interop.Excel.Application mApplication;

            public Microsoft.Office.Interop.Excel.Application Application
            {
                get
                {
                    // Created lazily on first access, so a handle that never touches Application
                    // starts no Excel, and Dispose then skips Quit.
                    if (mApplication == null)
                    {
                        // Looks up the COM class by its class id, instantiates it and casts the
                        // result to the interop Application interface. The object is registered so
                        // that Dispose releases it with the rest.
                        mApplication = (Microsoft.Office.Interop.Excel.Application) Activator.CreateInstance(Marshal.GetTypeFromCLSID(new Guid("00024500-0000-0000-C000-000000000046")));
                        References.Add(mApplication);
                    }

                    return mApplication;
                }
            }

            public void Dispose()
            {
                // Quit runs first. A full collection and a wait for finalizers then clear
                // unreferenced runtime wrappers, and only after that is each registered object
                // force-released, which drops its reference count to zero however many times it
                // was marshalled.
                mApplication?.Quit();
                GC.Collect();
                GC.WaitForPendingFinalizers();

                foreach (var com in References)
                    Marshal.FinalReleaseComObject(com);
            }

            /// <summary>
            /// Release list filled by every method and Create helper that obtains a COM object. An
            /// object not added here is not force-released by Dispose. Entries may repeat:
            /// TablesData.Create adds a list object, and TableData.Create adds it again.
            /// </summary>
            public List<object> References { get; } = new List<object>();
        }

        public class ShapeData
        {
            /// <summary>
            /// Holds either the exported image file read fully into memory or the UTF-8 bytes of a
            /// MathML fragment.
            /// </summary>
            public Stream Stream { get; set; }
            public string Sheet { get; set; }
            public string ShapeName { get; set; }
            /// <summary>
            /// Built as the sheet name, an underscore and the shape or chart name, e.g.
            /// Sheet1_Chart 1.
            /// </summary>
            public string Name { get; set; }
            public ShapeStorageTypes ExportType { get; set; }
        }

        public class ShapesData: List<ShapeData>
        {
            /// <summary>
            /// The private constructor means instances come only from Empty. Empty builds a new
            /// list on each access, so callers can add to it without affecting anyone else.
            /// </summary>
            private ShapesData()
            {
            }

            public static ShapesData Empty => new ShapesData();
        }

        public class BorderData
        {
            protected BorderData()
            {
            }

            public Color Color { get; set; }
            public LineStyle LineStyle { get; set; }
            public Color ThemeColor { get; set; }
            public double TintAndShade { get; set; }
            public BorderWeight BorderWeight { get; set; }

            /// <summary>
            /// Reads one border of a table style element into plain values. Any COMException leaves
            /// the defaults in place: black, continuous, thin, no tint.
            /// </summary>
            public static BorderData Create(Border border, MsExcelApplicationHandle mah)
            {
                XlLineStyle lineStyle = XlLineStyle.xlLineStyleNone;
                try
                {
                    // LineStyle is read separately first so that the default colour passed to
                    // ToABGRColor can depend on it. A failing read keeps xlLineStyleNone.
                    lineStyle = border.LineStyle is DBNull ? XlLineStyle.xlLineStyleNone : (XlLineStyle) border.LineStyle;
                }
                catch (COMException)
                {
                    // do nothing
                }

                mah.References.Add(border);

                var retval = new BorderData
                {
                    Color = Color.Black,
                    LineStyle = LineStyle.Continuous,
                    ThemeColor = Color.Black,
                    TintAndShade = 0.0,
                    BorderWeight = BorderWeight.Thin
                };

                // The value is -1 when the border has no line and 0 otherwise. It becomes the
                // second argument of the colour conversion below.
                var defaultColor = lineStyle == XlLineStyle.xlLineStyleNone ? -1 : 0;

                try
                {
                    // Built in one expression, so a COMException on any property discards all of
                    // these reads and keeps the defaults set above. A DBNull or None line style is
                    // reported as Continuous, and a DBNull weight becomes Medium.
                    retval = new BorderData
                    {
                        Color = border.Color is DBNull ? DBNull.Value.ToABGRColor() : ((double) border.Color).ToABGRColor(defaultColor),
                        LineStyle = border.LineStyle is DBNull ? LineStyle.Continuous : border.LineStyle == (int) LineStyle.None ? LineStyle.Continuous : (LineStyle)border.LineStyle,
                        ThemeColor = border.ThemeColor is DBNull ? DBNull.Value.ToThemeColor() : ((int) border.ThemeColor).ToThemeColor(),
                        TintAndShade = border.TintAndShade is DBNull ? 0.0 : border.TintAndShade,
                        BorderWeight = border.Weight is DBNull ? BorderWeight.Medium : (BorderWeight)border.Weight
                    };
                }
                catch (COMException)
                {
                    // do nothing
                }

                return retval;
            }
        }

        public class BordersData : Dictionary<BorderType, BorderData>
        {
            protected BordersData()
            {
            }

            /// <summary>
            /// Reads the four outer edges and the two inside edges in a fixed order, storing one
            /// BorderData per key. Each border is also registered on the handle by
            /// BorderData.Create.
            /// </summary>
            public static BordersData Create(Borders borders, MsExcelApplicationHandle mah)
            {
                mah.References.Add(borders);

                var retval = new BordersData();

                foreach (var borderType in new[] { XlBordersIndex.xlEdgeTop, XlBordersIndex.xlEdgeBottom, XlBordersIndex.xlEdgeLeft, XlBordersIndex.xlEdgeRight, XlBordersIndex.xlInsideHorizontal, XlBordersIndex.xlInsideVertical })
                    retval[(BorderType)borderType] = BorderData.Create(borders[borderType], mah);

                return retval;
            }
        }

        public class TableStyleItemData
        {
            protected TableStyleItemData()
            {
            }

            /// <summary>
            /// Set by TableStyleData.Create after the item is built, not by Create here.
            /// </summary>
            public TableStyleItemType Type { get; set; }
            public Font Font { get; set; }
            public FontStyle FontStyle { get; set; }
            /// <summary>
            /// The defaults of black font and white fill stay in place for properties that are
            /// never read.
            /// </summary>
            public Color FontColor { get; set; } = Color.Black;
            public bool FontShadow { get; set; }
            public bool FontSubscript { get; set; }
            public bool FontSuperscript { get; set; }
            public Color Color { get; set; } = Color.White;
            public PatternType Pattern { get; set; }
            public Color PatternColor { get; set; }
            public double PatternTintAndShade { get; set; }
            public double TintAndShade { get; set; }
            public bool HasFormat { get; set; }
            public BordersData Borders { get; set; }

            /// <summary>
            /// Reads the fill, pattern, borders and font of one table style element. The fill
            /// colour is taken before the HasFormat check, so even an unformatted element reports
            /// its interior colour. Everything else is read only when HasFormat is true.
            /// </summary>
            public static TableStyleItemData Create(TableStyleElement tse, MsExcelApplicationHandle mah)
            {
                mah.References.Add(tse);

                FontStyle fontStyle = FontStyle.Regular;
                // The pattern number, or -1 when it is DBNull, is passed as the second argument to
                // both colour conversions below.
                int intPattern = (tse.Interior.Pattern is DBNull ? -1 : tse.Interior.Pattern);
                var color = tse.Interior.Color is DBNull ? DBNull.Value.ToABGRColor() : ((double) tse.Interior.Color).ToABGRColor(intPattern);
                var patternColor = tse.Interior.PatternColor is DBNull ? DBNull.Value.ToABGRColor() : ((double) tse.Interior.PatternColor).ToABGRColor(intPattern);

                var tseClassData = new TableStyleItemData
                {
                    Color = color,
                    HasFormat = tse.HasFormat
                };

                // Unformatted elements return with only Color and HasFormat set. Borders stays
                // null, and the font properties keep their defaults.
                if (!tseClassData.HasFormat)
                    return tseClassData;

                tseClassData.TintAndShade = tse.Interior.TintAndShade is DBNull ? 0 : tse.Interior.TintAndShade;
                tseClassData.Pattern = tse.Interior.Pattern is DBNull ? PatternType.PatternNone : (PatternType)tse.Interior.Pattern;
                tseClassData.PatternColor = patternColor;
                tseClassData.PatternTintAndShade = tse.Interior.PatternTintAndShade is DBNull ? 0 : tse.Interior.PatternTintAndShade;
                // Borders are read before the font block, so a failure in the font reads below
                // does not lose them.
                tseClassData.Borders = BordersData.Create(tse.Borders, mah);

                var converter = new FontConverter();

                try
                {
                    // Each flag is added only when Excel returns a real true value. The DBNull
                    // test comes first, so the boolean check is never applied to DBNull.
                    if (!(tse.Font.Italic is DBNull) && tse.Font.Italic)
                        fontStyle |= FontStyle.Italic;

                    if (!(tse.Font.Bold is DBNull) && tse.Font.Bold)
                        fontStyle |= FontStyle.Bold;

                    if (!(tse.Font.Strikethrough is DBNull) && tse.Font.Strikethrough)
                        fontStyle |= FontStyle.Strikeout;

                    // Any underline style other than none maps to the single Underline flag.
                    if (!(tse.Font.Underline is DBNull) && tse.Font.Underline != XlUnderlineStyle.xlUnderlineStyleNone)
                        fontStyle |= FontStyle.Underline;

                    // Builds a FontConverter string of name and size, with one decimal place and
                    // invariant culture. For example, Calibri at size 11 gives "Calibri, 11.0pt".
                    // When the name is DBNull, the application's standard font and size are used
                    // instead.
                    tseClassData.Font = !(tse.Font.Name is DBNull) ? converter.ConvertFromInvariantString(FormattableString.Invariant($"{tse.Font.Name}, {tse.Font.Size:F1}pt")) as Font : converter.ConvertFromInvariantString(FormattableString.Invariant($"{(tse.Application as Microsoft.Office.Interop.Excel.Application).StandardFont}, {(tse.Application as Microsoft.Office.Interop.Excel.Application).StandardFontSize:F1}pt")) as Font;
                    // A DBNull colour becomes Transparent. Otherwise the colour is converted with
                    // 0 as the second argument.
                    tseClassData.FontColor = tse.Font.Color is DBNull ? Color.Transparent : ((double) tse.Font.Color).ToABGRColor(0);
                    tseClassData.FontSuperscript = tse.Font.Superscript is DBNull ? false : tse.Font.Superscript;
                    tseClassData.FontSubscript = tse.Font.Subscript is DBNull ? false : tse.Font.Subscript;
                    // FontStyle is assigned last, so if anything above throws it stays Regular.
                    tseClassData.FontStyle = fontStyle;
                }
                catch (Exception)
                {
                    // Fallback for any exception in the font block: the application's standard
                    // font, a transparent colour and no superscript or subscript.
                    tseClassData.Font = converter.ConvertFromInvariantString(FormattableString.Invariant($"{(tse.Application as Microsoft.Office.Interop.Excel.Application).StandardFont}, {(tse.Application as Microsoft.Office.Interop.Excel.Application).StandardFontSize:F1}pt")) as Font;
                    tseClassData.FontColor = Color.Transparent;
                    tseClassData.FontSuperscript = false;
                    tseClassData.FontSubscript = false;
                }

                return tseClassData;
            }
        }

        public class TableStyleData: Dictionary<TableStyleItemType, TableStyleItemData>
        {
            protected TableStyleData()
            {
            }

            public string Name { get; set; }

            /// <summary>
            /// A null style gives a null result, which callers store as-is in StyleData.
            /// </summary>
            public static TableStyleData Create(TableStyle ts, MsExcelApplicationHandle mah)
            {
                if (ts == null) return null;

                mah.References.Add(ts);

                var retval = new TableStyleData();

                // Only these seven element types are read. Other types, such as first or last
                // column, are never filled in, so lookups for them find no key.
                foreach (var styleElementType in new[] { XlTableStyleElementType.xlWholeTable, XlTableStyleElementType.xlHeaderRow, XlTableStyleElementType.xlTotalRow, XlTableStyleElementType.xlColumnStripe1, XlTableStyleElementType.xlColumnStripe2, XlTableStyleElementType.xlRowStripe1, XlTableStyleElementType.xlRowStripe2 })
                {
                    // Elements the style lacks are skipped, which leaves no key for them rather
                    // than a null entry.
                    if (ts.TableStyleElements[styleElementType] == null)
                        continue;

                    retval[(TableStyleItemType) styleElementType] = TableStyleItemData.Create(ts.TableStyleElements[styleElementType], mah);
                    // Type is stamped after Create because TableStyleItemData.Create does not know
                    // which key it was read for.
                    retval[(TableStyleItemType) styleElementType].Type = (TableStyleItemType)styleElementType;
                }

                return retval;
            }
        }

        public class TableData
        {
            public string Name { get; set; }
            public string OwnerSheet { get; set; }
            public TableStyleData StyleData { get; set; }

            /// <summary>
            /// Captures the list object's name and style. OwnerSheet is left for the caller to
            /// fill.
            /// </summary>
            public static TableData Create(ListObject lo, MsExcelApplicationHandle mah)
            {
                mah.References.Add(lo);

                return new TableData
                (
                )
                {
                    Name = lo.Name,
                    StyleData = TableStyleData.Create(lo.TableStyle, mah)
                };
            }
        }

        public class TablesData: List<TableData>
        {
            protected TablesData()
            {
            }

            /// <summary>
            /// Returns a new list on each access, so the value can be returned and filled without
            /// being shared.
            /// </summary>
            public static TablesData Empty => new TablesData();

            /// <summary>
            /// Collects tables sheet by sheet in workbook order: first each sheet's list objects,
            /// then its pivot tables. Chart sheets are skipped because the cast to Worksheet gives
            /// null.
            /// </summary>
            public static TablesData Create(Workbook wb, MsExcelApplicationHandle mah)
            {
                mah.References.Add(wb);

                var retval = new TablesData();

                foreach (var o in wb.Sheets)
                {
                    var ws = o as Worksheet;

                    if (ws == null)
                        continue;

                    mah.References.Add(ws);

                    foreach (ListObject lo in ws.ListObjects)
                    {
                        mah.References.Add(lo);

                        // Only list objects backed by a worksheet range are kept. Other source
                        // types are registered for release but not returned.
                        if (lo.SourceType != XlListObjectSourceType.xlSrcRange)
                            continue;

                        var td = TableData.Create(lo, mah);
                        td.OwnerSheet = ws.Name;
                        retval.Add(td);
                    }

                    // Pivot tables without a TableStyle2 are skipped. For the rest, the entry's
                    // Name is the style name rather than the pivot table name, so several pivot
                    // tables may produce entries with the same Name.
                    foreach (var pivotObject in ws.PivotTables())
                    {
                        var pt = (PivotTable)pivotObject;
                        TableStyle ts = pt.TableStyle2;

                        if (ts == null)
                            continue;

                        retval.Add(new TableData
                        {
                            OwnerSheet = ws.Name,
                            Name = ts.Name,
                            StyleData = TableStyleData.Create(ts, mah)
                        });
                    }
                }

                return retval;
            }
        }
        #endregion

        /// <summary>
        /// Filter names indexed by the ShapeStorageTypes value; for example, Png = 2 gives "PNG".
        /// The string serves both as the temporary file extension and as the filter passed to
        /// Chart.Export. The MathML slot is null.
        /// </summary>
        public static object[] OpaqueImageTypes { get; private set; } = { "BMP", "GIF", "PNG", "JPEG", "EPS", null, "TIFF" };

        /// <summary>
        /// Finds MathML equations in text boxes by copying candidate character ranges to the
        /// clipboard and checking the text that comes back. Each text box yields at most one entry.
        /// </summary>
        protected virtual ShapesData GetEquations(IUrl src)
        {
            Workbook wb = null;
            Microsoft.Office.Interop.Excel.Workbooks wbks = null;
            var retval = ShapesData.Empty;

            Trace.WriteLine("Getting equations.");

            using (var mah = new MsExcelApplicationHandle())
            {
                mah.References.Add(wbks = mah.Application.Workbooks);
                // Opened with link updating off and read-only, so the source file is not changed.
                // Close(false) below also discards any change.
                mah.References.Add(wb = wbks.Open(src.ToFileSystemPath(), false, true));

                try
                {
                    foreach (var o in wb.Sheets)
                    {
                        var worksheet = o as Worksheet;

                        if (worksheet == null)
                            continue;

                        mah.References.Add(worksheet);

                        foreach (Microsoft.Office.Interop.Excel.Shape shape in worksheet.Shapes)
                        {
                            mah.References.Add(shape);

                            // Only text boxes are searched. Other shape types are registered and
                            // skipped.
                            if (shape.Type != MsoShapeType.msoTextBox)
                                continue;

                            var tr = shape.TextFrame2.TextRange;
                            mah.References.Add(tr);

                            var found = false;

                            // Tries start offsets and trailing trims from 1 upward, each below
                            // both half the text length and 10, and stops both loops at the first
                            // hit. Example: for 40 characters, startChar 1 and endChar 1 select
                            // from character 1 with length 38, and the next try, endChar 2, gives
                            // length 37.
                            for (var startChar = 1; startChar < tr[-1, -1].Length / 2 && startChar < 10 && !found; startChar++)
                                for (var endChar = 1; endChar < tr[-1, -1].Length / 2 && endChar < 10 && !found; endChar++)
                                {
                                    // The range is selected and then copied, and the copy
                                    // overwrites the system clipboard on every try.
                                    tr[startChar, tr.Length - (startChar + endChar)].Select();
                                    tr[startChar, tr.Length - (startChar + endChar)].Copy();

                                    var clipData = string.Empty;
                                    // The clipboard text is read on the editor's thread through
                                    // Invoke, because Windows Forms clipboard access needs a
                                    // single-threaded apartment thread. Invoke blocks until the
                                    // read is done, so clipData is set before the check below.
                                    TELTATRO.AppKit.Application.Shared.PrimaryEditor.Invoke(new Action(() => clipData = Clipboard.GetText()));

                                    // A try counts only when the copied text holds both an opening
                                    // mml tag and the closing math tag.
                                    if (!clipData.Contains("<mml:") || !clipData.Contains("</mml:math>"))
                                        continue;

                                    // Cuts off everything after the first closing math tag,
                                    // keeping the tag itself.
                                    clipData = clipData.Substring(0, clipData.IndexOf("</mml:math>") + "</mml:math>".Length);
                                    found = true;
                                    retval.Add(new ShapeData
                                    {
                                        Name = $"{worksheet.Name}_{shape.Name}",
                                        ShapeName = shape.Name,
                                        Sheet = worksheet.Name,
                                        ExportType = ShapeStorageTypes.MathML,
                                        Stream = new MemoryStream(System.Text.Encoding.UTF8.GetBytes(clipData)),
                                    });
                                }
                        }

                    }

                    wb.Close(false);
                }
                catch (Exception ex)
                {
                    ExecContext.LastException = ex;
                    wb.Close(false);
                }
            }

            return retval;
        }

        #region Implementation of IMsExcelWrapper

        /// <summary>
        /// Starts Excel only to read its version string and checks that the major part is at least
        /// 14. Any failure, including Excel not being creatable or a version that cannot be parsed,
        /// gives false. The handle's Dispose quits Excel after the check.
        /// </summary>
        public virtual bool IsMinimumVersionInstalled
        {
            get
            {
                Trace.WriteLine("Getting minimum version.");

                using (var mah = new MsExcelApplicationHandle())
                {
                    try
                    {
                        return Version.Parse(mah.Application.Version).Major >= 14;
                    }
                    catch (Exception ex)
                    {
                        return false;
                    }
                }
            }
        }

        /// <summary>
        /// Shared error store: methods put caught exceptions here instead of throwing them. The
        /// methods here never clear it, so a value stays until the next failure overwrites it.
        /// </summary>
        public ExecContext ExecContext { get; set; } = new ExecContext();

        public Exception LastException => ExecContext.LastException;

        /// <summary>
        /// Null when no exception has been recorded.
        /// </summary>
        public string LastExceptionString => ExecContext.LastException?.Message;

        #region Docs

        /// <summary>
        /// Reads the names of the worksheets and chart sheets of the workbook.
        /// </summary>
        /// <param name="wbook">The path to the excel document</param>
        /// <returns>Returns the names of the sheets</returns>
        public virtual List<string> GetWorksheetNames(IUrl wbook)
        {
            Workbook wb = null;
            Microsoft.Office.Interop.Excel.Workbooks wbks = null;
            var result = new List<string>();
            // Closes without saving and swallows any error, including the one raised when wb is
            // still null because Open failed.
            Action closeWb = () =>
            {
                try
                {
                    wb.Close(false);
                }
                catch (Exception) {}
            };
            
            using (var mah = new MsExcelApplicationHandle())
            {
                try
                {
                    mah.References.Add(wbks = mah.Application.Workbooks);
                    mah.References.Add(wb = wbks.Open(wbook.ToFileSystemPath(), false, true));

                    // Walks Sheets rather than Worksheets so that chart sheets are included. Names
                    // come out in the workbook's tab order.
                    foreach (var o in wb.Sheets)
                    {
                        mah.References.Add(o);

                        var ws = o as Worksheet;
                        var chart = o as Chart;

                        if (ws != null) result.Add(ws.Name);
                        if (chart != null) result.Add(chart.Name);
                    }
                }
                catch (Exception ex)
                {
                    // On failure, the names read so far are still returned.
                    ExecContext.LastException = ex;
                }
                finally
                {
                    closeWb();
                }
            }

            return result;
        }

        /// <summary>
        /// Exports the charts or the equations of the workbook.
        /// </summary>
        /// <param name="wbUrl">The path to the excel document</param>
        /// <param name="type">The kind of shapes to export</param>
        /// <param name="format">The format the charts are exported in</param>
        /// <returns>Returns the exported shapes</returns>
        public virtual ShapesData GetShapesData(IUrl wbUrl, ShapeTypes type, ShapeStorageTypes format)
        {
            Workbook wb = null;
            Microsoft.Office.Interop.Excel.Workbooks wbks = null;
            Action closeWb = () =>
            {
                try
                {
                    wb.Close(false);
                }
                catch (Exception) { }
            };
            var data = ShapesData.Empty;

            // Equations are read by GetEquations, which opens its own handle and workbook.
            if (type == ShapeTypes.Equation)
            {
                data.AddRange(GetEquations(wbUrl));
            }
            else
            {
                Trace.WriteLine("Getting shape data.");

                using (var mah = new MsExcelApplicationHandle())
                {
                    try
                    {
                        mah.References.Add(wbks = mah.Application.Workbooks);
                        mah.References.Add(wb = wbks.Open(wbUrl.ToFileSystemPath(), false, true));

                        // Exports one chart to a new temporary file in the requested format and
                        // keeps it only if the file exists and is not empty. For chart sheets,
                        // sheet is null, so the chart's own name also serves as the sheet name,
                        // e.g. Chart1_Chart1.
                        Action<Chart, Worksheet> addNewShapeData = (chart, sheet) =>
                        {
                            // Casts the format to its index in OpaqueImageTypes.
                            var imageType = OpaqueImageTypes[(int)format].ToString();
                            var tempUrl = Url.GenerateTemporary(imageType);
                            chart.Export(tempUrl.ToFileSystemPath(), imageType, false);

                            string sheetName = sheet == null ? chart.Name : sheet.Name;

                            // A missing or zero-byte file is traced and skipped, not recorded in
                            // ExecContext.
                            if (tempUrl.DoesFileExist() && FileSystem.Shared.GetByteSize(tempUrl) > 0)
                            {
                                data.Add(new ShapeData
                                {
                                    Name = $"{sheetName}_{chart.Name}",
                                    ShapeName = chart.Name,
                                    Sheet = sheetName,
                                    ExportType = format,
                                    Stream = new MemoryStream(FileSystem.Shared.ReadBytesFromDisk(tempUrl))
                                });
                            }
                            else
                            {
                                Trace.WriteLine($"Could not export {sheetName}:{chart.Name}");
                            }
                        };

                        foreach (var wso in wb.Sheets)
                        {
                            var ws = wso as Worksheet;
                            var wsChart = wso as Chart;

                            mah.References.Add(wso);

                            if (ws != null)
                            {
                                mah.References.Add(ws);

                                // Embedded charts come from each worksheet's ChartObjects. Each
                                // one is selected and then exported with its worksheet as owner.
                                foreach (var o in ws.ChartObjects())
                                {
                                    var chartObject = (ChartObject)o;

                                    mah.References.Add(chartObject);

                                    var chart = chartObject.Chart;

                                    mah.References.Add(chart);
                                    chartObject.Select();

                                    addNewShapeData(chart, ws);
                                }
                            }

                            // A sheet can match only one of the two casts. Chart sheets are
                            // exported directly.
                            if (wsChart != null)
                            {
                                mah.References.Add(wsChart);
                                addNewShapeData(wsChart, null);
                            }
                        }

                        closeWb();
                    }
                    catch (Exception ex)
                    {
                        ExecContext.LastException = ex;
                        closeWb();
                    }
                }
            }

            return data;
        }

        /// <summary>
        /// Reads the tables and pivot tables of the workbook with their styles.
        /// </summary>
        /// <param name="wbUrl">The path to the excel document</param>
        /// <returns>Returns the tables with their styles</returns>
        public virtual TablesData GetTablesData(IUrl wbUrl)
        {
            Workbook wb = null;
            Microsoft.Office.Interop.Excel.Workbooks wbks = null;
            var retval = TablesData.Empty;


            using (var mah = new MsExcelApplicationHandle())
            {
                try
                {
                    mah.References.Add(wbks = mah.Application.Workbooks);
                    mah.References.Add(wb = wbks.Open(wbUrl.ToFileSystemPath(), false, true));

                    // All table and style reading happens inside TablesData.Create with the same
                    // handle, so its COM objects are released when this using block ends.
                    retval = TablesData.Create(wb, mah);

                    wb.Close(false);
                }
                catch (Exception ex)
                {
                    ExecContext.LastException = ex;
                    // wb may still be null if Open failed, hence the null-conditional close. The
                    // result then stays the empty list.
                    wb?.Close(false);
                }
            }

            return retval;
        }

        /// <summary>
        /// Maps sheet name to row to column to the cell's number format string, using worksheet row
        /// and column numbers. Example: cell B3 on Sheet1 formatted as 0.00 is stored at
        /// retval["Sheet1"][3][2] = "0.00".
        /// </summary>
        public virtual Dictionary<string, Dictionary<int, Dictionary<int, string>>> GetTablesFormats(IUrl wbUrl)
        {
            var retval = new Dictionary<string, Dictionary<int, Dictionary<int, string>>>();

            Workbook wb = null;
            Microsoft.Office.Interop.Excel.Workbooks wbks = null;
            Action closeWb = () =>
            {
                try
                {
                    wb.Close(false);
                }
                catch (Exception) { }
            };

            using (var mah = new MsExcelApplicationHandle())
            {
                try
                {
                    mah.References.Add(wbks = mah.Application.Workbooks);
                    mah.References.Add(wb = wbks.Open(wbUrl.ToFileSystemPath(), false, true));

                    // Walks the Worksheets collection of the Excel application, which covers the
                    // active workbook.
                    foreach (Worksheet ws in mah.Application.Worksheets)
                    {
                        mah.References.Add(ws);

                        retval[ws.Name] = new Dictionary<int, Dictionary<int, string>>();

                        // Enumerating UsedRange yields one single-cell Range per cell, so each
                        // registered r is a single cell.
                        foreach (Range r in ws.UsedRange)
                        {
                            mah.References.Add(r);

                            if (!retval[ws.Name].ContainsKey(r.Row))
                                retval[ws.Name][r.Row] = new Dictionary<int, string>();

                            // NumberFormat as string gives null when Excel returns a value that is
                            // not a string, so such cells are stored with a null format.
                            retval[ws.Name][r.Row][r.Column] = r.NumberFormat as string;
                        }
                    }
                }
                catch (Exception ex)
                {
                    ExecContext.LastException = ex;
                    closeWb();
                }
                finally
                {
                    // finally runs on both paths. After a failure, the second close is absorbed by
                    // closeWb's catch.
                    closeWb();
                }
            }

            return retval;
        }

        /// <summary>
        /// Saves the excel document as an XML spreadsheet.
        /// </summary>
        /// <param name="sourceUrl">The path to the excel document</param>
        /// <param name="targetUrl">The path to the xml document</param>
        public virtual void SaveToXml(IUrl sourceUrl, IUrl targetUrl)
        {
            Workbook wb = null;
            Microsoft.Office.Interop.Excel.Workbooks wbks = null;

            Trace.WriteLine("Saving to xml.");

            using (var mah = new MsExcelApplicationHandle())
            {
                try
                {
                    mah.References.Add(wbks = mah.Application.Workbooks);
                    mah.References.Add( wb = wbks.Open(sourceUrl.ToFileSystemPath(), false, true));

                    // Writes the opened workbook to the target path in XML spreadsheet format,
                    // leaving every optional argument at its default and the access mode
                    // unchanged. The source file is not modified, since it was opened read-only
                    // and is closed without saving.
                    wb.SaveAs(targetUrl.ToFileSystemPath(), XlFileFormat.xlXMLSpreadsheet, Type.Missing, Type.Missing,
                        Type.Missing, Type.Missing,
                        Microsoft.Office.Interop.Excel.XlSaveAsAccessMode.xlNoChange, Type.Missing, Type.Missing, Type.Missing,
                        Type.Missing, Type.Missing);

                    wb.Close(false);
                }
                catch (Exception ex)
                {
                    ExecContext.LastException = ex;
                    // wb is null when Open failed. Nothing is written then, and the exception is
                    // left in ExecContext.
                    wb?.Close(false);
                }
            }
        }

        #endregion
        #endregion
    }
}
