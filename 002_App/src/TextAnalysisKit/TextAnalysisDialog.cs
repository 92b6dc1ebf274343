/*
 * Builds a flat list of report lines from a controller's analyses and shows them in a list box
 * above an OK button. Report adds the heading block for the main analysis, then the comparison
 * block only when a comparison exists, then the significance and language notes. Add appends one
 * line per analysis kind whose flag is set.
 */
using System.Collections.Generic;
using System.Windows.Forms;
using TELTATRO.AppKit;
using TELTATRO.TextAnalysisKit.Controllers;
using TELTATRO.TextAnalysisKit.Support;

namespace TextAnalysisKit
{
	/// <summary>
	/// Shows the results of a text analysis: the reports of each set of files for the analyses that ran.
	/// </summary>
	public class TextAnalysisDialog : Dialog
	{
		/// <summary>
		/// The dialog of the analysis's results.
		/// </summary>
		public TextAnalysisDialog(TextAnalysisController controller)
		{
			var ok = new Button { Text = SharedStrings.DialogOK, Dock = DockStyle.Bottom };
			var list = new ListBox { Dock = DockStyle.Fill, IntegralHeight = false };
			list.Items.AddRange(Report(controller).ToArray());
			Controls.Add(list);
			// The fill list is added before the bottom button, so the button takes its strip first
			// and the list fills what is left.
			Controls.Add(ok);
			AcceptButton = ok;
			Text = LocalizedStrings.Get(7, "Text Analysis");
			Width = 560;
			Height = 360;
		}

		/// <summary>
		/// The lines the dialog shows.
		/// </summary>
		public static List<string> Report(TextAnalysisController controller)
		{
			var lines = new List<string>();
			// The heading is always added, even when no analysis flag is set.
			Add(lines, LocalizedStrings.Get(8, "Analyzed files:"), controller.TextAnalysis);
			if (controller.TextAnalysis.HasComparison)
				Add(lines, LocalizedStrings.Get(9, "Compared files:"), controller.CompareTextAnalysis);
			if (controller.TextAnalysis.IsSignificant)
				lines.Add(LocalizedStrings.Get(10, "* The difference between the two sets of files is statistically significant (p < 0.05)."));
			if (controller.NeedsLanguageDisclaimer)
				lines.Add(LocalizedStrings.Get(11, "Some text is not in English; its scores are less reliable."));
			return lines;
		}

		static void Add(List<string> lines, string heading, TextAnalysis analysis)
		{
			lines.Add(heading);
			if (analysis.HasReadingAnalysis)
				lines.AddRange(new[] { analysis.ReadingEaseAnalysis, analysis.ReadingLevelAnalysis });
			if (analysis.HasLengthAnalysis)
				lines.Add(analysis.LengthAnalysis);
			if (analysis.HasPunctuationAnalysis)
				lines.Add(analysis.PunctuationAnalysis);
			if (analysis.HasLexemeAnalysis)
				lines.Add(analysis.UniqueWordsAnalysis);
		}
	}
}
