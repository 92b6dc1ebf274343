/*
 * Runs the text analysis controller over topics written to a scratch folder and checks word
 * counts, readability scores, comparison significance and what text is skipped. Each test installs
 * a new editor as the application's primary editor. Dispose clears it and empties the two
 * spell-check ignore lists one test sets, and the Application collection keeps these tests from
 * running alongside others that touch that shared state. Analyze switches every analysis on and
 * blocks on a ManualResetEventSlim that the controller's completion callback sets.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Threading;
using TELTATRO.AppKit;
using TELTATRO.CommonInterfacesKit;
using TELTATRO.CoreKit;
using TELTATRO.TextAnalysisKit.Controllers;
using TextAnalysisKit;
using Xunit;

namespace TELTATRO.Tests
{
	/// <summary>Tests that set or rely on the application's shared editor run one after another.</summary>
	[CollectionDefinition("Application")]
	public class ApplicationCollection
	{
	}

	[Collection("Application")]
	public class TextAnalysisTests : IDisposable
	{
		readonly string mFolder = Path.Combine(Path.GetTempPath(), "teltatro-tests", "analysis-" + Guid.NewGuid().ToString("N"));

		class Stylesheets : IStylesheetProvider
		{
			public IUrl Stylesheet;
			/// <summary>
			/// Gives the same stylesheet for every file, or null when none was set.
			/// </summary>
			public IUrl GetStylesheet(IUrl file) { return Stylesheet; }
		}

		public TextAnalysisTests()
		{
			Directory.CreateDirectory(mFolder);
			Application.Shared.PrimaryEditor = new Editor();
		}

		public void Dispose()
		{
			Application.Shared.PrimaryEditor = null;
			Registry.SharedTorbeTra.SetList("SpellCheck/IgnoredStyles", new StringList());
			Registry.SharedTorbeTra.SetList("SpellCheck/IgnoredConditions", new StringList());
			Directory.Delete(mFolder, true);
		}

		Url Topic(string body)
		{
			string path = Path.Combine(mFolder, Guid.NewGuid().ToString("N") + ".htm");
			File.WriteAllText(path, "<?xml version=\"1.0\" encoding=\"utf-8\"?><html xmlns:MadCap=\"http://www.madcapsoftware.com/Schemas/MadCap.xsd\"><body>" + body + "</body></html>");
			return new Url(path);
		}

		static UrlList List(params Url[] topics)
		{
			var list = new UrlList();
			list.AddRange(topics);
			return list;
		}

		static TextAnalysisController Analyze(UrlList files, UrlList compareFiles = null, IStylesheetProvider styles = null)
		{
			var done = new ManualResetEventSlim();
			var completed = new TextAnalysisController(styles ?? new Stylesheets(), done.Set) { RunReadingAnalysis = true, RunSentenceLengthAnalysis = true, RunPunctuationAnalysis = true, RunLexemeAnalysis = true };
			SynchronizationContext.SetSynchronizationContext(null);
			completed.Analyze(files, compareFiles);
			// Waits at most 30 seconds; the IsSet check turns a hang into a failure instead of a
			// stuck run.
			done.Wait(30000);
			Assert.True(done.IsSet);
			Assert.True(completed.AnalysisComplete);
			return completed;
		}

		[Fact]
		public void AnalyzeCommandShowsTheReportsWhenTheAnalysisCompletes()
		{
			var command = new RunAnalysisCommand(new Stylesheets());
			Assert.Equal("Analyze", command.MenuTitle);
			SynchronizationContext.SetSynchronizationContext(null);
			command.Execute(List(Topic("<p>The cat sat on the mat. It was warm, and it slept.</p>")));
			TextAnalysisDialog shown = null;
			// Polls up to 3000 times at 10 ms, about 30 seconds, for the dialog to open.
			for (int i = 0; i < 3000 && shown == null; i++)
			{
				Thread.Sleep(10);
				shown = System.Windows.Forms.Application.OpenForms.OfType<TextAnalysisDialog>().FirstOrDefault();
			}
			Assert.NotNull(shown);
			// The list box is read on the dialog's own thread through Invoke.
			var lines = (List<string>)shown.Invoke(new Func<List<string>>(() => ((System.Windows.Forms.ListBox)shown.Controls[0]).Items.Cast<string>().ToList()));
			shown.Invoke(new Action(shown.Close));
			// The dialog's lines must equal Report on the command's controller, six lines for this
			// topic.
			Assert.Equal(TextAnalysisDialog.Report(command.Controller), lines);
			Assert.Equal(6, lines.Count);
		}

		[Fact]
		public void CountsWordsSentencesAndSyllablesAndScoresThem()
		{
			// Both topics count together, and the h1 counts as a sentence just as the p does.
			var analysis = Analyze(List(Topic("<p>The cat sat on the mat.</p>"), Topic("<h1>The dog ran far away.</h1>"))).TextAnalysis;

			Assert.Equal(11, analysis.TotalWords);
			Assert.Equal(2, analysis.TotalSentences);
			Assert.Equal(12, analysis.TotalSyllables);
			// Flesch reading ease from the totals: 206.835 - 1.015 × 11/2 - 84.6 × 12/11 = 206.835
			// - 5.5825 - 92.2909 ≈ 108.96, rounded to 109.0.
			Assert.Equal(Math.Round(206.835 - 1.015 * 11 / 2 - 84.6 * 12 / 11, 1), analysis.ReadingEase);
			// Flesch-Kincaid grade from the same totals: 0.39 × 11/2 + 11.8 × 12/11 - 15.59 =
			// 2.145 + 12.8727 - 15.59 ≈ -0.57, rounded to -0.6.
			Assert.Equal(Math.Round(0.39 * 11 / 2 + 11.8 * 12 / 11 - 15.59, 1), analysis.ReadingLevel);
			// The eleven words hold nine distinct lexemes: the, cat, sat, on, mat, dog, ran, far
			// and away, with The and the counted as one.
			Assert.Equal(9, analysis.LexemeCounts.Count);
			Assert.Equal("Reading ease score: " + analysis.ReadingEase, analysis.ReadingEaseAnalysis);
			// With no compare files there is nothing to test, so IsSignificant is false.
			Assert.False(analysis.IsSignificant);
		}

		[Fact]
		public void MarksOnlyASignificantDifference()
		{
			string easy = "<p>The cat sat. A dog ran. We ate jam. It is hot. I can go.</p>";
			string hard = "<p>Notwithstanding organizational considerations, interdisciplinary collaboration necessitates comprehensive documentation. "
				+ "Administrative responsibilities, consequently, require extraordinary institutional accountability. "
				+ "Internationalization initiatives occasionally overcomplicate infrastructural modernization. "
				+ "Telecommunications regulations, furthermore, predominantly characterize multinational organizations. "
				+ "Environmental sustainability evaluations systematically underestimate revolutionary technologies.</p>";

			// Short one-syllable sentences against long many-syllable ones should differ
			// significantly in both reading scores and sentence length.
			var different = Analyze(List(Topic(easy)), List(Topic(hard)));
			Assert.True(different.TextAnalysis.ReadingCompareStatisticallySignificant);
			Assert.True(different.TextAnalysis.LengthCompareStatisticallySignificant);
			// A significant result is marked by a trailing asterisk, and Report starts such lines
			// with an asterisk and a space.
			Assert.EndsWith("*", different.CompareTextAnalysis.ReadingEaseAnalysis);
			Assert.Contains(TextAnalysisDialog.Report(different), line => line.StartsWith("* "));

			// Comparing a text with itself sets HasComparison but finds no significant difference.
			var same = Analyze(List(Topic(hard)), List(Topic(hard)));
			Assert.True(same.TextAnalysis.HasComparison);
			Assert.False(same.TextAnalysis.IsSignificant);
		}

		[Fact]
		public void SkipsIgnoredStylesConditionsAndUnlanguagedText()
		{
			string css = Path.Combine(mFolder, "Styles.css");
			// Print.css imports Styles.css, which imports Print.css back; the analysis must finish
			// despite the cycle.
			File.WriteAllText(Path.Combine(mFolder, "Print.css"), "@import 'Styles.css';");
			// The Secret rule hides text through mc-conditions, and the German rule gives spans a
			// language through mc-language.
			File.WriteAllText(css, "@import url(Print.css);\n/* topic styles */ p.Secret, div#box .Secret { mc-conditions: Default.Internal; color: red }\n@media print { p { color: black } }\nspan.German { mc-language: de-de }");
			Registry.SharedTorbeTra.SetList("SpellCheck/IgnoredStyles", new StringList { "p.Code" });
			Registry.SharedTorbeTra.SetList("SpellCheck/IgnoredConditions", new StringList { "Default.Internal" });

			var topic = Topic("<p>Kept words here.</p><p class=\"Code\">Many ignored words are here.</p>"
				+ "<p MadCap:conditions=\"Default.Internal\">Hidden by its condition.</p><div id=\"box\"><p><span class=\"Secret\">Hidden by its style.</span></p></div>"
				+ "<p xml:lang=\"none\">Not in any language.</p><style>p { color: blue }</style>");
			var controller = Analyze(List(topic), styles: new Stylesheets { Stylesheet = new Url(css) });
			// Only "Kept words here." counts: p.Code is on the ignored-style list,
			// Default.Internal hides one paragraph directly and one through the Secret rule,
			// xml:lang none drops another, and style content is not text.
			Assert.Equal(3, controller.TextAnalysis.TotalWords);
			Assert.False(controller.NeedsLanguageDisclaimer);

			var german = Analyze(List(Topic("<p>One English sentence.</p><p><span class=\"German\">Der Hund läuft.</span></p>")), styles: new Stylesheets { Stylesheet = new Url(css) });
			Assert.True(german.NeedsLanguageDisclaimer);
			// All six words count, three in each language, yet the German span declared by
			// mc-language makes the language disclaimer needed.
			Assert.Equal(6, german.TextAnalysis.TotalWords);
		}
	}
}
