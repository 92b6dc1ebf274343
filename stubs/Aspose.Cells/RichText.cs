// Stand-in for Aspose.Cells (the paid library is not available): formatted text runs as Aspose's HTML fragments, handing rich strings to NPOI.
using System;
using System.Collections.Generic;
using System.Globalization;
using System.Linq;
using System.Text;
using System.Xml;
using NPOI.HSSF.UserModel;
using NPOI.SS.UserModel;
using NPOI.XSSF.UserModel;
using Color = System.Drawing.Color;

namespace Aspose.Cells
{
	/// <summary>The character formatting of one run.</summary>
	internal class FontSpec
	{
		internal string Name;
		internal double Size;
		internal bool Bold, Italic, Underline, Strike, Super, Sub;
		internal Color Color = Color.Black;

		internal static FontSpec Of(IWorkbook book, IFont f)
		{
			return new FontSpec
			{
				Name = f.FontName, Size = f.FontHeightInPoints, Bold = f.IsBold, Italic = f.IsItalic, Strike = f.IsStrikeout,
				Underline = f.Underline != NPOI.SS.UserModel.FontUnderlineType.None, Super = f.TypeOffset == FontSuperScript.Super,
				Sub = f.TypeOffset == FontSuperScript.Sub, Color = Colors.OfFont(book, f)
			};
		}

		internal FontSpec Copy() { return (FontSpec)MemberwiseClone(); }

		/// <summary>Aspose's inline CSS for the run.</summary>
		internal string ToCss()
		{
			var sb = new StringBuilder();
			if (!string.IsNullOrEmpty(Name)) sb.Append("FONT-FAMILY: ").Append(Name).Append(';');
			if (Size > 0) sb.Append("FONT-SIZE: ").Append(Size.ToString("0.##", CultureInfo.InvariantCulture)).Append("pt;");
			sb.Append("COLOR: ").Append(Colors.Hex(Color)).Append(';');
			if (Bold) sb.Append("FONT-WEIGHT: bold;");
			if (Italic) sb.Append("FONT-STYLE: italic;");
			if (Underline || Strike) sb.Append("TEXT-DECORATION: ").Append(Underline && Strike ? "underline line-through" : Underline ? "underline" : "line-through").Append(';');
			if (Super || Sub) sb.Append("VERTICAL-ALIGN: ").Append(Super ? "superscript" : "subscript").Append(';');
			return sb.ToString();
		}

		/// <summary>Applies inline CSS over this formatting.</summary>
		internal void ApplyCss(string css)
		{
			foreach (string part in (css ?? string.Empty).Split(';'))
			{
				int colon = part.IndexOf(':');
				if (colon < 0) continue;
				string key = part.Substring(0, colon).Trim().ToUpperInvariant(), value = part.Substring(colon + 1).Trim().Trim('\'', '"');
				string lower = value.ToLowerInvariant();
				switch (key)
				{
					case "FONT-FAMILY": Name = value; break;
					case "FONT-SIZE":
						double size;
						if (double.TryParse(lower.Replace("pt", string.Empty), NumberStyles.Float, CultureInfo.InvariantCulture, out size) && size > 0) Size = size;
						break;
					case "COLOR":
						try { Color = System.Drawing.ColorTranslator.FromHtml(value); } catch (Exception) { }
						break;
					case "FONT-WEIGHT": Bold = lower == "bold" || lower == "bolder" || lower.StartsWith("7") || lower.StartsWith("8") || lower.StartsWith("9"); break;
					case "FONT-STYLE": Italic = lower == "italic" || lower == "oblique"; break;
					case "TEXT-DECORATION": Underline = lower.Contains("underline"); Strike = lower.Contains("line-through"); break;
					case "VERTICAL-ALIGN": Super = lower == "superscript" || lower == "super"; Sub = lower == "subscript" || lower == "sub"; break;
				}
			}
		}

		internal bool SameAs(FontSpec o)
		{
			return o != null && ToCss() == o.ToCss();
		}
	}

	/// <summary>A run of text with one formatting (null: the formatting of the container).</summary>
	internal class Run
	{
		internal string Text;
		internal FontSpec Font;

		internal Run(string text, FontSpec font) { Text = text; Font = font; }
	}

	/// <summary>Converts runs to and from Aspose's HTML fragments and NPOI rich strings.</summary>
	internal static class RichText
	{
		/// <summary>One &lt;Font Style="..."&gt; element per run: a well-formed XML fragment.</summary>
		internal static string ToHtml(IEnumerable<Run> runs)
		{
			var sb = new StringBuilder();
			foreach (Run r in runs)
			{
				if (r.Text.Length == 0) continue;
				string text = Xml.Clean(r.Text).Replace("&", "&amp;").Replace("<", "&lt;").Replace(">", "&gt;");
				sb.Append(r.Font == null ? text : "<Font Style=\"" + r.Font.ToCss() + "\">" + text + "</Font>");
			}
			return sb.ToString();
		}

		/// <summary>Parses a fragment; text outside any Font element keeps the container's formatting. Throws on malformed XML.</summary>
		internal static List<Run> FromHtml(string html, FontSpec baseFont)
		{
			var doc = new XmlDocument { PreserveWhitespace = true };
			doc.LoadXml("<r>" + (html ?? string.Empty) + "</r>");
			var runs = new List<Run>();
			Walk(doc.DocumentElement, null, baseFont, runs);
			return runs;
		}

		private static void Walk(XmlNode node, FontSpec current, FontSpec baseFont, List<Run> runs)
		{
			foreach (XmlNode child in node.ChildNodes)
			{
				if (child is XmlText || child is XmlWhitespace || child is XmlSignificantWhitespace || child is XmlCDataSection)
				{
					runs.Add(new Run(child.Value, current));
				}
				else if (child is XmlElement)
				{
					string name = child.LocalName.ToLowerInvariant();
					if (name == "br")
					{
						runs.Add(new Run("\n", current));
						continue;
					}
					FontSpec next = current;
					string css = ((XmlElement)child).GetAttribute("Style");
					if (name == "font" || name == "span" || css.Length > 0)
					{
						next = (current ?? baseFont).Copy();
						next.ApplyCss(css);
					}
					else if (name == "b" || name == "strong") { next = (current ?? baseFont).Copy(); next.Bold = true; }
					else if (name == "i" || name == "em") { next = (current ?? baseFont).Copy(); next.Italic = true; }
					else if (name == "u") { next = (current ?? baseFont).Copy(); next.Underline = true; }
					Walk(child, next, baseFont, runs);
				}
			}
		}

		/// <summary>The runs of an NPOI rich string; text before the first run has the container's font.</summary>
		internal static List<Run> Read(IWorkbook book, IRichTextString rts, IFont baseFont)
		{
			var runs = new List<Run>();
			string text = rts?.String ?? string.Empty;
			FontSpec basis = FontSpec.Of(book, baseFont);
			int count = text.Length == 0 ? 0 : rts.NumFormattingRuns;
			int first = count == 0 ? text.Length : Math.Min(text.Length, rts.GetIndexOfFormattingRun(0));
			if (first > 0) runs.Add(new Run(text.Substring(0, first), basis));
			for (int i = 0; i < count; i++)
			{
				int start = Math.Min(text.Length, rts.GetIndexOfFormattingRun(i));
				int end = i + 1 < count ? Math.Min(text.Length, rts.GetIndexOfFormattingRun(i + 1)) : text.Length;
				if (end <= start) continue;
				IFont f = null;
				if (rts is XSSFRichTextString)
				{
					f = ((XSSFRichTextString)rts).GetFontOfFormattingRun(i);
				}
				else if (rts is HSSFRichTextString)
				{
					short index = ((HSSFRichTextString)rts).GetFontOfFormattingRun(i);
					f = index == HSSFRichTextString.NO_FONT ? null : book.GetFontAt(index);
				}
				runs.Add(new Run(text.Substring(start, end - start), f == null ? basis : FontSpec.Of(book, f)));
			}
			return runs;
		}

		/// <summary>Builds an NPOI rich string of the workbook's kind, finding or creating a font per formatted run.</summary>
		internal static IRichTextString Make(IWorkbook book, List<Run> runs)
		{
			string text = string.Concat(runs.Select(r => r.Text));
			IRichTextString rts = book.GetCreationHelper().CreateRichTextString(text);
			int at = 0;
			foreach (Run r in runs)
			{
				if (r.Font != null && r.Text.Length > 0)
				{
					rts.ApplyFont(at, at + r.Text.Length, FindFont(book, r.Font));
				}
				at += r.Text.Length;
			}
			return rts;
		}

		/// <summary>An existing workbook font with this formatting, or a new one.</summary>
		internal static IFont FindFont(IWorkbook book, FontSpec spec)
		{
			for (short i = 0; i < book.NumberOfFonts; i++)
			{
				IFont f;
				try { f = book.GetFontAt(i); } catch (Exception) { continue; }
				if (f != null && spec.SameAs(FontSpec.Of(book, f))) return f;
			}
			IFont font = book.CreateFont();
			font.FontName = spec.Name ?? "Calibri";
			font.FontHeightInPoints = spec.Size > 0 ? spec.Size : 11;
			font.IsBold = spec.Bold;
			font.IsItalic = spec.Italic;
			font.IsStrikeout = spec.Strike;
			font.Underline = spec.Underline ? NPOI.SS.UserModel.FontUnderlineType.Single : NPOI.SS.UserModel.FontUnderlineType.None;
			font.TypeOffset = spec.Super ? FontSuperScript.Super : spec.Sub ? FontSuperScript.Sub : FontSuperScript.None;
			if (font is XSSFFont)
			{
				((XSSFFont)font).SetColor(new XSSFColor(new[] { spec.Color.R, spec.Color.G, spec.Color.B }));
			}
			else
			{
				font.Color = ((HSSFWorkbook)book).GetCustomPalette().FindSimilarColor(spec.Color.R, spec.Color.G, spec.Color.B).Indexed;
			}
			return font;
		}
	}

	/// <summary>XML text helpers.</summary>
	internal static class Xml
	{
		/// <summary>Drops the characters XML 1.0 cannot carry.</summary>
		internal static string Clean(string s)
		{
			if (string.IsNullOrEmpty(s)) return s ?? string.Empty;
			var sb = new StringBuilder(s.Length);
			for (int i = 0; i < s.Length; i++)
			{
				char c = s[i];
				if (char.IsHighSurrogate(c) && i + 1 < s.Length && char.IsLowSurrogate(s[i + 1])) { sb.Append(c).Append(s[++i]); }
				else if (XmlConvert.IsXmlChar(c)) { sb.Append(c); }
			}
			return sb.ToString();
		}
	}
}
