/*
 * Base class for the archive writers. Callers register HTML topic files with AddFile, each one
 * paired with a target field name. A subclass's Close then turns that registry into a zip, written
 * through Archive to ArchivePath, and sets CompressionRatio. The shared helpers read each topic
 * from disk. GetMedia lists the local files that its img and source tags point to. GetTitle takes
 * the HTML title and falls back to the file name. GetDescription takes the meta description, then
 * DefaultSummary, then the title.
 */
using System;
using System.Collections.Generic;
using System.Diagnostics;
using System.IO;
using System.IO.Compression;
using TELTATRO.CoreKit;
using TELTATRO.HtmlKit;
using System.Xml;

namespace TELTATRO.SalesforceKit
{
    public abstract class BaseArchive : Controller
    {
        protected ZipArchive Archive { get; set; }
        protected string ArchivePath { get; set; }
        public double CompressionRatio { get; protected set; }

        /// <summary>
        /// Starts as an empty array, so subclasses can check Length or loop over it without a null
        /// check.
        /// </summary>
        public IFilter[] Filters { get; set; } = new IFilter[0];
        /// <summary>
        /// Maps a topic path to its field name. AddFile assigns by key, so registering the same
        /// path twice keeps only the last field.
        /// </summary>
        protected Dictionary<string, string> Files { get; set; } = new Dictionary<string, string>();

        public string DefaultSummary { get; set; } = string.Empty;

        protected BaseArchive()
        {

        }

        public void AddFile(string file, string field)
        {
            Files[file] = field;
        }

        protected string[] GetMedia(string file)
        {
            var results = new List<string>();

            var fi = new FileInfo(file);

            try
            {
                var xd = new XmlDocument();
                xd.Load(file);

                // Takes the src attribute of every img and source element anywhere in the
                // document. The file is loaded as XML, so it must be well-formed.
                var nodes = xd.SelectNodes("//img/@src|//source/@src");
                foreach (XmlNode node in nodes)
                {
                    // The trailing backslash makes the folder the base URI, so relative sources
                    // resolve inside it. For example, C:\docs\a.htm with src "img/x.png" gives
                    // C:\docs\img\x.png.
                    var uri = new Uri(new Uri(fi.DirectoryName + "\\"), node.Value);
                    results.Add(uri.LocalPath);
                }
            }
            catch (Exception ex)
            {
                // Any failure, including a parse error, is asserted and then thrown again to the
                // caller.
                Trace.Assert(false, ex.Message, ex.StackTrace);
                throw ex;
            }

            return results.ToArray();
        }

        protected string GetTitle(string topic)
        {
            // The document stays null when the file is missing or fails to load, which makes the
            // overload below fall back to the file name.
            var doc = File.Exists(topic) ? new HtmlDocument() : null;

            try
            {
                if (File.Exists(topic))
                {
                    doc.Load(new Url(topic));
                }
            }
            catch (Exception)
            {
                doc = null;
            }

            return GetTitle(doc, topic);
        }

        protected string GetTitle(HtmlDocument topic, string path)
        {
            var fi = new FileInfo(path);

            // File name without its extension. For example, "C:\docs\intro.htm" gives "intro". A
            // loaded HTML document replaces it with its own title.
            var title = fi.Name.Substring(0, fi.Name.LastIndexOf(fi.Extension));

            if (topic != null)
            {
                title = topic.GetTitle();
            }           

            return title;
        }

        protected string GetDescription(string topic)
        {
            XmlDocument doc = null;
            HtmlDocument hdoc = new HtmlDocument();            
            string rslt = string.Empty;

            if (File.Exists(topic))
            {
                try
                {
                    hdoc.Load(new Url(topic));
                    doc = hdoc.ToXmlDocument();
                }
                catch (Exception)
                {
                    // After a failed load, an empty XmlDocument makes the meta lookup find
                    // nothing. The null hdoc then makes the final fallback the file name.
                    doc = new XmlDocument();
                    hdoc = null;
                }

                if (doc != null)
                {
                    XmlNodeList nl = doc.SelectNodes("/html/head/meta[@name='description']/@content");
                    if (nl.Count > 0)
                    {
                        rslt = nl[0].Value;
                    }
                    else if (!string.IsNullOrEmpty(DefaultSummary))
                    {
                        rslt = DefaultSummary;
                    }
                    else
                    {
                        rslt = GetTitle(hdoc, topic);
                    }
                }
            }
            else
            {
                // When the file is missing, the result is the file-name title and DefaultSummary
                // is ignored.
                rslt = GetTitle(topic);
            }

            return rslt;
        }

        public abstract void Close();        
    }
}
