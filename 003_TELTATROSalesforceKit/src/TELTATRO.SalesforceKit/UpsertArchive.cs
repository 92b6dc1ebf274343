/*
 * Builds the upsert request archive for article records. Close turns each registered topic into a
 * JSON record with title, summary, URL name, the body under its mapped field, an optional existing
 * Id and channel flags. All records are written as request.txt in the zip. Topics that are
 * missing, not well-formed or too large go to EjectionMapList instead. First, every topic, plus
 * any other .htm or .html file under ContentRoot, gets an /articles/ link in the static SmartLinks
 * table. Patch and the other path helpers resolve against the static CurrentPath that Close sets
 * per topic.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.IO.Compression;
using System.Linq;
using TELTATRO.CoreKit;
using TELTATRO.HtmlKit;
using System.Xml;
using System.Text.RegularExpressions;
using System.Xml.Linq;
using System.Xml.XPath;
using System.Web;
using System.Text;

namespace TELTATRO.SalesforceKit
{
    public class UpsertArchive : BaseArchive
    {
        /// <summary>
        /// Bodies must be strictly shorter than this many characters to be sent; longer ones are
        /// ejected.
        /// </summary>
        public const int _MAX_FIELD_SIZE = 32000;

        public int RecordsAwaitingInsert => Files.Count;
        public int RecordsInserted { get; set; }
        /// <summary>
        /// Maps a topic path to an existing record Id. The Id is used only if AllIds also contains
        /// it.
        /// </summary>
        public Dictionary<string, string> UpsertMap { get; set; }  = new Dictionary<string, string>();
        /// <summary>
        /// Cleared and rebuilt by each Close.
        /// </summary>
        public List<Dictionary<string, object>> EjectionMapList { get; } = new List<Dictionary<string, object>>();

        public string ArticleType {get; set;} = string.Empty;

        public static UpsertArchive Create(string path)
        {
            return new UpsertArchive
            {
                Archive = new ZipArchive(File.Open(path, FileMode.Create), ZipArchiveMode.Create),
                ArchivePath= path
            };
        }

        /// <summary>
        /// Checked for "Pkb", "Csp" and "Prm" to set the visibility flags.
        /// </summary>
        public List<string> Channels { get; set; }
        public List<string> AllIds { get; set; }
        /// <summary>
        /// Optional folder whose other HTML files also get SmartLinks, so links to them can be
        /// rewritten.
        /// </summary>
        public string ContentRoot { get; set; }

        public UpsertArchive()
        {
        }
        public override void Close()
        {
            // Reset so the counts and ejections reflect only this Close.
            RecordsInserted = 0;
            long total = 0;
            EjectionMapList.Clear();
            // SmartLinks is static and shared by all instances, so links from an earlier Close are
            // dropped here.
            SmartLinks.Clear();

            /**
             * Request Upsert Body
             */
            var requests = new List<Dictionary<string, object>>();

            /**
             * Build SmartLink XRef
             */
            foreach (var key in Files.Keys)
            {
                // For example, ArticleType "FAQ__kav" and URL name "Intro-123" give
                // "/articles/FAQ/Intro-123".
                SmartLinks[key] = string.Format("/articles/{0}/{1}", ArticleType.Replace("__kav", string.Empty), GetUrlName(key));
            }

            if (!string.IsNullOrEmpty(ContentRoot))
            {
                // Files already registered are skipped. If both patterns list the same file, the
                // second assignment just overwrites the same key.
                var list = new List<string>(Directory.EnumerateFiles(ContentRoot, "*.htm", SearchOption.AllDirectories).Where(item => !Files.Keys.Contains(item)));
                list.AddRange(Directory.EnumerateFiles(ContentRoot, "*.html", SearchOption.AllDirectories).Where(item => !Files.Keys.Contains(item)));

                foreach (var key in list)
                {
                    SmartLinks[key] = string.Format("/articles/{0}/{1}", ArticleType.Replace("__kav", string.Empty), GetUrlName(key));
                }
            }

            ExecContext.SetProgress2(0, Files.Count);

            foreach (var key in Files.Keys)
            {
                ExecContext.IncProgress2(1);

                bool hasData = false;
                var articleBody = string.Empty;
                var articleTitle = string.Empty;
                var articleSummary = string.Empty;
                var uri = default(Uri);
                // Set before the filters run, because the relative-path helpers below resolve
                // references against this path.
                CurrentPath = key;

                if (File.Exists(key))
                {
                    hasData = true;

                    articleTitle = GetTitle(key);
                    articleSummary = GetDescription(key);

                    uri = new Uri(key);
                    var bytes = File.ReadAllBytes(key);

                    using (var stream = new MemoryStream())
                    {
                        // The stream is rewound after the copy so filters start reading at the
                        // beginning.
                        stream.Write(bytes, 0, bytes.Length);
                        stream.Seek(0, SeekOrigin.Begin);

                        foreach (var filter in Filters)
                        {
                            if (filter.Relevant(uri))
                            {
                                filter.FilterInline(stream);
                            }
                        }

                        var xd = new XmlDocument();
                        
                        try
                        {
                            // A document that is not well-formed is ejected. The empty XmlDocument
                            // then has no body, so the body stays empty.
                            xd.Load(stream);
                        } catch(XmlException) {
                            hasData = false;
                        }

                        var xn = xd.SelectSingleNode("/html/body");

                        articleBody = xn != null ? xn.InnerXml : string.Empty;
                    }
                }

                /**
                 * Check resultant field size.
                 */
                if (hasData && articleBody.Length < _MAX_FIELD_SIZE)
                {
                    ExecContext.LogOutput($"Compressing {key}...");

                    var request = new Dictionary<string, object>();
                    request["Title"] = articleTitle;
                    request["Summary"] = articleSummary;
                    request["UrlName"] = GetUrlName(key);
                    request[Files[key]] = articleBody;

                    if (UpsertMap != null)
                    {
                        // AllIds must be non-null whenever a mapped path reaches this check.
                        if (UpsertMap.ContainsKey(key) && AllIds.Contains(UpsertMap[key]))
                        {
                            request["Id"] = UpsertMap[key];
                        }
                    }

                    if (Channels != null)
                    {
                        // For example, with Channels ["Pkb"], a mapped record gets Pkb=1, Csp=0
                        // and Prm=0, while an unmapped one gets only Pkb=1.
                        foreach (var channel in new[] { "Pkb", "Csp", "Prm" })
                        {
                            if (Channels.Contains(channel))
                            {
                                request[$"IsVisibleIn{channel}"] = 1;
                            }
                            else if (UpsertMap.ContainsKey(key))
                            {
                                request[$"IsVisibleIn{channel}"] = 0;
                            }
                        }
                    }

                    requests.Add(request);
                    RecordsInserted++;
                    /**
                     * Eject in the event doc too large, missing or not well-formed.
                     */ 
                }
                else
                {
                    ExecContext.LogOutput($"Ejecting {key}...");

                    var ejection = new Dictionary<string, object>();
                    ejection["Title"] = articleTitle;
                    ejection["Summary"] = articleSummary;
                    ejection["UrlName"] = GetUrlName(key);
                    ejection[Files[key]] = articleBody;
                    // Ejections also record the source path so callers can report them.
                    ejection["Path"] = key;

                    if (UpsertMap != null)
                    {
                        if (UpsertMap.ContainsKey(key) && AllIds.Contains(UpsertMap[key]))
                        {
                            ejection["Id"] = UpsertMap[key];
                        }
                    }

                    EjectionMapList.Add(ejection);                   
                }
            }

            using (var stream = Archive.CreateEntry("request.txt").Open())
            {
                using (var inner = new MemoryStream())
                {
                    var txt = Codecs.Utf8String(Codecs.Json.Encode(requests));
                    // Turns escaped forward slashes back into plain "/" so the links in article
                    // bodies stay readable.
                    txt = txt.Replace(@"\/", @"/");
                    var bytes = Encoding.UTF8.GetBytes(txt);
                    stream.Write(bytes, 0, bytes.Length);

                    // Only the request text counts toward the uncompressed total.
                    total += bytes.Length;
                }
            }

            Archive.Dispose();

            var actual = new FileInfo(ArchivePath).Length;
            CompressionRatio = (actual / (double)total);
        }

        /// <summary>
        /// Static, so every instance shares one link table and one current path.
        /// </summary>
        protected static Dictionary<string, string> SmartLinks { get; } = new Dictionary<string, string>();
        protected static string CurrentPath {get; set;} = string.Empty;

        /// <summary>
        /// Turns Title Into Something Like "title-dangers-of-peh" while making mostly unique. 
        /// </summary>
        /// <returns>Url Name.</returns>
        /// <param name="path">Object Path To Be Processed.</param>
        public string GetUrlName(string path)
        {
            var title = GetTitle(path);

            var re = new Regex("(?<valid>[a-zA-Z0-9\\-\\~])");
            // The hash of path plus ArticleType separates topics that share a title.
            var name = $"{title}-{Math.Abs((path + ArticleType).GetHashCode())}";

            var results = re.Matches(name);
            var urlName = string.Empty;

            var lastMatch = -1;

            foreach (Match result in results)
            {
                if (result.Groups["valid"] != null)
                {
                    // A gap between kept characters becomes one hyphen. For example, "Dangers of
                    // PEH-123" becomes "Dangers-of-PEH-123".
                    if (result.Index - 1 != lastMatch && lastMatch != -1)
                    {
                        urlName += "-";
                    }

                    urlName += result.Value;
                    lastMatch = result.Index;
                }
            }

            // Hyphens at either end are stripped and runs of hyphens collapse to one.
            while (urlName.StartsWith("-"))
            {
                urlName = urlName.Substring(1);
            }

            while (urlName.EndsWith("-"))
            {
                urlName = urlName.Substring(0, urlName.Length - 1);
            }

            while (urlName.Contains("--"))
            {
                urlName = urlName.Replace("--", "-");
            }

            return urlName;
        }

        protected bool IsValidPathName(string rel)
        {
            var invalidFilenameChars = System.IO.Path.GetInvalidFileNameChars();
            var invalidPathChars = System.IO.Path.GetInvalidPathChars();

            // A name is rejected if it contains an invalid path character, or an invalid file-name
            // character other than a slash. For example, "a/b.htm" passes, while text containing
            // '?' fails.
            if (rel.Where(item => invalidPathChars.Contains(item) || (item != '\\' && item != '/' && invalidFilenameChars.Contains(item))).Count() > 0)
            {
                return false;
            }

            return true;
        }

        protected string GetAbsolutePath(string rel)
        {
            // An anchor is split off only when '#' comes after the first character.
            var anchor = rel.IndexOf("#") > 0 ? rel.Substring(rel.IndexOf("#")) : string.Empty;

            if (IsValidPathName(rel))
            {
                // The anchor is dropped and the rest is resolved against the current topic's
                // folder as a full path.
                return new FileInfo(System.IO.Path.Combine(new FileInfo(CurrentPath).DirectoryName, rel.Substring(0, rel.Length - anchor.Length))).FullName;
            }

            // Catch sentences
            return rel;
        }

        /// <summary>
        /// Take A Relative Href And Provide A SmartLink.
        /// NOTE: SmartLinks will be ignored if relative href is pointing to an external resource.
        /// </summary>
        /// <returns>SmartLinked href.</returns>
        /// <param name="rel">Relative href.</param>
        public string Patch(string rel)
        {
            var href = GetAbsolutePath(rel);
            // Unlike GetAbsolutePath, this takes the anchor from '#' at any position, including
            // the start.
            var anchor = rel.IndexOf("#") > -1 ? rel.Substring(rel.IndexOf("#")) : string.Empty;
            var key = href.IndexOf("#") > -1 ? href.Substring(0, href.IndexOf("#")) : href;

            // For example, with CurrentPath C:\c\a.htm and rel "b.htm#s2", a link
            // "/articles/FAQ/B-9" for C:\c\b.htm gives "/articles/FAQ/B-9#s2". Unknown targets
            // return rel unchanged.
            if (SmartLinks.ContainsKey(GetAbsolutePath(key)))
            {
                return $"{SmartLinks[GetAbsolutePath(key)]}{anchor}";
            }

            return rel;
        }

        /// <summary>
        /// Give A Relative Reference Path, And Return A File Name Of the Direct File Referenced "Relative To Current Path".
        /// </summary>
        /// <returns>File name of target.</returns>
        /// <param name="rel">Relative Reference.</param>
        public string GetFileNameAlt(string rel)
        {
            // For example, "img/logo.png" gives "logo".
            var fi = new FileInfo(System.IO.Path.Combine(new FileInfo(CurrentPath).DirectoryName, rel));

            if (fi.Name.EndsWith($"{fi.Extension}"))
            {
                return fi.Name.Substring(0, fi.Name.Length - fi.Extension.Length);
            }

            return fi.Name;
        }

        public string GetMimeType(string rel)
        {
            // The MIME type is looked up from the extension of the resolved path.
            return MimeMapping.GetMimeMapping(GetAbsolutePath(rel));
        }

        public bool Exists(string rel)
        {
            return FileSystem.Shared.DoesFileExist(new Url(GetAbsolutePath(rel)));
        }

        public string GetBase64(string rel)
        {
            // Reads the whole file into memory before encoding it.
            return System.Convert.ToBase64String(File.ReadAllBytes(GetAbsolutePath(rel)));
        }

        public string GetHelpControlTitle(string clz)
        {
            // Matches on class-name suffix and the first match wins. An unmatched class gives an
            // empty title.
            var keywordLinks = new Regex("keywordLink$");
            var conceptLinks = new Regex("conceptLink$");
            var relatedTopics = new Regex("relatedTopics$");
            
            var result = string.Empty;

            if (keywordLinks.IsMatch(clz))
            {
                result = "Search Index";
            }
            else if (conceptLinks.IsMatch(clz))
            {
                result = "See Also";
            }
            else if (relatedTopics.IsMatch(clz))
            {
                result = "Related Topics";
            }

            return result;
        }

        public XPathNodeIterator GetHelpControlItems(string items)
        {
            var pnode = new XElement("p");

            // Input has the form "Text|href||Text2|href2". Empty entries are skipped, and an entry
            // without '|' throws IndexOutOfRangeException.
            foreach (var link in items.Split(new[] { "||" }, StringSplitOptions.RemoveEmptyEntries))
            {
                var parts = link.Split('|');

                var anode = new XElement("a");
                // Each href is passed through Patch, so links to known topics become SmartLinks.
                anode.Add(new XAttribute("href", Patch(parts[1])));
                anode.Add(new XText(parts[0]));
                pnode.Add(anode);
            }

            return CreateIterator(pnode, "a");
        }

        public XPathNodeIterator CreateIterator(XNode who, string sel)
        {
            // The reader is never read; it only supplies a NameTable for the navigator and
            // namespace manager.
            var xr = System.Xml.XmlReader.Create(new StringReader(who.ToString()));
            var xn = new XmlNamespaceManager(xr.NameTable);

            // Selects sel relative to the node, here its "a" children.
            return who.CreateNavigator(xr.NameTable).Select(sel, xn);
        }
    }
}
