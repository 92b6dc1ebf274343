/*
 * Builds an import zip. Close writes three things: a .properties resource, an import.csv with one
 * row per registered topic, and the topic files plus the media they reference, each stored under
 * its path relative to BaseFolder. The archive comes from Create. BaseFolder must be set before
 * Close, because every entry name is derived from it. Close disposes the archive, so an instance
 * can be written only once.
 */
using System;
using System.Collections.Generic;
using System.Diagnostics;
using System.IO;
using System.IO.Compression;
using System.Web;
using TELTATRO.CoreKit;
using TELTATRO.HtmlKit;

namespace TELTATRO.SalesforceKit
{
    [Obsolete("Maintained in the event that importer leveraging is ever requested for sf plugin.")]
    public class ImportArchive : BaseArchive
    {
        public string BaseFolder { get; set; }
    
        protected ImportArchive()
        {
        }

        /// <summary>
        /// FileMode.Create replaces any existing file at the path.
        /// </summary>
        public static ImportArchive Create(string path)
        {
            return new ImportArchive
            {
                Archive = new ZipArchive(File.Open(path, FileMode.Create), ZipArchiveMode.Create),
                ArchivePath = path
            };
        }

        public override void Close()
        {
            /**
             * File Fields
             */
            var fields = new List<string>(new[] {
                "Title"
            });
            // Uncompressed byte count of import.csv and the attached files; .properties is not
            // counted.
            long total = 0;

            // Columns are Title followed by each distinct field once. For example, Files {a→Body,
            // b→Body, c→Notes} gives Title, Body, Notes.
            foreach (var field in Files.Values)
            {
                if(!fields.Contains(field))
                {
                    fields.Add(field);
                }
            }

            /**
             * Target Csv File
             */
            var import = CSVFile.Create(fields.ToArray());
            // Maps each source path to its entry name in the zip.
            var xref = new Dictionary<string, string>();
            var paths = new List<string>(); 
            // The trailing backslash makes BaseFolder a directory base, so MakeRelativeUri
            // produces paths below it.
            var baseUri = new Uri(BaseFolder + "\\");

            foreach (var key in Files.Keys)
            {
                /**
                 * Collect Title And Original File Relative Path
                 */                
                var title = GetTitle(key);
                var src = new Uri(key);
                var rel = baseUri.MakeRelativeUri(src);

                var row = import.New();
                row["Title"] = title;
                // The cell and the entry name get the same URL-decoded path. For example,
                // "my%20topic.htm" from MakeRelativeUri is stored as "my topic.htm".
                xref[key] = row[Files[key]] = HttpUtility.UrlDecode(rel.ToString());
                paths.Add(key);

                var collection = GetMedia(key);
                foreach (var media in collection)
                {
                    rel = baseUri.MakeRelativeUri(new Uri(media));
                    // Media entry names keep the encoded form from MakeRelativeUri.
                    xref[media] = rel.ToString();
                    // Media shared by several topics is listed only once.
                    if (!paths.Contains(media))
                    {
                        paths.Add(media);
                    }
                }
            }
            /**
             * Extra Files
             */
            using (var entry = Archive.CreateEntry(".properties").Open())
            {
                var bytes = FileSystem.Shared.ReadBytesFromDisk(new Url("resources:Salesforce\\Properties.txt"));
                entry.Write(bytes, 0, bytes.Length);
            }

            /**
             * Csv Import Document
             */
            using (var inner = Archive.CreateEntry("import.csv").Open())
            {
                using (var stream = CSVFile.Save(import))
                {
                    total += stream.Length;
                    var bytes = new byte[stream.Length];
                    stream.Read(bytes, 0, bytes.Length);
                    inner.Write(bytes, 0, bytes.Length);
                }
            }

            /**
             * Attached Documents
             */
            foreach (var file in paths)
            {
                try
                {
                    // When any filters exist, every file is copied through a temporary file, even
                    // if no filter applies to it.
                    if (Filters.Length > 0)
                    {
                        var src = new Uri(file);
                        Stream istream = File.Open(file, FileMode.Open, FileAccess.Read);

                        foreach (var filter in Filters)
                        {
                            // Filters chain in order. Each relevant filter's output becomes the
                            // next input, and the previous stream is disposed.
                            if (filter.Relevant(src))
                            {
                                using (var inner = istream)
                                {
                                    istream = filter.Filter(inner);
                                }
                            }
                        }

                        using (var inner = istream)
                        {
                            var tmp = Path.GetTempFileName();
                            using (var ofstream = File.Open(tmp, FileMode.OpenOrCreate, FileAccess.Write))
                            {
                                total += inner.Length;
                                var bytes = new byte[inner.Length];
                                inner.Read(bytes, 0, bytes.Length);
                                ofstream.Write(bytes, 0, bytes.Length);
                            }

                            // The entry is named from xref, not from the temporary file's name.
                            Archive.CreateEntryFromFile(tmp, xref[file]);
                            File.Delete(tmp);

                            continue;
                        }
                    }

                    // Without filters, the file is stored directly from disk.
                    total += new FileInfo(file).Length;
                    Archive.CreateEntryFromFile(file, xref[file]);
                }
                catch (Exception ex)
                {
                    Trace.Assert(false, ex.Message, ex.StackTrace);
                    throw ex;
                }
            }

            // Disposing finishes the zip on disk, so its length can be measured next.
            Archive.Dispose();

            var actual = new FileInfo(ArchivePath).Length;
            // Compressed size over original size. For example, 250 bytes from 1000 gives 0.25. A
            // total of zero produces Infinity.
            CompressionRatio = (actual / (double)total);
        }
    }
}
