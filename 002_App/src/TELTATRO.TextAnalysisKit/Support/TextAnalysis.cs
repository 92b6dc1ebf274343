/*
 * Holds the results of one text analysis as a bindable view model: raw totals, per-sentence lists,
 * word counts, reading scores and significance flags. Report strings, gauge fractions and colors
 * are computed on each read rather than stored. Setting ReadingEase or ReadingLevel raises change
 * notices for their dependent gauge and color properties, but the totals, lists and significance
 * flags raise none. Whoever fills those must call UpdateReports afterward, which refreshes the
 * report strings and copies the controller's enabled-analysis switches. Clear resets every value
 * and ends with that same call.
 */
using TELTATRO.CoreKit;
using TELTATRO.TextAnalysisKit.Controllers;
using System;
using System.Collections.Generic;
using System.Drawing;
using TextAnalysisKit;

namespace TELTATRO.TextAnalysisKit.Support
{
    public class TextAnalysis : ViewModelBase
    {
        /// <summary>
        /// Not created lazily, unlike the lists below, so it can be null; Clear allows for that.
        /// </summary>
        public UrlList AnalyzeFiles { get; set; }
        Dictionary<string, int> _lexemeCounts;
        double _readingEase;
        double _readingLevel;
        /// <summary>
        /// Backing lists for the lazy getters below; they are built on first read, so callers never
        /// see null.
        /// </summary>
        List<double> _readingScorePerSentence;
        List<int> _sentenceLengths;
        List<int> _sentencePunctuation;
        bool hasReadingAnalysis;
        bool _hasPunctuationAnalysis;
        bool _hasLengthAnalysis;
        bool _hasLexemeAnalysis;
        bool _hasComparison;

        /// <summary>
        /// Math.Max(TotalSentences, 1) keeps an empty analysis from dividing by zero, so it shows
        /// 0. For example, 7 marks over 3 sentences gives 2.333, rounded to 2.3. An asterisk is
        /// appended when the comparison flag is set.
        /// </summary>
        public string PunctuationAnalysis => LocalizedStrings.Get(2, "Average number of punctuation marks per sentence: ") + Math.Round((double)TotalPunctuation / Math.Max(TotalSentences, 1), 1)
            + (PunctuationCompareStatisticallySignificant ? "*" : string.Empty);

        public string LengthAnalysis => LocalizedStrings.Get(3, "Average sentence length in words: ") + Math.Round((double)TotalWords / Math.Max(TotalSentences, 1), 1)
            + (LengthCompareStatisticallySignificant ? "*" : string.Empty);

        /// <summary>
        /// Counts distinct keys in LexemeCounts, not total occurrences.
        /// </summary>
        public string UniqueWordsAnalysis => LocalizedStrings.Get(4, "Total # of unique words: ") + LexemeCounts.Count;

        /// <summary>
        /// The score is printed unrounded with the current culture's formatting.
        /// </summary>
        public string ReadingEaseAnalysis => LocalizedStrings.Get(5, "Reading ease score: ") + ReadingEase.ToString()
            + (ReadingCompareStatisticallySignificant ? "*" : string.Empty);

        /// <summary>
        /// Uses the same reading significance flag as the ease report, so both scores get the
        /// asterisk together.
        /// </summary>
        public string ReadingLevelAnalysis => LocalizedStrings.Get(6, "Grade level score: ") + ReadingLevel.ToString()
            + (ReadingCompareStatisticallySignificant ? "*" : string.Empty);

        public double ReadingEase
        {
            get => _readingEase;
            set
            {
                _readingEase = value;
                // The percent and color properties have no setters, so the bound view only
                // refreshes them through these notices.
                OnPropertyChanged(nameof(ReadingEase));
                OnPropertyChanged(nameof(ReadingEasePercent));
                OnPropertyChanged(nameof(ReadingEaseEmptyPercent));
                OnPropertyChanged(nameof(ReadingEaseColor));
            }
        }

        /// <summary>
        /// Clamps the score to 0..120 and scales it to a 0..1 fraction. For example, 90 gives 0.75,
        /// a negative score gives 0, and 150 gives 1.
        /// </summary>
        public double ReadingEasePercent => Math.Max(0, Math.Min(_readingEase, 120)) / 120;
        /// <summary>
        /// The empty part of the gauge, so the filled and empty parts always sum to 1.
        /// </summary>
        public double ReadingEaseEmptyPercent => 1 - ReadingEasePercent;

        public double ReadingLevel
        {
            get => _readingLevel;
            set
            {
                _readingLevel = value;
                OnPropertyChanged(nameof(ReadingLevel));
                OnPropertyChanged(nameof(ReadingLevelPercent));
                OnPropertyChanged(nameof(ReadingLevelEmptyPercent));
                OnPropertyChanged(nameof(ReadingLevelColor));
            }
        }

        public double ReadingLevelEmptyPercent => 1 - ReadingLevelPercent;

        /// <summary>
        /// Clamps the level to 0..18 and scales it the same way; level 9 gives 0.5.
        /// </summary>
        public double ReadingLevelPercent => Math.Max(0, Math.Min(18, _readingLevel)) / 18;

        public Dictionary<string, int> LexemeCounts
        {
            get
            {
                // Created on first read, so Clear and callers can use the dictionary without null
                // checks.
                if (_lexemeCounts == null)
                {
                    _lexemeCounts = new Dictionary<string, int>();
                }
                return _lexemeCounts;
            }
        }

        public int TotalWords { get; set; }

        public int TotalSentences { get; set; }

        public int TotalSyllables { get; set; }

        public int TotalPunctuation { get; set; }

        public List<double> ReadingScorePerSentence
        {
            get
            {
                if (_readingScorePerSentence == null)
                {
                    _readingScorePerSentence = new List<double>();
                }
                return _readingScorePerSentence;
            }
        }

        public bool ReadingCompareStatisticallySignificant { get; set; }

        public bool LengthCompareStatisticallySignificant { get; set; }

        public bool PunctuationCompareStatisticallySignificant { get; set; }

        public List<int> SentenceLengths
        {
            get
            {
                if (_sentenceLengths == null)
                {
                    _sentenceLengths = new List<int>();
                }
                return _sentenceLengths;
            }
        }

        public List<int> SentencePunctuation
        {
            get
            {
                if (_sentencePunctuation == null)
                {
                    _sentencePunctuation = new List<int>();
                }
                return _sentencePunctuation;
            }
        }

        public bool HasReadingAnalysis
        {
            get => hasReadingAnalysis;
            set
            {
                hasReadingAnalysis = value;
                OnPropertyChanged(nameof(HasReadingAnalysis));
            }
        }

        public bool HasPunctuationAnalysis
        {
            get => _hasPunctuationAnalysis;
            set
            {
                _hasPunctuationAnalysis = value;
                OnPropertyChanged(nameof(HasPunctuationAnalysis));
            }
        }

        public bool HasLengthAnalysis
        {
            get => _hasLengthAnalysis;
            set
            {
                _hasLengthAnalysis = value;
                OnPropertyChanged(nameof(HasLengthAnalysis));
            }
        }

        public bool HasLexemeAnalysis
        {
            get => _hasLexemeAnalysis;
            set
            {
                _hasLexemeAnalysis = value;
                OnPropertyChanged(nameof(HasLexemeAnalysis));
            }
        }

        public bool HasComparison
        {
            get => _hasComparison;
            set
            {
                _hasComparison = value;
                OnPropertyChanged(nameof(HasComparison));
            }
        }
        
        /// <summary>
        /// True only when a comparison was run and at least one of the three tests came out
        /// significant. Clear resets HasComparison, which makes this false.
        /// </summary>
        public bool IsSignificant => HasComparison && (LengthCompareStatisticallySignificant || PunctuationCompareStatisticallySignificant || ReadingCompareStatisticallySignificant);


        public Color EmptyColor => Color.DarkGray;


        /// <summary>
        /// Higher ease is better here. The thresholds are half-open, so exactly 50 is yellow and
        /// exactly 80 is green.
        /// </summary>
        public Color ReadingEaseColor
        {
            get
            {
                // ReadingEase < 50 = RED
                if (ReadingEase < 50)
                {
                    return Color.Red;
                }
                // 50 <= ReadingEase < 80 = YELLOW
                if (ReadingEase >= 50 && ReadingEase < 80)
                {
                    return Color.Yellow;
                }
                // 80 <= ReadingEase = GREEN
                return Color.Green;
            }
        }

        /// <summary>
        /// The sense is reversed from ease: a higher grade level is worse. Exactly 12 is still
        /// yellow, while 12.1 is red.
        /// </summary>
        public Color ReadingLevelColor
        {
            get
            {
            // ReadingLevel > 12 = RED
            if (ReadingLevel > 12)
                {
                    return Color.Red;
                }
                // 9 <= ReadingLevel <= 12 = YELLOW
                if (ReadingLevel >= 9 && ReadingLevel <= 12)
                {
                    return Color.Yellow;
                }
                // ReadingLevel < 9 = GREEN
                return Color.Green;
            }
        }

        /// <summary>
        /// Raises notices for the computed report properties, which never notify on their own.
        /// </summary>
        public void UpdateReports()
        {
            OnPropertyChanged(nameof(PunctuationAnalysis));
            OnPropertyChanged(nameof(LengthAnalysis));
            OnPropertyChanged(nameof(UniqueWordsAnalysis));
            OnPropertyChanged(nameof(ReadingEaseAnalysis));
            OnPropertyChanged(nameof(ReadingLevelAnalysis));
            OnPropertyChanged(nameof(IsSignificant));
            // The Has flags are copied only when the parent is a TextAnalysisController; otherwise
            // they keep their current values.
            if (ParentModel is TextAnalysisController c)
            {
                HasLexemeAnalysis = c.RunLexemeAnalysis;
                HasPunctuationAnalysis = c.RunPunctuationAnalysis;
                HasLengthAnalysis = c.RunSentenceLengthAnalysis;
                HasReadingAnalysis = c.RunReadingAnalysis;
            }
        }

        public void Clear()
        {
            TotalPunctuation = 0;
            TotalSentences = 0;
            TotalSyllables = 0;
            TotalWords = 0;

            // Goes through the property setters rather than the fields, so the gauges and colors
            // refresh as well.
            ReadingEase = 0;
            ReadingLevel = 0;
            ReadingCompareStatisticallySignificant = false;
            LengthCompareStatisticallySignificant = false;
            PunctuationCompareStatisticallySignificant = false;
            HasComparison = false;

            ReadingScorePerSentence.Clear();
            SentenceLengths.Clear();
            LexemeCounts.Clear();
            SentencePunctuation.Clear();
            // AnalyzeFiles may never have been assigned, hence the null-conditional call.
            AnalyzeFiles?.Clear();
            // Called last so the reports and Has flags reflect the zeroed state.
            UpdateReports();
        }
    }
}
