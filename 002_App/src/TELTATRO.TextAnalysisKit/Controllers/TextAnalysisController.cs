/*
 * Runs a readability and style analysis over a set of documents, optionally compared against a
 * second set, on a background worker. Analyze clears both result objects and starts the worker,
 * whose GenerateAnalysis fills TextAnalysis and, when comparison files exist, CompareTextAnalysis.
 * Each file is loaded as XML (or HTML converted to XML) and walked to collect text runs tagged
 * with the language in scope, skipping nodes whose style, class, id or conditions appear in the
 * shared ignore lists. The runs are merged by language, split into sentences and counted for
 * words, syllables, punctuation and stemmed lexemes, and the per-sentence samples of the two sets
 * are compared with a Student t-test. Progress, running state and completion are raised as
 * property changes, and the optional UI callback runs once the worker finishes.
 */
using TELTATRO.AppKit;
using TELTATRO.CommonInterfacesKit;
using TELTATRO.CoreKit;
using TELTATRO.CssKit;
using TELTATRO.HtmlKit;
using TELTATRO.IndexingKit;
using TELTATRO.TextAnalysisKit.Support;
using TELTATRO.XmlKit;
using Meta.Numerics.Statistics;
using System;
using System.Collections.Generic;
using System.Linq;
using System.Text;
using System.Text.RegularExpressions;
using System.Xml;

namespace TELTATRO.TextAnalysisKit.Controllers
{
	public class TextAnalysisController : ViewModelBase
	{
		IStylesheetProvider _styleProvider;

		public TextAnalysis TextAnalysis { get; set; }
		public TextAnalysis CompareTextAnalysis { get; set; }

		#region Progress / Running

		int _progress = 0;

		public int Progress
		{
			get { return _progress; }
			set { _progress = value; OnPropertyChanged("Progress"); }
		}

		bool _isRunning = false;

		public bool IsRunning
		{
			get { return _isRunning; }
			set { _isRunning = value; OnPropertyChanged("IsRunning"); }
		}

		#endregion Progress / Running

		#region Filters

		public bool RunReadingAnalysis { get; set; }
		public bool RunSentenceLengthAnalysis { get; set; }
		public bool RunPunctuationAnalysis { get; set; }
		public bool RunLexemeAnalysis { get; set; }

		StringList _ignoredStyles;
		/// <summary>
		/// Loaded lazily on first read from the same registry key the spell checker uses, so both
		/// features share one list. Assigning a new list writes it straight back to the registry.
		/// </summary>
		StringList IgnoredStyles
		{
			get
			{
				if (_ignoredStyles == null)
				{
					_ignoredStyles = Registry.SharedTorbeTra.GetStringList("SpellCheck/IgnoredStyles");
				}

				return _ignoredStyles;
			}
			set
			{
				_ignoredStyles = value;
				Registry.SharedTorbeTra.SetList("SpellCheck/IgnoredStyles", _ignoredStyles);
			}
		}

		StringList _ignoredConditions;
		/// <summary>
		/// Lazily loaded and written back to the spell-check registry key, in the same way as
		/// IgnoredStyles.
		/// </summary>
		StringList IgnoredConditions
		{
			get
			{
				if (_ignoredConditions == null)
				{
					_ignoredConditions = Registry.SharedTorbeTra.GetStringList("SpellCheck/IgnoredConditions");
				}

				return _ignoredConditions;
			}
			set
			{
				_ignoredConditions = value;
				Registry.SharedTorbeTra.SetList("SpellCheck/IgnoredConditions", _ignoredConditions);
			}
		}
        #endregion Filters

        #region Analysis

        /// <summary>
        /// Kept across chunks and files, and rebuilt only when a chunk's language differs from the
        /// stemmer's current language.
        /// </summary>
        Stemmer _stem;
		CustomBackgroundWorker _worker;

		public TextAnalysisController(IStylesheetProvider styleProvider, Action uiUpdate)
		{
			TextAnalysis = new TextAnalysis { ParentModel = this };
			CompareTextAnalysis = new TextAnalysis { ParentModel = this };

			_styleProvider = styleProvider;
			// The worker drives the whole run: DoWork performs the analysis off the UI thread,
			// ProgressChanged feeds Progress, and RunWorkerCompleted clears IsRunning and invokes
			// the UI callback.
			_worker = new CustomBackgroundWorker(new ExecContext());
			_worker.WorkerReportsProgress = true;
			_worker.DoWork += GenerateAnalysis;
			_worker.ProgressChanged += AnalysisProgressChanged;
			_worker.RunWorkerCompleted += AnalysisCompleted;
			_uiUpdate = uiUpdate;
		}

		bool _analysisComplete = false;

		public bool AnalysisComplete
		{
			get { return _analysisComplete; }
			set { _analysisComplete = value; OnPropertyChanged("AnalysisComplete"); }
		}

		Action _uiUpdate;
		private bool _needsLanguageDisclaimer;

		public bool NeedsLanguageDisclaimer
		{
			get { return _needsLanguageDisclaimer; }
			set { _needsLanguageDisclaimer = value; OnPropertyChanged("NeedsLanguageDisclaimer"); }
		}

		private void AnalysisCompleted(object sender, System.ComponentModel.RunWorkerCompletedEventArgs e)
		{
			IsRunning = false;
			// A cancelled run leaves AnalysisComplete false, so partial totals are not presented
			// as finished results.
			if (!e.Cancelled)
			{
				AnalysisComplete = true;
			}
			_uiUpdate?.Invoke();
		}

		private void AnalysisProgressChanged(object sender, System.ComponentModel.ProgressChangedEventArgs e)
		{
			Progress = e.ProgressPercentage;
		}

		public void Analyze(UrlList files, UrlList compareFiles = null)
		{
			//Reset State
			AnalysisComplete = false;
			NeedsLanguageDisclaimer = false;
			TextAnalysis.Clear();
			CompareTextAnalysis.Clear();

            // compareFiles may be null, and GenerateAnalysis then skips the comparison entirely.
            TextAnalysis.AnalyzeFiles = files;
            CompareTextAnalysis.AnalyzeFiles = compareFiles;
            _worker.RunWorkerAsync();
		}

		void GenerateAnalysis(object sender, System.ComponentModel.DoWorkEventArgs e)
		{
			Progress = 0;
			IsRunning = true;

			GetFileStatistics(TextAnalysis);
			// The null-conditional turns a null or empty comparison list into a false test.
			if (CompareTextAnalysis.AnalyzeFiles?.Count > 0)
			{
				TextAnalysis.HasComparison = true;
				GetFileStatistics(CompareTextAnalysis);
				// Runs only after both sets are fully counted, because the t-tests need every
				// per-sentence sample from each side.
				CheckStatisticalSignificance(TextAnalysis, CompareTextAnalysis);
				CompareTextAnalysis.UpdateReports();
			}
			// With no counted sentences there is nothing to report, so the main reports are only
			// refreshed when at least one sentence produced words.
			if (TextAnalysis.TotalSentences > 0)
			{
				TextAnalysis.UpdateReports();
			}

			// Cancellation is flagged here so that AnalysisCompleted sees e.Cancelled and leaves
			// AnalysisComplete false.
			if (_worker.CancellationPending == true)
			{
				e.Cancel = true;
			}
		}

		public void Cancel()
		{
			_worker.CancelAsync();
		}

		private void CheckStatisticalSignificance(TextAnalysis textAnalysis, TextAnalysis compareTextAnalysis)
		{
			if (RunReadingAnalysis)
			{
				// Each test needs more than one value on both sides; otherwise the flags are set
				// to false without testing.
				if (textAnalysis.ReadingScorePerSentence.Count > 1 && compareTextAnalysis.ReadingScorePerSentence.Count > 1)
				{
					var sample1 = new Sample(textAnalysis.ReadingScorePerSentence);
					var sample2 = new Sample(compareTextAnalysis.ReadingScorePerSentence);
					var results = Sample.StudentTTest(sample1, sample2);
					try
					{
						// A p-value below 0.05 marks the difference as significant, and the same
						// flag is stored on both analyses. If reading the probability throws, both
						// flags become false.
						textAnalysis.ReadingCompareStatisticallySignificant = compareTextAnalysis.ReadingCompareStatisticallySignificant = results.Probability < 0.05;
					}
					catch
					{
						textAnalysis.ReadingCompareStatisticallySignificant = compareTextAnalysis.ReadingCompareStatisticallySignificant = false;
					}
				}
				else
				{
					textAnalysis.ReadingCompareStatisticallySignificant = compareTextAnalysis.ReadingCompareStatisticallySignificant = false;
				}
			}

			if (RunSentenceLengthAnalysis)
			{
				if (textAnalysis.SentenceLengths.Count > 1 && compareTextAnalysis.SentenceLengths.Count > 1)
				{
					var sample1 = new Sample(textAnalysis.SentenceLengths.Select(t => (double)t));
					var sample2 = new Sample(compareTextAnalysis.SentenceLengths.Select(t => (double)t));
					var results = Sample.StudentTTest(sample1, sample2);
					try
					{
						textAnalysis.LengthCompareStatisticallySignificant = compareTextAnalysis.LengthCompareStatisticallySignificant = results.Probability < 0.05;
					}
					catch
					{
						textAnalysis.LengthCompareStatisticallySignificant = compareTextAnalysis.LengthCompareStatisticallySignificant = false;
					}
				}
				else
				{
					textAnalysis.LengthCompareStatisticallySignificant = compareTextAnalysis.LengthCompareStatisticallySignificant = false;
				}
			}

			if (RunPunctuationAnalysis)
			{
				if (textAnalysis.SentencePunctuation.Count > 1 && compareTextAnalysis.SentencePunctuation.Count > 1)
				{
					var sample1 = new Sample(textAnalysis.SentencePunctuation.Select(t => (double)t));
					var sample2 = new Sample(compareTextAnalysis.SentencePunctuation.Select(t => (double)t));
					var results = Sample.StudentTTest(sample1, sample2);
					try
					{
						textAnalysis.PunctuationCompareStatisticallySignificant = compareTextAnalysis.PunctuationCompareStatisticallySignificant = results.Probability < 0.05;
					}
					catch
					{
						textAnalysis.PunctuationCompareStatisticallySignificant = compareTextAnalysis.PunctuationCompareStatisticallySignificant = false;
					}
				}
				else
				{
					textAnalysis.PunctuationCompareStatisticallySignificant = compareTextAnalysis.PunctuationCompareStatisticallySignificant = false;
				}
			}
		}

		private void GetFileStatistics(TextAnalysis textAnalysis)
		{
			//Gather Meta Data
			var i = 0;
			foreach (var file in textAnalysis.AnalyzeFiles)
			{
				// Progress is reported before each file is read, so with 4 files it steps through
				// 0, 25, 50 and 75; completion follows from RunWorkerCompleted rather than from a
				// 100 report.
				_worker.ReportProgress((int)(((double)(i++) / textAnalysis.AnalyzeFiles.Count) * 100));
				if (_worker.CancellationPending)
				{
					// Returning here keeps the totals gathered so far, and GenerateAnalysis then
					// marks the run as cancelled.
					return;
				}

				var nodes = GetFileText(file);
				foreach (var node in nodes)
				{
					GetPunctuationPerSentence(node, textAnalysis);
					GetWordsSyllablesFromSentences(node, textAnalysis);
				}
			}

			if (RunReadingAnalysis)
			{
				if (_worker.CancellationPending)
				{
					return;
				}
				// Words are only counted inside sentences that add to TotalSentences, so a nonzero
				// word total guarantees the division by sentences is safe.
				textAnalysis.ReadingEase = GetReadingEaseScore(textAnalysis.TotalWords, textAnalysis.TotalSentences, textAnalysis.TotalSyllables);

				if (_worker.CancellationPending)
				{
					return;
				}
				textAnalysis.ReadingLevel = GetReadingLevelScore(textAnalysis.TotalWords, textAnalysis.TotalSentences, textAnalysis.TotalSyllables);
			}
		}

		private double GetReadingEaseScore(int words, int sentences, int syllables)
		{
			if (words == 0)
			{
				return 0;
			}

			// Longer sentences and more syllables per word lower the score. For example, 10 words,
			// 1 sentence and 15 syllables give 206.835 - 10.15 - 126.9 = 69.785, which rounds to
			// 69.8.
			return Math.Round(206.835 - 1.015 * ((double)words / sentences) - 84.6 * ((double)syllables / words), 1);
		}

		private double GetReadingLevelScore(int words, int sentences, int syllables)
		{
			if (words == 0)
			{
				return 0;
			}

			// Same inputs as the ease score, but a higher result means harder text. For example,
			// 10 words, 1 sentence and 15 syllables give 3.9 + 17.7 - 15.59 = 6.01, which rounds
			// to 6.0.
			return Math.Round(0.39 * ((double)words / sentences) + 11.8 * ((double)syllables / words) - 15.59, 1);
		}

		private List<Tuple<string, string>> GetFileText(Url file)
		{
			//Get Stylesheet
			var ipath = _styleProvider.GetStylesheet(file);
			CssComputedStylesheet stylesheet = null;
			// Without a stylesheet, the CSS-based language and condition checks in the tree walk
			// are skipped.
			if (ipath != null)
			{
				stylesheet = new CssComputedStylesheet(ipath, true);
			}

			//Get File Content
			XmlDocument xdoc;
			try
			{
				xdoc = new XmlDocument();
				XmlDocumentWrapper.Load(xdoc, file);
			}
			catch
			{
				// Input that is not well-formed XML is parsed again as UTF-8 HTML and converted,
				// so plain HTML files can still be analysed.
				var hdoc = new HtmlDocument();
				try
				{
					hdoc.Load(file, Encoding.UTF8);
					xdoc = hdoc.ToXmlDocument();
				}
				catch
				{
					// A file that neither parser accepts contributes no text and no statistics.
					return new List<Tuple<string, string>>();
				}
			}
			var langStack = new Stack<string>();
			var langAndText = new List<Tuple<string, string>>();

			//Retrieve Global Lang
			var globalLang = Application.Shared.PrimaryEditor.TryGetProperty(new PropertyPath("prop", "xml:lang")) as string;
			// The stack always starts with one language, so the Peek for every text node has a
			// value.
			if (string.IsNullOrEmpty(globalLang))
			{
				//Failsafe
				langStack.Push("en-us");
			}
			else
			{
				langStack.Push(globalLang);
			}

			//Retrieve All Documentn Text
			GetDocumentText(xdoc.DocumentElement, langAndText, langStack, stylesheet);

			return MergeNodesWithSameLanguage(langAndText);
		}

		private void GetPunctuationPerSentence(Tuple<string, string> langChunk, TextAnalysis textAnalysis)
		{
			//Break Node Into Sentences
			var sentences = GetSentences(langChunk);
			foreach (var sentence in sentences)
			{
				//Only Process If Conents
				if (!string.IsNullOrEmpty(sentence.Trim()))
				{
					// Counts the pieces left after splitting on the separators, not the marks
					// themselves, so "a, b; c" gives 3 and a sentence with none of them gives 1.
					var punctuation = sentence.Split(new string[] { ", ", "; ", ": ", ") ", "\" ", "—" }, StringSplitOptions.None).Length;
					textAnalysis.TotalPunctuation += punctuation;
					textAnalysis.SentencePunctuation.Add(punctuation);
                }
			}
		}

        private void GetWordsSyllablesFromSentences(Tuple<string, string> langChunk, TextAnalysis textAnalysis)
		{
			//Update Stemmer
			if (_stem?.Language != langChunk.Item1)
			{
				_stem = new Stemmer(langChunk.Item1);
			}

			//Break Node Into Sentences
			var sentences = GetSentences(langChunk);
			foreach (var sentence in sentences)
			{
				//Only Process If Conents
				if (!string.IsNullOrEmpty(sentence.Trim()))
				{
					var startWordCount = textAnalysis.TotalWords;
					var startSyllableCount = textAnalysis.TotalSyllables;

					//Get Lexemes
					var words = sentence.ToWords();
					foreach (var word in words)
					{
						if (!string.IsNullOrEmpty(word))
						{
							//Replace Numbers
							var tword = Regex.Replace(word, "[0-9]+", "#");

							var stem = _stem.stemTerm(tword, true);
							if (textAnalysis.LexemeCounts.ContainsKey(stem))
							{
								textAnalysis.LexemeCounts[stem]++;
							}
							else
							{
								textAnalysis.LexemeCounts.Add(stem, 1);
							}

							textAnalysis.TotalWords++;
							textAnalysis.TotalSyllables += GetSyllableCount(word, langChunk.Item1);
						}
					}

					//Log Metrics
					if (textAnalysis.TotalWords - startWordCount != 0)
					{
						textAnalysis.TotalSentences++;
						// Scores this sentence alone by passing its word and syllable deltas with
						// a sentence count of 1.
						textAnalysis.ReadingScorePerSentence.Add(GetReadingEaseScore(textAnalysis.TotalWords - startWordCount, 1, textAnalysis.TotalSyllables - startSyllableCount));
						textAnalysis.SentenceLengths.Add(textAnalysis.TotalWords - startWordCount);
					}
				}
			}
		}

		private string[] GetSentences(Tuple<string, string> langChunk)
		{
			// A closing mark without a following space, such as a final period, stays attached to
			// the last sentence.
			return langChunk.Item2.Split(new string[] { ". ", "! ", "? ", "\n" }, StringSplitOptions.RemoveEmptyEntries);
		}

		private List<Tuple<string, string>> MergeNodesWithSameLanguage(List<Tuple<string, string>> langAndText)
		{
			string previousLang = null;
			var languagesToText = new List<Tuple<string, string>>();

			var compiledText = new StringBuilder();
			foreach (var node in langAndText)
			{
				// A chunk is flushed only on a language change when text has been collected, so
				// adjacent runs in one language are joined. For example, ("en","Hi"), ("en","
				// there"), ("fr","Oui") give one English chunk holding "Hi there" and one French
				// chunk holding "Oui".
				if (node.Item1 != previousLang && !string.IsNullOrEmpty(compiledText.ToString()))
				{
					languagesToText.Add(new Tuple<string, string>(previousLang, compiledText.ToString()));
					compiledText.Clear();
				}
				previousLang = node.Item1;
				// When neither side has a space at the join, a line break is inserted instead,
				// which GetSentences treats as a sentence boundary, so separate blocks do not run
				// together into one sentence.
				if (node.Item2.StartsWith(" ") || compiledText.ToString().EndsWith(" "))
				{
					compiledText.Append(node.Item2);
				}
				else
				{
					compiledText.AppendLine(string.Empty);
					compiledText.Append(node.Item2);
				}
			}
			if (!string.IsNullOrEmpty(compiledText.ToString()))
			{
				languagesToText.Add(new Tuple<string, string>(previousLang, compiledText.ToString()));
			}

			return languagesToText;
		}

		private void GetDocumentText(XmlNode node, List<Tuple<string, string>> langAndText, Stack<string> lang, CssComputedStylesheet stylesheet)
		{
			//Break Down Document Into CondensedText And Previous Lang
			if (IgnoredNodeStyleOrCondition(node, stylesheet) || node.Name == "style" || node.Name == "script")
			{
				return;
			}

			//Retrieve Lang
			var langNodeValue = XmlNodeWrapper.GetAttributeString(node, "xml:lang");
			// xml:lang="none" drops the node and all of its descendants; returning here is correct
			// because nothing has been pushed yet.
			if (langNodeValue == "none")
			{
				return;
			}

			//Retrieve Stylesheet Lang
			CssComputedStyle nodeStyle = null;
			bool modifiedLang = false;
			// An explicit xml:lang takes precedence, and the stylesheet's language is consulted
			// only when the attribute is absent.
			if (langNodeValue != null)
			{
				lang.Push(langNodeValue);
			}
			else
			{
				if (stylesheet != null)
				{
					nodeStyle = stylesheet.GetStyle(node);
				}
				if (nodeStyle != null && !string.IsNullOrEmpty(nodeStyle.Language) && nodeStyle.Language != "none")
				{
					lang.Push(nodeStyle.Language);
					modifiedLang = true;
				}
			}

			//Process Text
			if (node is XmlText)
			{
				//Determine Language
				var langCondition = lang.Peek();
				// Any text whose language does not start with "en" flags the results as needing
				// the language disclaimer.
				if (!langCondition.StartsWith("en") && !langCondition.StartsWith("none"))
				{
					NeedsLanguageDisclaimer = true;
				}

				//Retieve Text
				langAndText.Add(new Tuple<string, string>(langCondition, node.InnerText));
			}

			//Traverse Document
			for (int i = 0; i < node.ChildNodes.Count; i++)
			{
				GetDocumentText(node.ChildNodes[i], langAndText, lang, stylesheet);
			}

			//Reset Lang
			if (langNodeValue != null || modifiedLang)
			{
				lang.Pop();
			}
		}

		private bool IgnoredNodeStyleOrCondition(XmlNode node, CssComputedStylesheet stylesheet)
		{
			string className = XmlNodeWrapper.GetAttributeString(node, "class", string.Empty);
			string id = XmlNodeWrapper.GetAttributeString(node, "id");

			//Get Conditions For Node
			CssComputedStyle nodeStyle = (stylesheet == null) ? null : stylesheet.GetStyle(node);
			if (nodeStyle != null)
			{
				// Inherited CSS conditions may be separated by semicolons, commas or spaces, and
				// any overlap with the ignored conditions skips the node.
				var conditions = nodeStyle.LookupInheritedString("mc-conditions");
				if (!string.IsNullOrEmpty(conditions))
				{
					if (IgnoredConditions.Intersect(conditions.Split(new char[] { ';', ',', ' ' })).Any())
					{
						return true;
					}
				}
			}

			// A node is ignored when its id, element name, class, or "element.class" pair is
			// listed among the ignored styles.
			if (IgnoredStyles.Contains(id) ||
				IgnoredStyles.Contains(node.Name) ||
				(!string.IsNullOrEmpty(className) && (IgnoredStyles.Contains(className) || IgnoredStyles.Contains($"{node.Name}.{className}"))))
			{
				return true;
			}
			// Repeats the class checks for a namespaced class attribute, with the "xhtml:" prefix
			// stripped from the element name in the "element.class" form.
			className = XmlNodeWrapper.GetAttributeString(node, "xhtml:class", string.Empty);
			if (IgnoredStyles.Contains(node.Name) ||
				(!string.IsNullOrEmpty(className) && (IgnoredStyles.Contains(className) || IgnoredStyles.Contains($"{node.Name.Replace("xhtml:", string.Empty)}.{className}"))))
			{
				return true;
			}

			// Condition attributes are read from three places, each split on semicolons and commas
			// only, and a match in any of them ignores the node.
			var conditionList = XmlNodeWrapper.GetTorbeTraAttributeString(node, "conditions", string.Empty);
			if (!string.IsNullOrEmpty(conditionList))
			{
				if (IgnoredConditions.Intersect(conditionList.Split(new char[] { ';', ',' })).Any())
				{
					return true;
				}
			}

			conditionList = XmlNodeWrapper.GetAttributeString(node, "conditions", string.Empty);
			if (!string.IsNullOrEmpty(conditionList))
			{
				if (IgnoredConditions.Intersect(conditionList.Split(new char[] { ';', ',' })).Any())
				{
					return true;
				}
			}

			conditionList = XmlNodeWrapper.GetAttributeString(node, "Conditions", string.Empty);
			if (!string.IsNullOrEmpty(conditionList))
			{
				if (IgnoredConditions.Intersect(conditionList.Split(new char[] { ';', ',' })).Any())
				{
					return true;
				}
			}

			return false;
		}

        private int GetSyllableCount(string word, string language)
		{
            //Set Vars For Counting
			var proposedSyllables = 0;
			var vowels = new char[] { 'a', 'e', 'i', 'o', 'u', 'y' };
			var tword = word.ToLowerInvariant();

            //Determine Word
			var addSyllableLock = false;
			foreach (var c in tword)
			{
				var foundVowel = false;

				// Counts each maximal run of vowels once; the lock stays set through a run and is
				// released by the next consonant. For example, "beautiful" has the runs "eau", "i"
				// and "u", which gives 3.
				foreach (var vowel in vowels)
				{
					if (vowel == c && addSyllableLock)
					{
						foundVowel = true;
						addSyllableLock = true;
						break;
					}
					else if (vowel == c && !addSyllableLock)
					{
						proposedSyllables++;
						foundVowel = true;
						addSyllableLock = true;
						break;
					}
				}

				if (!foundVowel)
				{
					addSyllableLock = false;
				}
			}

			//Recongize Ending Sound Found Due To Silent E
			if (language == "en-uk" &&
				((tword.Length > 3 && tword.Substring(tword.Length - 3) == "res") ||
				(tword.Length > 2 && tword.Substring(tword.Length - 2) == "re")))
			{
				//Do Nothing
			}
			else if (tword.Length > 3 && tword.Substring(tword.Length - 3) == "les")
			{
				//Do Nothing
			}
			else if (tword.Length > 2 && tword.Substring(tword.Length - 2) == "le")
			{
				//Do Nothing
			}
			else if (language.StartsWith("en") && tword.Length > 2 && tword.Substring(tword.Length - 2) == "es")
			{
				proposedSyllables--;
			}
			else if (language.StartsWith("en") && tword.Length > 1 && tword.Substring(tword.Length - 1) == "e")
			{
				proposedSyllables--;
			}

			//End Vars For Counting
			if (proposedSyllables > 0)
			{
				return proposedSyllables;
			}
			return 1;
		}

		#endregion Analysis
	}
}
