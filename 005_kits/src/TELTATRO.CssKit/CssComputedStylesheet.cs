using System;
using System.Collections.Generic;
using System.Linq;
using System.Text.RegularExpressions;
using System.Xml;
using TELTATRO.CoreKit;

namespace TELTATRO.CssKit
{
	/// <summary>
	/// A stylesheet read for computing the styles of the elements of documents: the rules with element, class and id
	/// selectors (also in descendant form) apply by specificity and order; at-rule blocks are not applied.
	/// </summary>
	public class CssComputedStylesheet
	{
		static readonly Regex sImport = new Regex(@"^@import\s+(?:url\(\s*)?['""]?([^'"")\s;]+)");
		/// <summary>
		/// One compound selector: an optional element (with '|' for a namespace prefix, or '*'),
		/// then any number of .class and #id parts. Anything else, such as attribute selectors or
		/// pseudo-classes, fails the match.
		/// </summary>
		static readonly Regex sCompound = new Regex(@"^(?<element>[\w\-|*]*)(?<part>[.#][\w\-]+)*$");

		readonly List<Rule> mRules = new List<Rule>();
		readonly HashSet<IUrl> mReading = new HashSet<IUrl>();

		/// <summary>
		/// Reads the stylesheet, with the stylesheets it imports when <paramref name="loadImports"/> is set.
		/// </summary>
		public CssComputedStylesheet(IUrl stylesheet, bool loadImports)
		{
			Read(stylesheet, loadImports);
		}

		void Read(IUrl stylesheet, bool loadImports)
		{
			// mReading holds only the sheets being read right now, so an import cycle stops here.
			// A sheet imported again after it is finished is read, and its rules added, again.
			if (!mReading.Add(stylesheet))
				return;
			var sheet = new CssStylesheet();
			sheet.Load(stylesheet, false);
			foreach (CssItem item in sheet.Items)
			{
				Match import = sImport.Match((item as CssAtRuleItem)?.Prelude ?? string.Empty);
				// Imported rules go in before the rules that follow the import, so they get a
				// lower Order.
				if (import.Success && loadImports)
					Read(stylesheet.ToBaseUrl().AddFile(import.Groups[1].Value), true);
				if (item is CssRulesetItem rule)
					AddRule(rule.SelectorString, rule.Declarations);
			}
			mReading.Remove(stylesheet);
		}

		void AddRule(string selectors, IEnumerable<string> declarations)
		{
			var values = new Dictionary<string, string>(StringComparer.OrdinalIgnoreCase);
			foreach (string declaration in declarations)
			{
				int colon = declaration.IndexOf(':');
				if (colon > 0 && !declaration.StartsWith("/*"))
					values[declaration.Substring(0, colon).Trim()] = declaration.Substring(colon + 1).Replace("!important", string.Empty).Trim();
			}
			foreach (string selector in selectors.Split(','))
			{
				// A '>' is matched like a descendant combinator.
				var compounds = selector.Replace(">", " ").Split(new[] { ' ', '\t', '\r', '\n' }, StringSplitOptions.RemoveEmptyEntries).Select(c => sCompound.Match(c)).ToArray();
				// A selector with any part the pattern does not take is left out whole. The
				// selectors of one list share the same values.
				if (compounds.Length > 0 && compounds.All(c => c.Success))
					mRules.Add(new Rule { Compounds = compounds, Values = values, Order = mRules.Count, Specificity = compounds.Sum(Specificity) });
			}
		}

		static int Specificity(Match compound)
		{
			var parts = compound.Groups["part"].Captures.Cast<Capture>().Select(c => c.Value).ToList();
			string element = compound.Groups["element"].Value;
			// Ids weigh 10000, classes 100 and a named element 1. For example, div.a.b#x gives
			// 10000 + 200 + 1 = 10201.
			return parts.Count(p => p[0] == '#') * 10000 + parts.Count(p => p[0] == '.') * 100 + (element.Length > 0 && element != "*" ? 1 : 0);
		}

		static bool Matches(Match compound, XmlNode node)
		{
			string element = compound.Groups["element"].Value;
			// An element with a namespace prefix (svg|rect) is compared with the qualified name
			// (svg:rect). Without one, it is compared with the local name, ignoring case.
			if (element.Length > 0 && element != "*" && !string.Equals(element.Replace('|', ':'), element.Contains('|') ? node.Name : node.LocalName, StringComparison.OrdinalIgnoreCase))
				return false;
			string[] classes = (node.Attributes?["class"]?.Value ?? string.Empty).Split(new[] { ' ' }, StringSplitOptions.RemoveEmptyEntries);
			string id = node.Attributes?["id"]?.Value;
			return compound.Groups["part"].Captures.Cast<Capture>().All(p => p.Value[0] == '.' ? classes.Contains(p.Value.Substring(1)) : p.Value.Substring(1) == id);
		}

		static bool Matches(Rule rule, XmlNode node)
		{
			if (!Matches(rule.Compounds[rule.Compounds.Length - 1], node))
				return false;
			XmlNode ancestor = node.ParentNode;
			// Right to left, each earlier compound must match some ancestor above the one the
			// later compound matched.
			for (int i = rule.Compounds.Length - 2; i >= 0; i--)
			{
				while (ancestor is XmlElement && !Matches(rule.Compounds[i], ancestor))
					ancestor = ancestor.ParentNode;
				if (!(ancestor is XmlElement))
					return false;
				ancestor = ancestor.ParentNode;
			}
			return true;
		}

		/// <summary>
		/// The computed style of an element; null for other nodes.
		/// </summary>
		public CssComputedStyle GetStyle(XmlNode node)
		{
			if (!(node is XmlElement))
				return null;
			var values = new Dictionary<string, string>(StringComparer.OrdinalIgnoreCase);
			// Later entries overwrite earlier ones, so the higher specificity wins, and at equal
			// specificity the later rule wins.
			foreach (var rule in mRules.Where(r => Matches(r, node)).OrderBy(r => r.Specificity).ThenBy(r => r.Order))
				foreach (var value in rule.Values)
					values[value.Key] = value.Value;
			return new CssComputedStyle(this, node, values);
		}

		class Rule
		{
			public Match[] Compounds;
			public Dictionary<string, string> Values;
			public int Order;
			public int Specificity;
		}
	}

	/// <summary>
	/// The style of one element, as its stylesheet gives it.
	/// </summary>
	public class CssComputedStyle
	{
		readonly CssComputedStylesheet mStylesheet;
		readonly XmlNode mNode;
		readonly Dictionary<string, string> mValues;

		internal CssComputedStyle(CssComputedStylesheet stylesheet, XmlNode node, Dictionary<string, string> values)
		{
			mStylesheet = stylesheet;
			mNode = node;
			mValues = values;
		}

		/// <summary>
		/// The language the style sets for its text (the product's <c>mc-language</c> property), or null; "none" marks text in no language.
		/// </summary>
		public string Language
		{
			get
			{
				string language;
				return mValues.TryGetValue("mc-language", out language) ? language.Trim('"', '\'') : null;
			}
		}

		/// <summary>
		/// The value of the property for the element, else the value its nearest ancestor gets; null when none has it.
		/// </summary>
		public string LookupInheritedString(string property)
		{
			string value;
			if (mValues.TryGetValue(property, out value))
				return value.Trim('"', '\'');
			// Each lookup computes the parent's whole style again.
			return mNode.ParentNode is XmlElement ? mStylesheet.GetStyle(mNode.ParentNode).LookupInheritedString(property) : null;
		}
	}
}
