using TELTATRO.AppKit;
using TELTATRO.CoreKit;
using TELTATRO.TextAnalysisKit.Controllers;
using TELTATRO.TextAnalysisKit.Support;
using TELTATRO.XmlKit;

namespace TextAnalysisKit
{
    /// <summary>
    /// Menu command that runs the text analysis and then shows its results in a TextAnalysisDialog.
    /// </summary>
    public class RunAnalysisCommand : Command
    {
        public override string MenuTitle => LocalizedStrings.Get(1, "Analyze");

        /// <summary>The analysis the command runs: all four analyses unless the host turns some off.</summary>
        public TextAnalysisController Controller { get; }

        /// <summary>The command, with the host's stylesheet provider, which knows each topic's stylesheet.</summary>
        public RunAnalysisCommand(TELTATRO.CommonInterfacesKit.IStylesheetProvider styleProvider)
        {
            // The lambda reads Controller only when the controller calls it, so it sees the
            // property assigned here. The dialog is disposed as soon as Run returns.
            Controller = new TextAnalysisController(styleProvider, () => { using (var d = new TextAnalysisDialog(Controller)) d.Run(null); })
            { RunReadingAnalysis = true, RunSentenceLengthAnalysis = true, RunPunctuationAnalysis = true, RunLexemeAnalysis = true };
        }

        /// <summary>Analyzes the files, compared with the second set when given; the results are shown when the analysis completes.</summary>
        public void Execute(UrlList files, UrlList compareFiles = null) => Controller.Analyze(files, compareFiles);
    }

    /// <summary>
    /// Looks up this kit's localized strings by id, passing this type to StringManager.
    /// </summary>
    abstract class LocalizedStrings : StringManager
    {
        public static string Get(int id, string s) => LocalizedStrings.Get(typeof(LocalizedStrings), id, s);
        public static string Get(StringList langs, int id, string s) => LocalizedStrings.Get(langs, typeof(LocalizedStrings), id, s);
        public static new string GetSL(int id, string s) => StringManager.GetSL(typeof(LocalizedStrings), id, s);
    }
}
