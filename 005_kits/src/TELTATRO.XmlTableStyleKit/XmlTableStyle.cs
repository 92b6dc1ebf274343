using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Text;
using System.Text.RegularExpressions;
using System.Xml;
using TELTATRO.CoreKit;

namespace TELTATRO.XmlTableStyleKit
{
	/// <summary>
	/// A table style held as XML and saved as a Flare table stylesheet. The XML is
	/// <c>&lt;TableStyle&gt;&lt;ColumnStyles/&gt;&lt;BodyStyles/&gt;&lt;HeadStyles/&gt;&lt;FootStyles/&gt;&lt;/TableStyle&gt;</c>:
	/// the root's attributes style the whole table, and each <c>&lt;Style&gt;</c> of a group styles a kind of column or
	/// row. The attributes are <c>Name</c>, <c>Id</c>, <c>Span</c>, <c>MaxId</c>, <c>BackgroundColor</c>, <c>Color</c>,
	/// <c>FontFamily</c>, <c>FontSize</c> (a bare number is points), <c>FontStyle</c>, <c>FontWeight</c>,
	/// <c>Separator{Style,Width,Color}</c> (the line after the row or column) and
	/// <c>Border{Top,Bottom,Left,Right}{Style,Width,Color}</c> (the table's frame), with CSS values.
	/// </summary>
	public class XmlTableStyle
	{
		/// <summary>
		/// The version of Flare's table stylesheet format that <see cref="Save"/> writes.
		/// </summary>
		const int MetaVersion = 9;

		/// <summary>
		/// The letters of Flare's cell classes: each gives the kind of the cell's bottom edge (after a row style's rows,
		/// after the last row, or inside a row style's rows) and of its right edge (the same for columns). The order is
		/// Flare's.
		/// </summary>
		const string CellLetters = "IEFHDCBAG";

		static readonly string[] sLookAttributes = { "BackgroundColor", "Color", "FontFamily", "FontSize", "FontStyle", "FontWeight" };
		static readonly string[] sTextAttributes = { "Color", "FontFamily", "FontSize", "FontStyle", "FontWeight" };
		static readonly string[] sEdges = { "Left", "Right", "Top", "Bottom" };
		static readonly string[] sLineParts = { "Style", "Width", "Color" };
		static readonly Regex sUpperCase = new Regex("(?<!^)([A-Z])");
		static readonly Regex sBareNumber = new Regex(@"^[0-9]+([.,][0-9]+)?$");

		/// <summary>
		/// The file the stylesheet is meant for; its name names the table style when the root has no <c>Name</c>.
		/// </summary>
		public IUrl SourceUrl { get; set; }

		/// <summary>
		/// The <c>&lt;TableStyle&gt;</c> element, whose attributes style the whole table.
		/// </summary>
		public XmlNode RootNode { get; private set; }

		/// <summary>
		/// The <c>&lt;ColumnStyles&gt;</c> element, whose <c>&lt;Style&gt;</c> children style the columns in turn.
		/// </summary>
		public XmlNode ColumnStyles { get; private set; }

		/// <summary>
		/// The <c>&lt;BodyStyles&gt;</c> element, whose <c>&lt;Style&gt;</c> children style the body rows in turn.
		/// </summary>
		public XmlNode BodyStyles { get; private set; }

		/// <summary>
		/// The <c>&lt;HeadStyles&gt;</c> element, whose <c>&lt;Style&gt;</c> children style the header rows.
		/// </summary>
		public XmlNode HeadStyles { get; private set; }

		/// <summary>
		/// The <c>&lt;FootStyles&gt;</c> element, whose <c>&lt;Style&gt;</c> children style the footer rows.
		/// </summary>
		public XmlNode FootStyles { get; private set; }

		/// <summary>
		/// Takes a <c>&lt;TableStyle&gt;</c> document to work on (not a copy); a missing group element is added.
		/// </summary>
		public void Load(XmlDocument document)
		{
			XmlElement root = document?.DocumentElement;
			if (root == null || root.Name != "TableStyle")
			{
				throw new ArgumentException("The document is not a <TableStyle> document.", nameof(document));
			}
			RootNode = root;
			ColumnStyles = Group(root, "ColumnStyles");
			BodyStyles = Group(root, "BodyStyles");
			HeadStyles = Group(root, "HeadStyles");
			FootStyles = Group(root, "FootStyles");
		}

		/// <summary>
		/// Writes the Flare table stylesheet (UTF-8, no byte order mark) to the stream, which stays open at the end of
		/// what was written: the <c>/*&lt;meta Version="9" /&gt;*/</c> header, the definition of the style
		/// (<c>mcTableStyle</c> and an <c>mcTable{Column,Head,Body,Foot}Style</c> per <c>&lt;Style&gt;</c>), then the
		/// classes Flare gives tables, columns, rows and cells: <c>.TableStyle-Name</c>, <c>-Column-Column1</c>,
		/// <c>-Body-Body1</c>, <c>-BodyE-Column1-Body1</c>, ...
		/// </summary>
		public void Save(Stream stream)
		{
			if (RootNode == null)
			{
				throw new InvalidOperationException("No table style has been loaded.");
			}
			string name = Attribute(RootNode, "Name") ?? SourceUrl?.NameWithoutExtension;
			if (string.IsNullOrEmpty(name))
			{
				throw new InvalidOperationException("The table style has no name.");
			}
			string table = ".TableStyle-" + ToIdentifier(name);
			List<XmlElement> columns = Styles(ColumnStyles);
			var groups = new[]
			{
				new { Definition = "mcTableHeadStyle", Class = "Head", Prefix = "Header", Styles = Styles(HeadStyles), SeparatorEdge = "Bottom" },
				new { Definition = "mcTableFootStyle", Class = "Foot", Prefix = "Footer", Styles = Styles(FootStyles), SeparatorEdge = "Top" },
				new { Definition = "mcTableBodyStyle", Class = "Body", Prefix = "Body", Styles = Styles(BodyStyles), SeparatorEdge = "Bottom" },
			};

			var css = new StringBuilder();
			css.Append("/* MadCap Table Style: */\n\n");
			css.Append("/*<meta Version=\"").Append(MetaVersion).Append("\" />*/\n\n");

			var definition = new List<KeyValuePair<string, string>> { Property("name", name), Property("border-collapse", "collapse") };
			definition.AddRange(Properties(RootNode, null).Where(property => property.Key != "name"));
			AppendRule(css, "mcTableStyle", definition);
			foreach (XmlElement column in columns)
			{
				AppendRule(css, "mcTableColumnStyle", Properties(column, null));
			}
			// Flare defines the head, body and foot styles in this order, and writes their cells head, foot, body.
			foreach (var group in new[] { groups[0], groups[2], groups[1] })
			{
				foreach (XmlElement style in group.Styles)
				{
					AppendRule(css, group.Definition, Properties(style, null));
				}
			}

			css.Append("\n/* Cell Styles: */\n\n");
			var whole = new List<KeyValuePair<string, string>> { Property("border-collapse", "collapse") };
			whole.AddRange(Properties(RootNode, sLookAttributes));
			foreach (string edge in sEdges)
			{
				whole.AddRange(Line(RootNode, "Border" + edge, edge));
			}
			whole.Add(Property("border-spacing", "0px 0px"));
			AppendRule(css, table, whole);

			for (int index = 0; index < columns.Count; index++)
			{
				AppendRule(css, table + "-Column-" + StyleName(columns[index], "Column", index), Properties(columns[index], sLookAttributes));
			}

			foreach (var group in groups)
			{
				for (int row = 0; row < group.Styles.Count; row++)
				{
					XmlElement rowStyle = group.Styles[row];
					string rowName = StyleName(rowStyle, group.Prefix, row);
					AppendRule(css, table + "-" + group.Class + "-" + rowName, Properties(rowStyle, sLookAttributes));
					// A table without column styles gets Flare's cells of no column ("-BodyE--Body1").
					int columnCount = Math.Max(columns.Count, 1);
					for (int column = 0; column < columnCount; column++)
					{
						XmlElement columnStyle = column < columns.Count ? columns[column] : null;
						string columnName = columnStyle == null ? string.Empty : StyleName(columnStyle, "Column", column);
						foreach (char letter in CellLetters)
						{
							string cell = table + "-" + group.Class + letter + "-" + columnName + "-" + rowName;
							List<KeyValuePair<string, string>> look = Merge(Properties(columnStyle, sLookAttributes), Properties(rowStyle, sLookAttributes));
							var properties = new List<KeyValuePair<string, string>>();
							if ("EDF".IndexOf(letter) >= 0)
							{
								properties.AddRange(Line(rowStyle, "Separator", group.SeparatorEdge));
							}
							if ("EBH".IndexOf(letter) >= 0 && columnStyle != null)
							{
								properties.AddRange(Line(columnStyle, "Separator", "Right"));
							}
							properties.AddRange(look);
							AppendRule(css, cell, properties);
							AppendRule(css, cell + " p", look.Where(property => property.Key != "background-color"));
						}
					}
				}
			}

			using (var writer = new StreamWriter(stream, new UTF8Encoding(false), 4096, true))
			{
				writer.Write(css.ToString());
			}
		}

		static XmlNode Group(XmlElement root, string name)
		{
			XmlNode group = root.ChildNodes.OfType<XmlElement>().FirstOrDefault(child => child.Name == name);
			if (group == null)
			{
				group = root.AppendChild(root.OwnerDocument.CreateElement(name));
			}
			return group;
		}

		static List<XmlElement> Styles(XmlNode group)
		{
			return group.ChildNodes.OfType<XmlElement>().Where(child => child.Name == "Style").ToList();
		}

		static string StyleName(XmlElement style, string prefix, int index)
		{
			return ToIdentifier(Attribute(style, "Name") ?? prefix + (index + 1));
		}

		/// <summary>
		/// An attribute's value made safe to write into a declaration; null when it is missing or blank.
		/// </summary>
		static string Attribute(XmlNode node, string name)
		{
			string value = (node as XmlElement)?.GetAttribute(name);
			if (value == null)
			{
				return null;
			}
			value = Regex.Replace(value, @"[;{}\r\n]", " ").Trim();
			return value.Length == 0 ? null : value;
		}

		/// <summary>
		/// The attributes of a style as CSS properties (<c>BorderTopStyle</c> gives <c>border-top-style</c>), all of
		/// them or only <paramref name="names"/>, in that order; none for a null style.
		/// </summary>
		static List<KeyValuePair<string, string>> Properties(XmlNode style, string[] names)
		{
			var result = new List<KeyValuePair<string, string>>();
			if (style == null)
			{
				return result;
			}
			IEnumerable<string> attributes = names ?? style.Attributes.Cast<XmlAttribute>().Select(attribute => attribute.Name);
			foreach (string attribute in attributes)
			{
				string value = Attribute(style, attribute);
				if (value != null)
				{
					if (attribute == "FontSize" && sBareNumber.IsMatch(value))
					{
						value = value.Replace(',', '.') + "pt";
					}
					result.Add(Property(sUpperCase.Replace(attribute, "-$1").ToLowerInvariant(), value));
				}
			}
			return result;
		}

		/// <summary>
		/// The line of <paramref name="prefix"/>Style/Width/Color as the border of an edge.
		/// </summary>
		static IEnumerable<KeyValuePair<string, string>> Line(XmlNode style, string prefix, string edge)
		{
			foreach (string part in sLineParts)
			{
				string value = Attribute(style, prefix + part);
				if (value != null)
				{
					yield return Property("border-" + edge.ToLowerInvariant() + "-" + part.ToLowerInvariant(), value);
				}
			}
		}

		/// <summary>
		/// The properties of the first list with those of the second put over them.
		/// </summary>
		static List<KeyValuePair<string, string>> Merge(List<KeyValuePair<string, string>> under, List<KeyValuePair<string, string>> over)
		{
			var result = new List<KeyValuePair<string, string>>(under);
			foreach (KeyValuePair<string, string> property in over)
			{
				int index = result.FindIndex(existing => existing.Key == property.Key);
				if (index < 0)
				{
					result.Add(property);
				}
				else
				{
					result[index] = property;
				}
			}
			return result;
		}

		static KeyValuePair<string, string> Property(string name, string value)
		{
			return new KeyValuePair<string, string>(name, value);
		}

		static void AppendRule(StringBuilder css, string selector, IEnumerable<KeyValuePair<string, string>> properties)
		{
			css.Append(selector).Append("\n{\n");
			foreach (KeyValuePair<string, string> property in properties)
			{
				css.Append('\t').Append(property.Key).Append(": ").Append(property.Value).Append(";\n");
			}
			css.Append("}\n\n");
		}

		/// <summary>
		/// A name as part of a CSS class name: characters other than letters, digits, '-' and '_' escaped.
		/// </summary>
		static string ToIdentifier(string name)
		{
			var result = new StringBuilder();
			foreach (char c in name)
			{
				if (char.IsLetterOrDigit(c) || c == '-' || c == '_' || c > 0x7F)
				{
					result.Append(c);
				}
				else
				{
					result.Append('\\').Append(c);
				}
			}
			return result.ToString();
		}
	}
}
