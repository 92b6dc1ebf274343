using TELTATRO.AppKit;
using TELTATRO.CoreKit;
using TELTATRO.TextAnalysisKit.Controllers;
using TELTATRO.TextAnalysisKit.Support;
using TELTATRO.XmlKit;

namespace TextAnalysisKit
{
    public class RunAnalysisCommand : Command
    {
        public override string MenuTitle => LocalizedStrings.Get(1, "Analyze");
    }

    abstract class LocalizedStrings : StringManager
    {
        public static string Get(int id, string s) => LocalizedStrings.Get(typeof(LocalizedStrings), id, s);
        public static string Get(StringList langs, int id, string s) => LocalizedStrings.Get(langs, typeof(LocalizedStrings), id, s);
        public static new string GetSL(int id, string s) => StringManager.GetSL(typeof(LocalizedStrings), id, s);
    }
}
