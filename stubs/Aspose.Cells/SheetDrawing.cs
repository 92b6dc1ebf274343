// Stand-in for Aspose.Cells (the paid library is not available): collects a sheet's drawing objects and charts from NPOI's drawing model.
using System;
using System.Collections.Generic;
using System.IO;
using System.IO.Compression;
using System.Linq;
using System.Text.RegularExpressions;
using System.Xml.Linq;
using Aspose.Cells.Charts;
using Aspose.Cells.Drawing;
using NPOI.HSSF.UserModel;
using NPOI.OpenXmlFormats.Dml;
using NPOI.OpenXmlFormats.Dml.Spreadsheet;
using NPOI.SS.UserModel;
using NPOI.XSSF.UserModel;
using CT_NonVisualDrawingProps = NPOI.OpenXmlFormats.Dml.Spreadsheet.CT_NonVisualDrawingProps;
using CT_Shape = NPOI.OpenXmlFormats.Dml.Spreadsheet.CT_Shape;
using CT_TextBody = NPOI.OpenXmlFormats.Dml.Spreadsheet.CT_TextBody;
using Color = System.Drawing.Color;

namespace Aspose.Cells
{
	/// <summary>The drawing objects and charts of one sheet, read once from NPOI's drawing model.</summary>
	internal class SheetDrawing
	{
		internal readonly List<Shape> Shapes = new List<Shape>();
		internal readonly List<Chart> Charts = new List<Chart>();
		private readonly ISheet mSheet;
		private readonly IWorkbook mBook;
		private readonly Dictionary<string, string> mTitles = new Dictionary<string, string>();
		private readonly Dictionary<string, string> mChangedTitles = new Dictionary<string, string>();
		private string mPartName;

		internal SheetDrawing(Worksheet ws)
		{
			mSheet = ws.Inner;
			mBook = mSheet.Workbook;
			if (mSheet is XSSFSheet)
			{
				LoadXssf((XSSFSheet)mSheet);
			}
			else if (mSheet is HSSFSheet)
			{
				LoadHssf((HSSFSheet)mSheet);
			}
		}

		private void LoadXssf(XSSFSheet sheet)
		{
			XSSFDrawing drawing = sheet.GetDrawingPatriarch();
			if (drawing != null)
			{
				mPartName = drawing.GetPackagePart().PartName.Name;
				XDocument raw = null;
				try { using (Stream s = drawing.GetPackagePart().GetInputStream()) raw = XDocument.Load(s); } catch (Exception) { }
				foreach (XElement c in raw?.Descendants().Where(e => e.Name.LocalName == "cNvPr") ?? Enumerable.Empty<XElement>())
				{
					mTitles[Key((string)c.Attribute("id"), (string)c.Attribute("name"))] = (string)c.Attribute("title") ?? string.Empty;
				}
				var charts = new Dictionary<string, XSSFChart>();
				foreach (XSSFChart c in drawing.GetCharts())
				{
					string id = drawing.GetRelationId(c);
					if (id != null) charts[id] = c;
				}
				foreach (IEG_Anchor a in drawing.GetCTDrawing().CellAnchors)
				{
					int[] size = Size(a);
					if (a.sp != null) AddShape(a.sp, size);
					else if (a.graphicFrame != null) AddFrame(a.graphicFrame, size, charts);
					else if (a.picture != null) Add(new Shape(a.picture.nvPicPr?.cNvPr?.name, null, size[0], size[1]), a.picture.nvPicPr?.cNvPr);
					else if (a.connector != null) Add(new Shape(a.connector.nvCxnSpPr?.cNvPr?.name, null, size[0], size[1]), a.connector.nvCxnSpPr?.cNvPr);
					else if (a.groupShape != null) AddGroup(a.groupShape, size);
					else if ((a as CT_TwoCellAnchor)?.alternateContent != null) AddAlternate(((CT_TwoCellAnchor)a).alternateContent.InnerXml, size);
					else if ((a as CT_OneCellAnchor)?.alternateContent != null) AddAlternate(((CT_OneCellAnchor)a).alternateContent.InnerXml, size);
				}
				foreach (XSSFChart c in charts.Values.Where(c => !Charts.Any(x => x.ChartObject.mChart == c)))
				{
					AddChart(c, new ChartShape("Chart " + (Charts.Count + 1), null, 480, 288));
				}
			}
			foreach (IComment comment in sheet.GetCellComments().Values) AddComment(comment);
		}

		private void AddShape(CT_Shape sp, int[] size)
		{
			CT_NonVisualDrawingProps pr = sp.nvSpPr?.cNvPr;
			bool wordArt = sp.txBody?.bodyPr?.prstTxWarp != null;
			Shape shape = sp.nvSpPr?.cNvSpPr?.txBox == true || wordArt ? new TextBox(pr?.name, null, size[0], size[1], wordArt) : new Shape(pr?.name, null, size[0], size[1]);
			shape.mRead = () => ReadText(sp);
			shape.mWrite = runs => WriteText(sp, runs);
			Add(shape, pr);
		}

		private void AddFrame(CT_GraphicalObjectFrame frame, int[] size, Dictionary<string, XSSFChart> charts)
		{
			CT_NonVisualDrawingProps pr = frame.nvGraphicFramePr?.cNvPr;
			string xml = string.Concat(frame.graphic?.graphicData?.Any ?? new List<string>());
			Match m = Regex.Match(xml, ":id=\"([^\"]+)\"");
			XSSFChart chart;
			if (m.Success && charts.TryGetValue(m.Groups[1].Value, out chart))
			{
				AddChart(chart, (ChartShape)Add(new ChartShape(pr?.name, null, size[0], size[1]), pr));
			}
			else
			{
				Add(new Shape(pr?.name, null, size[0], size[1]), pr);
			}
		}

		private void AddChart(XSSFChart chart, ChartShape frame)
		{
			Chart c = Chart.Of(chart.GetCTChart());
			c.ChartObject = frame;
			frame.Chart = c;
			frame.mChart = chart;
			Charts.Add(c);
		}

		private void AddGroup(CT_GroupShape group, int[] size)
		{
			Add(new Shape(group.nvGrpSpPr?.cNvPr?.name, null, size[0], size[1]), group.nvGrpSpPr?.cNvPr);
			foreach (CT_Shape sp in group.Shapes ?? new List<CT_Shape>()) AddShape(sp, size);
			foreach (CT_Picture p in group.Pictures ?? new List<CT_Picture>()) Add(new Shape(p.nvPicPr?.cNvPr?.name, null, size[0], size[1]), p.nvPicPr?.cNvPr);
			foreach (CT_Connector c in group.Connectors ?? new List<CT_Connector>()) Add(new Shape(c.nvCxnSpPr?.cNvPr?.name, null, size[0], size[1]), c.nvCxnSpPr?.cNvPr);
			foreach (CT_GroupShape g in group.Groups ?? new List<CT_GroupShape>()) AddGroup(g, size);
		}

		/// <summary>An mc:AlternateContent anchor (e.g. a pasted equation), kept by NPOI as raw XML: read only.</summary>
		private void AddAlternate(string innerXml, int[] size)
		{
			XElement root;
			try
			{
				root = XElement.Parse("<root xmlns:mc=\"http://schemas.openxmlformats.org/markup-compatibility/2006\" xmlns:xdr=\"http://schemas.openxmlformats.org/drawingml/2006/spreadsheetDrawing\""
					+ " xmlns:a=\"http://schemas.openxmlformats.org/drawingml/2006/main\" xmlns:a14=\"http://schemas.microsoft.com/office/drawing/2010/main\""
					+ " xmlns:r=\"http://schemas.openxmlformats.org/officeDocument/2006/relationships\" xmlns:m=\"http://schemas.openxmlformats.org/officeDocument/2006/math\">" + innerXml + "</root>");
			}
			catch (Exception)
			{
				return;
			}
			XElement item = root.Elements().SelectMany(e => e.Elements()).FirstOrDefault(e => e.Name.LocalName != "Fallback" && e.Name.LocalName != "Choice") ?? root.Descendants().FirstOrDefault(e => e.Name.LocalName == "sp");
			if (item == null) return;
			XElement pr = item.Descendants().FirstOrDefault(e => e.Name.LocalName == "cNvPr");
			string name = (string)pr?.Attribute("name");
			bool txBox = item.Descendants().Any(e => e.Name.LocalName == "cNvSpPr" && ((string)e.Attribute("txBox") == "1" || (string)e.Attribute("txBox") == "true"));
			bool wordArt = item.Descendants().Any(e => e.Name.LocalName == "prstTxWarp");
			Shape shape = item.Name.LocalName == "sp" && (txBox || wordArt) ? new TextBox(name, null, size[0], size[1], wordArt) : new Shape(name, null, size[0], size[1]);
			string text = string.Join("\n", item.Descendants().Where(e => e.Name.LocalName == "p" && e.Name.NamespaceName.EndsWith("/main")).Select(p => string.Concat(p.Elements().Where(r => r.Name.LocalName == "r").Select(r => (string)r.Elements().FirstOrDefault(t => t.Name.LocalName == "t")))));
			// Only a reader is attached and no title callback is set, so setting HtmlText on these
			// shapes does nothing and a changed Title is never saved, whereas Aspose.Cells keeps
			// such edits when the workbook is saved.
			shape.mRead = () => new List<Run> { new Run(text, null) };
			shape.Title = (string)pr?.Attribute("title") ?? string.Empty;
			Shapes.Add(shape);
		}

		private void AddComment(IComment comment)
		{
			int[] size = { 0, 0 };
			try { size = Size(comment.ClientAnchor); } catch (Exception) { } // XSSF comments without a VML shape have no anchor
			var shape = new CommentShape("Comment " + new NPOI.SS.Util.CellReference(comment.Row, comment.Column).FormatAsString(), size[0], size[1]);
			shape.mRead = () => RichText.Read(mBook, comment.String, mBook.GetFontAt(0));
			shape.mWrite = runs => comment.String = RichText.Make(mBook, runs);
			Shapes.Add(shape);
		}

		private Shape Add(Shape shape, CT_NonVisualDrawingProps pr)
		{
			string key = Key(pr?.id.ToString(), pr?.name), title;
			if (mTitles.TryGetValue(key, out title)) shape.Title = title;
			shape.mTitleChanged = t => mChangedTitles[key] = t;
			Shapes.Add(shape);
			return shape;
		}

		private static string Key(string id, string name)
		{
			return (id ?? string.Empty) + "\u0001" + (name ?? string.Empty);
		}

		private List<Run> ReadText(CT_Shape sp)
		{
			var runs = new List<Run>();
			List<CT_TextParagraph> paragraphs = sp.txBody?.p ?? new List<CT_TextParagraph>();
			for (int i = 0; i < paragraphs.Count; i++)
			{
				if (i > 0) runs.Add(new Run("\n", runs.LastOrDefault()?.Font));
				foreach (XSSFTextRun r in new XSSFTextParagraph(paragraphs[i], sp).TextRuns)
				{
					var f = new FontSpec { Name = r.FontFamily, Size = r.FontSize, Bold = r.IsBold, Italic = r.IsItalic, Underline = r.IsUnderline, Strike = r.IsStrikethrough, Super = r.IsSuperscript, Sub = r.IsSubscript };
					var c = r.FontColor;
					f.Color = Color.FromArgb(c.R, c.G, c.B);
					runs.Add(new Run(r.Text ?? string.Empty, f));
				}
			}
			return runs;
		}

		private static void WriteText(CT_Shape sp, List<Run> runs)
		{
			if (sp.txBody == null) sp.txBody = new CT_TextBody { bodyPr = new CT_TextBodyProperties() };
			CT_TextParagraphProperties format = sp.txBody.p?.FirstOrDefault()?.pPr;
			sp.txBody.p = new List<CT_TextParagraph>();
			Func<XSSFTextParagraph> next = () =>
			{
				var p = new CT_TextParagraph { pPr = format };
				sp.txBody.p.Add(p);
				return new XSSFTextParagraph(p, sp);
			};
			XSSFTextParagraph para = next();
			foreach (Run run in runs)
			{
				string[] lines = run.Text.Replace("\r\n", "\n").Split('\n');
				for (int k = 0; k < lines.Length; k++)
				{
					if (k > 0) para = next();
					if (lines[k].Length == 0) continue;
					XSSFTextRun r = para.AddNewTextRun();
					r.Text = lines[k];
					FontSpec f = run.Font;
					if (f == null) continue;
					if (!string.IsNullOrEmpty(f.Name)) r.SetFont(f.Name);
					if (f.Size > 0) r.FontSize = f.Size;
					r.IsBold = f.Bold;
					r.IsItalic = f.Italic;
					r.IsUnderline = f.Underline;
					r.IsStrikethrough = f.Strike;
					if (f.Super) r.IsSuperscript = true;
					if (f.Sub) r.IsSubscript = true;
					r.FontColor = new SixLabors.ImageSharp.PixelFormats.Rgb24(f.Color.R, f.Color.G, f.Color.B);
				}
			}
		}

		private void LoadHssf(HSSFSheet sheet)
		{
			var patriarch = sheet.DrawingPatriarch as HSSFPatriarch;
			foreach (HSSFShape s in patriarch?.Children ?? new List<HSSFShape>()) AddHssf(s, null);
			foreach (HSSFChart c in HSSFChart.GetSheetCharts(sheet))
			{
				// The CHART record keeps its size in points as 16.16 fixed-point numbers.
				var frame = new ChartShape("Chart " + (Charts.Count + 1), null, (c.ChartWidth >> 16) * 4 / 3, (c.ChartHeight >> 16) * 4 / 3);
				var none = new List<Axis>();
				// The chart gets no axes, and setting the title does nothing when the chart has
				// none; a chart read by Aspose.Cells exposes its category and value axes and takes
				// a new title.
				var chart = new Chart(new Title(() => c.ChartTitle, t => { if (c.ChartTitle != null) c.ChartTitle = t; }), none, none) { ChartObject = frame };
				frame.Chart = chart;
				Charts.Add(chart);
				Shapes.Add(frame);
			}
		}

		private void AddHssf(HSSFShape s, int[] groupSize)
		{
			var anchor = s.Anchor as HSSFClientAnchor;
			int[] size = anchor != null ? Size(anchor) : groupSize ?? new[] { 0, 0 };
			var group = s as HSSFShapeGroup;
			if (group != null)
			{
				Shapes.Add(new Shape(s.ShapeName, null, size[0], size[1]));
				foreach (HSSFShape child in group.Children) AddHssf(child, size);
				return;
			}
			var simple = s as HSSFSimpleShape;
			var comment = s as HSSFComment;
			string name = comment != null ? "Comment " + new NPOI.SS.Util.CellReference(comment.Row, comment.Column).FormatAsString()
				: string.IsNullOrEmpty(s.ShapeName) ? (s is HSSFTextbox ? "TextBox " : s is HSSFPicture ? "Picture " : "Shape ") + s.ShapeId : s.ShapeName;
			Shape shape = comment != null ? new CommentShape(name, size[0], size[1]) : s is HSSFTextbox ? new TextBox(name, null, size[0], size[1], false) : new Shape(name, null, size[0], size[1]);
			if (simple != null)
			{
				shape.mRead = () => RichText.Read(mBook, simple.String, mBook.GetFontAt(0));
				shape.mWrite = runs => simple.String = RichText.Make(mBook, runs);
			}
			Shapes.Add(shape);
		}

		/// <summary>Size in pixels of an OOXML anchor.</summary>
		private int[] Size(IEG_Anchor a)
		{
			var two = a as CT_TwoCellAnchor;
			if (two?.from != null && two.to != null)
			{
				return new[] { Span(two.from.col, two.to.col, true) + (int)((two.to.colOff - two.from.colOff) / 9525), Span(two.from.row, two.to.row, false) + (int)((two.to.rowOff - two.from.rowOff) / 9525) };
			}
			var one = a as CT_OneCellAnchor;
			return one?.ext != null ? new[] { (int)(one.ext.cx / 9525), (int)(one.ext.cy / 9525) } : new[] { 0, 0 };
		}

		/// <summary>Size in pixels of a client anchor (HSSF offsets are fractions of the cell: 1/1024 across, 1/256 down; XSSF offsets are EMU).</summary>
		private int[] Size(IClientAnchor a)
		{
			bool hssf = a is HSSFClientAnchor;
			double dx1 = hssf ? a.Dx1 / 1024.0 * mSheet.GetColumnWidthInPixels(a.Col1) : a.Dx1 / 9525.0, dx2 = hssf ? a.Dx2 / 1024.0 * mSheet.GetColumnWidthInPixels(a.Col2) : a.Dx2 / 9525.0;
			double dy1 = hssf ? a.Dy1 / 256.0 * RowPixels(a.Row1) : a.Dy1 / 9525.0, dy2 = hssf ? a.Dy2 / 256.0 * RowPixels(a.Row2) : a.Dy2 / 9525.0;
			return new[] { Span(a.Col1, a.Col2, true) + (int)(dx2 - dx1), Span(a.Row1, a.Row2, false) + (int)(dy2 - dy1) };
		}

		private int Span(int from, int to, bool columns)
		{
			double px = 0;
			for (int i = from; i < to; i++) px += columns ? mSheet.GetColumnWidthInPixels(i) : RowPixels(i);
			return (int)Math.Round(px);
		}

		private double RowPixels(int row)
		{
			return (mSheet.GetRow(row)?.HeightInPoints ?? mSheet.DefaultRowHeightInPoints) * 96 / 72;
		}

		/// <summary>Writes the changed alternative-text titles into the drawing part of a saved .xlsx (NPOI's model does not keep them).</summary>
		internal void PatchTitles(string file)
		{
			// Only shapes registered through Add have their title changes saved, and only in .xlsx
			// files; titles changed on .xls shapes, comments and alternate-content shapes are lost
			// on save in this stub, unlike Aspose.Cells, which saves a shape's title in both
			// formats.
			if (mChangedTitles.Count == 0 || mPartName == null) return;
			using (var zip = new ZipArchive(new FileStream(file, FileMode.Open, FileAccess.ReadWrite), ZipArchiveMode.Update))
			{
				ZipArchiveEntry entry = zip.GetEntry(mPartName.TrimStart('/'));
				if (entry == null) return;
				XDocument doc;
				using (Stream s = entry.Open()) doc = XDocument.Load(s);
				foreach (XElement c in doc.Descendants().Where(e => e.Name.LocalName == "cNvPr"))
				{
					string title;
					if (mChangedTitles.TryGetValue(Key((string)c.Attribute("id"), (string)c.Attribute("name")), out title)) c.SetAttributeValue("title", title.Length == 0 ? null : title);
				}
				entry.Delete();
				using (Stream s = zip.CreateEntry(mPartName.TrimStart('/')).Open()) doc.Save(s);
			}
		}
	}
}
