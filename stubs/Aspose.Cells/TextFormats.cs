// Stand-in for Aspose.Cells (the paid library is not available): delimited text in and out, and HTML out, which NPOI does not do.
using System;
using System.Collections.Generic;
using System.Globalization;
using System.IO;
using System.Linq;
using System.Net;
using System.Text;
using NPOI.SS.UserModel;
using NPOI.SS.Util;

namespace Aspose.Cells
{
	/// <summary>CSV reading and writing, and an HTML table writer.</summary>
	internal static class TextFormats
	{
		/// <summary>Decodes text by its byte-order mark; UTF-8 when there is none (falling back to Windows-1252 when not valid UTF-8).</summary>
		internal static string Decode(byte[] data)
		{
			using (var reader = new StreamReader(new MemoryStream(data), new UTF8Encoding(false, true), true))
			{
				try
				{
					return reader.ReadToEnd();
				}
				catch (DecoderFallbackException)
				{
					return Encoding.GetEncoding(1252).GetString(data);
				}
			}
		}

		/// <summary>Reads a whole file without locking it against other readers and writers.</summary>
		internal static byte[] ReadAll(string file)
		{
			using (var fs = new FileStream(file, FileMode.Open, FileAccess.Read, FileShare.ReadWrite | FileShare.Delete))
			using (var ms = new MemoryStream())
			{
				fs.CopyTo(ms);
				return ms.ToArray();
			}
		}

		/// <summary>Reads a delimited file into a sheet.</summary>
		internal static void ReadCsv(ISheet sheet, string fileName, char separator, int firstRow, int firstColumn)
		{
			ParseCsv(sheet, Decode(ReadAll(fileName)), separator, firstRow, firstColumn);
		}

		/// <summary>Parses delimited text (quoted fields, doubled quotes, line breaks inside quotes); numeric fields become numbers.</summary>
		internal static void ParseCsv(ISheet sheet, string text, char separator, int firstRow, int firstColumn)
		{
			int row = firstRow, col = firstColumn, i = 0;
			var field = new StringBuilder();
			bool quoted = false, wasQuoted = false, any = false;
			Action put = () =>
			{
				string v = field.ToString();
				if (v.Length > 0)
				{
					IRow r = sheet.GetRow(row) ?? sheet.CreateRow(row);
					ICell c = r.GetCell(col) ?? r.CreateCell(col);
					double d;
					if (!wasQuoted && double.TryParse(v, NumberStyles.Float, CultureInfo.InvariantCulture, out d) && !double.IsInfinity(d)) c.SetCellValue(d);
					else c.SetCellValue(v);
				}
				field.Clear();
				wasQuoted = false;
			};
			while (i < text.Length)
			{
				char ch = text[i++];
				any = true;
				if (quoted)
				{
					if (ch != '"') field.Append(ch);
					else if (i < text.Length && text[i] == '"') { field.Append('"'); i++; }
					else quoted = false;
				}
				else if (ch == '"' && field.Length == 0) { quoted = wasQuoted = true; }
				else if (ch == separator) { put(); col++; }
				else if (ch == '\r' || ch == '\n')
				{
					if (ch == '\r' && i < text.Length && text[i] == '\n') i++;
					put();
					row++;
					col = firstColumn;
					any = false;
				}
				else field.Append(ch);
			}
			if (any) put();
		}

		/// <summary>Writes a sheet as CSV: ',' separated, RFC 4180 quoting, UTF-8, displayed values, a rectangular block.</summary>
		internal static void WriteCsv(ISheet sheet, Stream output, DataFormatter formatter)
		{
			List<IRow> rows = Cells.RowList(sheet);
			int lastRow = -1, lastCol = -1;
			foreach (IRow r in rows)
			{
				foreach (ICell c in r.Cells.Where(c => c.CellType != CellType.Blank))
				{
					lastRow = Math.Max(lastRow, c.RowIndex);
					lastCol = Math.Max(lastCol, c.ColumnIndex);
				}
			}
			var writer = new StreamWriter(output, new UTF8Encoding(false));
			for (int r = 0; r <= lastRow; r++)
			{
				IRow row = sheet.GetRow(r);
				for (int c = 0; c <= lastCol; c++)
				{
					if (c > 0) writer.Write(',');
					ICell cell = row?.GetCell(c);
					string v = cell == null ? string.Empty : formatter.FormatCellValue(cell);
					writer.Write(v.IndexOfAny(new[] { ',', '"', '\r', '\n' }) >= 0 ? "\"" + v.Replace("\"", "\"\"") + "\"" : v);
				}
				writer.Write("\r\n");
			}
			writer.Flush();
		}

		/// <summary>Writes one HTML table per visible sheet: displayed text, merges as colspan/rowspan, hidden rows and cells styled display:none.</summary>
		internal static void WriteHtml(IWorkbook book, Stream output, DataFormatter formatter)
		{
			var writer = new StreamWriter(output, new UTF8Encoding(false));
			// Only text, merges and hidden rows and columns are written. Aspose's HTML export also
			// carries cell formatting such as fonts, fills and borders, which this stub leaves
			// out.
			writer.Write("<!DOCTYPE html>\r\n<html><head><meta charset=\"utf-8\"><title></title></head><body>\r\n");
			for (int i = 0; i < book.NumberOfSheets; i++)
			{
				if (book.IsSheetHidden(i) || book.IsSheetVeryHidden(i)) continue;
				ISheet sheet = book.GetSheetAt(i);
				var merges = sheet.MergedRegions;
				List<IRow> rows = Cells.RowList(sheet);
				int lastRow = -1, lastCol = -1;
				foreach (ICell c in rows.SelectMany(r => r.Cells).Where(c => c.CellType != CellType.Blank))
				{
					lastRow = Math.Max(lastRow, c.RowIndex);
					lastCol = Math.Max(lastCol, c.ColumnIndex);
				}
				foreach (CellRangeAddress m in merges)
				{
					lastRow = Math.Max(lastRow, m.LastRow);
					lastCol = Math.Max(lastCol, m.LastColumn);
				}
				writer.Write("<table border=\"1\" cellspacing=\"0\"><caption>" + WebUtility.HtmlEncode(sheet.SheetName) + "</caption>\r\n");
				for (int r = 0; r <= lastRow; r++)
				{
					IRow row = sheet.GetRow(r);
					writer.Write(row != null && row.ZeroHeight ? "<tr style=\"display:none\">" : "<tr>");
					for (int c = 0; c <= lastCol; c++)
					{
						CellRangeAddress m = merges.FirstOrDefault(x => x.IsInRange(r, c));
						if (m != null && (m.FirstRow != r || m.FirstColumn != c)) continue;
						ICell cell = row?.GetCell(c);
						string text = cell == null ? string.Empty : formatter.FormatCellValue(cell);
						writer.Write(sheet.IsColumnHidden(c) ? "<td style=\"display:none\"" : "<td");
						if (m != null && m.LastColumn > m.FirstColumn) writer.Write(" colspan=\"" + (m.LastColumn - m.FirstColumn + 1) + "\"");
						if (m != null && m.LastRow > m.FirstRow) writer.Write(" rowspan=\"" + (m.LastRow - m.FirstRow + 1) + "\"");
						writer.Write(">" + WebUtility.HtmlEncode(Xml.Clean(text)).Replace("\n", "<br>") + "</td>");
					}
					writer.Write("</tr>\r\n");
				}
				writer.Write("</table>\r\n");
			}
			writer.Write("</body></html>\r\n");
			writer.Flush();
		}
	}
}
