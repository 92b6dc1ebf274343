using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Text;
using System.Text.RegularExpressions;
using TELTATRO.CoreKit;

namespace TELTATRO.CssKit
{
	/// <summary>
	/// A stylesheet as the list of its items in file order: rules, at-rules and the comments between them, which are
	/// kept (a Flare header such as <c>/*&lt;meta Version="9" /&gt;*/</c> is such a comment). Text is read with the error
	/// recovery of browsers: what cannot be read is left out, and the rest is kept.
	/// </summary>
	public class CssStylesheet
	{
		static readonly Regex sTableStyleMeta = new Regex(@"^/\*\s*<meta\b[^>]*\bVersion\s*=\s*""[0-9]*""[^>]*/>\s*\*/$");
		static readonly Regex sWhiteSpace = new Regex(@"\s+");

		List<CssItem> mItems = new List<CssItem>();

		/// <summary>
		/// The rules, at-rules and comments, in file order.
		/// </summary>
		public IReadOnlyList<CssItem> Items
		{
			get { return mItems; }
		}

		/// <summary>
		/// Tells whether the stylesheet holds no rules or at-rules (comments do not count).
		/// </summary>
		public bool IsEmpty
		{
			get { return mItems.All(item => item is CssCommentItem); }
		}

		/// <summary>
		/// Tells whether a file is a table stylesheet: one with the <c>/*&lt;meta ... Version="n" /&gt;*/</c> header that
		/// table styles are written with, or one whose rules are all table-style rules (<c>.TableStyle-...</c> and
		/// <c>mcTable...</c> selectors). False for a file that does not exist or cannot be read.
		/// </summary>
		public static bool IsTableStyle(IUrl file)
		{
			if (file == null || !file.DoesFileExist())
			{
				return false;
			}
			var stylesheet = new CssStylesheet();
			try
			{
				stylesheet.TryLoad(FileSystem.Shared.ReadStringFromDisk(file));
			}
			catch (IOException)
			{
				return false;
			}
			catch (UnauthorizedAccessException)
			{
				return false;
			}
			if (stylesheet.mItems.OfType<CssCommentItem>().Any(comment => sTableStyleMeta.IsMatch(comment.Text)))
			{
				return true;
			}
			List<CssRulesetItem> rules = stylesheet.mItems.OfType<CssRulesetItem>().ToList();
			return rules.Count > 0 && rules.All(rule => rule.SelectorString.Split(',').All(selector => IsTableStyleSelector(selector.Trim())));
		}

		/// <summary>
		/// Reads the stylesheet from CSS text, in place of what it held; false when the text has errors, in which case
		/// the items that could be read are kept.
		/// </summary>
		public bool TryLoad(string cssText)
		{
			bool valid;
			mItems = Parse(cssText ?? string.Empty, out valid);
			return valid;
		}

		/// <summary>
		/// Reads the stylesheet from a file, in place of what it held. When the file has errors it throws a
		/// <see cref="FormatException"/> if <paramref name="throwOnError"/> is set (and keeps what it held), else keeps the
		/// items that could be read.
		/// </summary>
		public void Load(IUrl file, bool throwOnError)
		{
			bool valid;
			List<CssItem> items = Parse(FileSystem.Shared.ReadStringFromDisk(file), out valid);
			if (!valid && throwOnError)
			{
				throw new FormatException("'" + file.ToUIString() + "' is not a valid stylesheet.");
			}
			mItems = items;
		}

		/// <summary>
		/// Writes the stylesheet to a file (UTF-8), creating its folder: one declaration a line, or one rule a line when
		/// <paramref name="compact"/> is set.
		/// </summary>
		public void Save(IUrl file, bool compact)
		{
			string path = file.ToFileSystemPath();
			string folder = Path.GetDirectoryName(path);
			if (!string.IsNullOrEmpty(folder))
			{
				Directory.CreateDirectory(folder);
			}
			var builder = new StringBuilder();
			foreach (CssItem item in mItems)
			{
				item.Write(builder, compact);
			}
			File.WriteAllText(path, builder.ToString(), new UTF8Encoding(false));
		}

		static bool IsTableStyleSelector(string selector)
		{
			return selector.StartsWith(".TableStyle-", StringComparison.Ordinal) || selector.StartsWith("mcTable", StringComparison.OrdinalIgnoreCase);
		}

		static List<CssItem> Parse(string text, out bool valid)
		{
			var items = new List<CssItem>();
			valid = true;
			int position = 0;
			while (true)
			{
				while (position < text.Length && char.IsWhiteSpace(text[position]))
				{
					position++;
				}
				if (position >= text.Length)
				{
					break;
				}
				if (StartsComment(text, position))
				{
					int start = position;
					position = SkipComment(text, position, ref valid);
					items.Add(new CssCommentItem(text.Substring(start, position - start)));
					continue;
				}
				bool atRule = text[position] == '@';
				string prelude;
				char stop = ReadPrelude(text, ref position, atRule, out prelude, ref valid);
				if (stop == '\0')
				{
					// Text at the end without a block.
					valid = false;
					break;
				}
				if (stop == '}')
				{
					// A stray '}' ends what came before it, which is dropped.
					valid = false;
					continue;
				}
				if (stop == ';')
				{
					items.Add(new CssAtRuleItem(prelude, null));
					continue;
				}
				int blockStart = position;
				int blockEnd = SkipBlock(text, ref position, ref valid);
				string block = text.Substring(blockStart, blockEnd - blockStart);
				if (atRule)
				{
					items.Add(new CssAtRuleItem(prelude, block));
				}
				else if (prelude.Length == 0)
				{
					valid = false;
				}
				else
				{
					items.Add(new CssRulesetItem(prelude, ParseDeclarations(block, ref valid)));
				}
			}
			return items;
		}

		/// <summary>
		/// Reads a selector or at-rule prelude (comments left out, white space collapsed) up to the '{' that opens its
		/// block, or the ';' that ends an at-rule, and moves past it; gives that character, '}' for a stray '}', or
		/// '\0' at the end of the text.
		/// </summary>
		static char ReadPrelude(string text, ref int position, bool atRule, out string prelude, ref bool valid)
		{
			var builder = new StringBuilder();
			int depth = 0;
			char stop = '\0';
			while (position < text.Length)
			{
				char c = text[position];
				if (StartsComment(text, position))
				{
					position = SkipComment(text, position, ref valid);
					builder.Append(' ');
					continue;
				}
				if (c == '"' || c == '\'')
				{
					int start = position;
					position = SkipString(text, position, ref valid);
					builder.Append(text, start, position - start);
					continue;
				}
				position++;
				if (c == '(' || c == '[')
				{
					depth++;
				}
				else if ((c == ')' || c == ']') && depth > 0)
				{
					depth--;
				}
				else if (depth == 0 && (c == '{' || c == '}' || (c == ';' && atRule)))
				{
					stop = c;
					break;
				}
				builder.Append(c);
			}
			prelude = sWhiteSpace.Replace(builder.ToString(), " ").Trim();
			return stop;
		}

		/// <summary>
		/// Moves past a block whose '{' has been read, to after its '}'; gives the position of that '}' (the end of the
		/// text when the block is not closed).
		/// </summary>
		static int SkipBlock(string text, ref int position, ref bool valid)
		{
			int depth = 1;
			while (position < text.Length)
			{
				char c = text[position];
				if (StartsComment(text, position))
				{
					position = SkipComment(text, position, ref valid);
				}
				else if (c == '"' || c == '\'')
				{
					position = SkipString(text, position, ref valid);
				}
				else
				{
					position++;
					if (c == '{')
					{
						depth++;
					}
					else if (c == '}' && --depth == 0)
					{
						return position - 1;
					}
				}
			}
			valid = false;
			return text.Length;
		}

		/// <summary>
		/// The declarations of a block as <c>property: value</c> texts, with the comments between them as they are;
		/// declarations without a property or a value are left out.
		/// </summary>
		static List<string> ParseDeclarations(string block, ref bool valid)
		{
			var declarations = new List<string>();
			var current = new StringBuilder();
			int depth = 0;
			int position = 0;
			while (position < block.Length)
			{
				char c = block[position];
				if (StartsComment(block, position))
				{
					int start = position;
					position = SkipComment(block, position, ref valid);
					if (current.ToString().Trim().Length == 0)
					{
						declarations.Add(block.Substring(start, position - start));
						current.Clear();
					}
					else
					{
						current.Append(block, start, position - start);
					}
					continue;
				}
				if (c == '"' || c == '\'')
				{
					int start = position;
					position = SkipString(block, position, ref valid);
					current.Append(block, start, position - start);
					continue;
				}
				position++;
				if (c == '(' || c == '[' || c == '{')
				{
					depth++;
				}
				else if ((c == ')' || c == ']' || c == '}') && depth > 0)
				{
					depth--;
				}
				else if (c == ';' && depth == 0)
				{
					AddDeclaration(declarations, current.ToString(), ref valid);
					current.Clear();
					continue;
				}
				current.Append(c);
			}
			AddDeclaration(declarations, current.ToString(), ref valid);
			return declarations;
		}

		static void AddDeclaration(List<string> declarations, string text, ref bool valid)
		{
			text = text.Trim();
			if (text.Length == 0)
			{
				return;
			}
			int colon = text.IndexOf(':');
			string property = colon < 0 ? string.Empty : text.Substring(0, colon).Trim();
			string value = colon < 0 ? string.Empty : text.Substring(colon + 1).Trim();
			if (property.Length == 0 || value.Length == 0 || property.Any(char.IsWhiteSpace))
			{
				valid = false;
				return;
			}
			declarations.Add(property + ": " + value);
		}

		static bool StartsComment(string text, int position)
		{
			return position + 1 < text.Length && text[position] == '/' && text[position + 1] == '*';
		}

		/// <summary>
		/// The position after the comment that starts at <paramref name="position"/> (the end of the text when it is not closed).
		/// </summary>
		static int SkipComment(string text, int position, ref bool valid)
		{
			int end = text.IndexOf("*/", position + 2, StringComparison.Ordinal);
			if (end < 0)
			{
				valid = false;
				return text.Length;
			}
			return end + 2;
		}

		/// <summary>
		/// The position after the quoted string that starts at <paramref name="position"/>; a string is ended by its
		/// quote, or, with an error, by a line break or the end of the text.
		/// </summary>
		static int SkipString(string text, int position, ref bool valid)
		{
			char quote = text[position];
			position++;
			while (position < text.Length)
			{
				char c = text[position];
				if (c == '\\' && position + 1 < text.Length)
				{
					position += 2;
					continue;
				}
				if (c == quote)
				{
					return position + 1;
				}
				if (c == '\n' || c == '\r')
				{
					valid = false;
					return position;
				}
				position++;
			}
			valid = false;
			return position;
		}
	}

	/// <summary>
	/// An item of a stylesheet: a rule, an at-rule or a comment.
	/// </summary>
	public abstract class CssItem
	{
		internal CssItem()
		{
		}

		/// <summary>
		/// Appends the item as CSS text: one declaration a line, or on one line when <paramref name="compact"/> is set.
		/// </summary>
		internal abstract void Write(StringBuilder builder, bool compact);
	}

	/// <summary>
	/// A rule: its selectors and the declarations of its block.
	/// </summary>
	public class CssRulesetItem : CssItem
	{
		readonly List<string> mDeclarations;

		internal CssRulesetItem(string selector, List<string> declarations)
		{
			SelectorString = selector;
			mDeclarations = declarations;
		}

		/// <summary>
		/// The selectors as written, white space collapsed and comments left out, such as <c>.TableStyle-Basic-Body-Body1 p</c>.
		/// </summary>
		public string SelectorString { get; }

		/// <summary>The declarations of the block, such as <c>color: red</c>, and the comments in it.</summary>
		internal IReadOnlyList<string> Declarations
		{
			get { return mDeclarations; }
		}

		internal override void Write(StringBuilder builder, bool compact)
		{
			if (compact)
			{
				builder.Append(SelectorString).Append(" {");
				foreach (string declaration in mDeclarations)
				{
					builder.Append(' ').Append(declaration).Append(IsComment(declaration) ? string.Empty : ";");
				}
				builder.Append(" }\n");
				return;
			}
			builder.Append(SelectorString).Append("\n{\n");
			foreach (string declaration in mDeclarations)
			{
				builder.Append('\t').Append(declaration).Append(IsComment(declaration) ? string.Empty : ";").Append('\n');
			}
			builder.Append("}\n\n");
		}

		static bool IsComment(string declaration)
		{
			return declaration.StartsWith("/*", StringComparison.Ordinal);
		}
	}

	/// <summary>
	/// A comment between rules, as written.
	/// </summary>
	sealed class CssCommentItem : CssItem
	{
		internal CssCommentItem(string text)
		{
			Text = text;
		}

		internal string Text { get; }

		internal override void Write(StringBuilder builder, bool compact)
		{
			builder.Append(Text).Append(compact ? "\n" : "\n\n");
		}
	}

	/// <summary>
	/// An at-rule (<c>@import</c>, <c>@media</c>, ...): its prelude and, unless it ends with ';', its block as written.
	/// </summary>
	sealed class CssAtRuleItem : CssItem
	{
		readonly string mPrelude;
		readonly string mBlock;

		internal CssAtRuleItem(string prelude, string block)
		{
			mPrelude = prelude;
			mBlock = block;
		}

		/// <summary>The at-rule before its block or ';', such as <c>@import url("a.css")</c>.</summary>
		internal string Prelude
		{
			get { return mPrelude; }
		}

		internal override void Write(StringBuilder builder, bool compact)
		{
			if (mBlock == null)
			{
				builder.Append(mPrelude).Append(';');
			}
			else
			{
				builder.Append(mPrelude).Append(compact ? " {" : "\n{").Append(mBlock).Append('}');
			}
			builder.Append(compact ? "\n" : "\n\n");
		}
	}
}
