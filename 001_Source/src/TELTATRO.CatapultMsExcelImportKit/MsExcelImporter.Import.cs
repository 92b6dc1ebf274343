/*
 * Import runs in three progress phases. The first pass loads every source workbook as XML,
 * reserves a unique output path for each Worksheet element and records it in AnticipatedTocUrls,
 * so links to other sheets can be written before those files exist. The second pass builds a fresh
 * CommonTableFunctions per workbook, carries the reserved paths over, and writes the shared table
 * stylesheet once. It then extracts preserved table styles, charts and equations through the
 * interop wrapper, runs Workbook.xslt and, for snippets, a master snippet-list topic. The last
 * phase assembles the table of contents, then scans every generated topic and snippet and deletes
 * table styles and stylesheets that none of them reference.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Text;
using System.Xml;
using System.Xml.XPath;
using System.Text.RegularExpressions;
using System.Diagnostics;
using System.IO;
using System.Web;
using TELTATRO.CatapultProjectKit;
using TELTATRO.CommonInterfacesKit;
using TELTATRO.MsExcelKit;
using TELTATRO.CoreKit;
using TELTATRO.XmlKit;

namespace TELTATRO.CatapultMsExcelImportKit
{
	public partial class MsExcelImporter
	{
		/// <summary>
		/// Telljs us if we're looking at either the last chunk when chunking output or
		/// we're processing a workbook without any chunking.
		/// </summary>
		public bool IsLastChunkOrNoChunk { get; set; } = true;

		/// <summary>
		/// Imports the source workbooks into the temporary project.
		/// </summary>
		public override bool Import()
		{
			IUrl tempTOC = TemporaryProject.TocFolder.AddFile(CurrentImportName, "fltoc");
			IUrl tempStyle = TemporaryProject.StylesheetFolder.AddFile(CurrentImportName, "css");
			// Both paths go through GetUniqueFilename before anything is written. Only tempTOC is
			// written later, and only in topic mode.
			tempTOC = GetUniqueFilename(tempTOC);
			tempStyle = GetUniqueFilename(tempStyle);

			// The "Office/DontUseExcel" registry flag, false by default, is passed to the loader.
			// The result is cast with as, so anything other than an MsExcelInteropWrapper becomes
			// null here.
			MsExcelInteropWrapper excel = (ComponentLoader.TryLoadMsExcelWrapper(Registry.Shared.GetBool("Office/DontUseExcel", false)) as MsExcelInteropWrapper);

			// This first instance only serves the inspection pass, where it collects
			// AnticipatedTocUrls. The processing loop replaces it once per workbook.
			mCommonFunctions = new CommonTableFunctions()
			{
				LimitRows = (ImportDocument as CatapultImportExcelFile).LimitRows,
				LimitRowsCount = (ImportDocument as CatapultImportExcelFile).LimitRowsCount,
				PreserveSourceStyles = (ImportDocument as CatapultImportExcelFile).PreserveSourceStyles,
				PersistFirstRowAsHeader = (ImportDocument as CatapultImportExcelFile).PersistFirstRowAsHeader,
				KeepSourceLinks = (ImportDocument as CatapultImportExcelFile).KeepSourceLinks,
				ImportHiddenRowsColumns = (ImportDocument as CatapultImportExcelFile).ImportHiddenRowsColumns
			};


			// Copies the option to the importer's own property, because the snippet table of
			// contents reads base.KeepSourceLinks instead of mCommonFunctions.
			KeepSourceLinks = mCommonFunctions.KeepSourceLinks;

			// Holds every output path reserved so far, across all workbooks. Two sheets whose
			// sanitized names land in the same folder therefore get distinct files.
			UrlList topicFilesToCreate = new UrlList();
			// Any WorksheetImportType other than "topic" produces snippet files; this matches
			// SaveWorksheetsAsSnippets and WorksheetExtension.
			string importExportType = SaveWorksheetsAsSnippets ? "flsnp" : "htm";

			ExecContext.SetProgress(0, 3);
			ExecContext.LogOutput(ImportStrings.Get(0, "Gathering info on workbooks."));

			// Inspecting all the workbooks to determine all
			// the output worksheet files.
			// and the RelativeUrl mapping used by the CommonTableFunctions.Reference(int, int) method...
			ExecContext.SetProgress2(0, SourceUrls.Count);

			foreach (Url source in SourceUrls)
			{
				ExecContext.LogOutput(string.Format(ImportStrings.Get(1, "Querying '{0}.'"), source.ToFileSystemPath()));
				// The output folder is the snippet or content folder plus a folder named after the
				// import. A further folder per workbook is added only when SaveWorkbookToFolder is
				// set.
				IUrl output = SaveWorksheetsAsSnippets ? TemporaryProject.SnippetFolder.AddFolder(CurrentImportName) : TemporaryProject.ContentFolder.AddFolder(CurrentImportName);
				output = (ImportDocument as CatapultImportExcelFile).SaveWorkbookToFolder ? output.AddFolder(source.GetFileName()) : output;

				XmlDocument doc = new XmlDocument();
				doc.XmlResolver = null;
				// The resolver is null, so external DTDs and entities referenced by the workbook
				// XML are not fetched.
				doc.Load(source.ToString());

				// Worksheet elements are collected at any depth below the document element, in
				// document order.
				XmlNodeList worksheets = XmlNodeWrapper.LookupDecendants(doc.DocumentElement, "Worksheet");

				// The pattern ends in [0-9]*$, so it matches every string, sometimes with an empty
				// number group. An empty group leaves the base name untouched.
				Regex numbers = new Regex("(?<number>[0-9]*$)");
				foreach (XmlNode worksheet in worksheets)
				{
					// because we presanify the name, it cannot contain any unassigned characters.
					string title = mCommonFunctions.Sanify(XmlNodeWrapper.GetAttribute(worksheet, "ss:Name")?.Value);
					// intitle is the stem that collision counters are appended to. Its trailing
					// digits are stripped at most once, because after stripping the number group
					// is empty.
					string intitle = title;

					IUrl testUrl = output.AddFile(string.Format("{0}.{1}", title, importExportType));

					int iterate = 0;
					// this loop steps up the each file name
					// changing the name of the test url until
					// it isn't found in the import/export types
					// collection.
					while (topicFilesToCreate.Contains(testUrl))
					{
						// Trace: "Sales2.htm" is already reserved, so "2" is stripped, intitle
						// becomes "Sales" and the next candidate is "Sales1.htm". If that is taken
						// too, "Sales2.htm" is taken as well, so the loop moves on to
						// "Sales3.htm".
						if (numbers.IsMatch(title))
						{
							var result = numbers.Match(intitle).Groups["number"].Value;
							if (!string.IsNullOrEmpty(result))
							{
								intitle = intitle.Substring(0, intitle.Length - result.Length);
							}
						}

						testUrl = output.AddFile(string.Format("{0}{1}.{2}", intitle, ++iterate, importExportType));
					}

					string sourceFile = source.GetFileName();

					// The inner map is created on the first sheet of each workbook and keyed by
					// its file name. CommonTableFunctions.TocLink later reads it through
					// CurrentWorkbook.
					if (!mCommonFunctions.AnticipatedTocUrls.ContainsKey(sourceFile))
					{
						mCommonFunctions.AnticipatedTocUrls[sourceFile] = new Dictionary<string, IUrl>();
					}

					// The key is the sanitized title, the same form TocLink produces with
					// Sanify(name). The stored value is relative to the project base, and TocLink
					// prefixes it with "/".
					testUrl = GetUniqueFilename(testUrl);
					mCommonFunctions.AnticipatedTocUrls[source.GetFileName()][title] = testUrl.ToRelative(TemporaryProject.BaseUrl);

					// Recorded so that later sheets, including those of later workbooks, see this
					// path in the collision check.
					topicFilesToCreate.Add(testUrl.ToUrl());
				}

				ExecContext.IncProgress2(1);
			}

			// Phase one of three is complete. The secondary progress bar is reset for the
			// processing pass.
			ExecContext.IncProgress(1);

			ExecContext.LogOutput(ImportStrings.Get(3, "Processing workbooks."));
			ExecContext.SetProgress2(0, SourceUrls.Count);

			bool globalStyleCreated = false;

			foreach (Url source in SourceUrls)
			{
				// Copy the anticipated content from the other iterative loop
				var anticipated = mCommonFunctions.AnticipatedTocUrls;
				// Captured before the instance is replaced. For the second and later workbooks it
				// is the relative table-style path set in the previous iteration, and it is reused
				// below. On the first workbook it is whatever the inspection instance held, which
				// this method never assigns.
				var style = mCommonFunctions.CurrentTableStyle;

				// A fresh instance resets the row, cell and column tallies, merged regions, style
				// registry and worksheet queue. HasTableStyle starts true and is overwritten by
				// the branch below.
				mCommonFunctions = new CommonTableFunctions()
				{
					LimitRows = (ImportDocument as CatapultImportExcelFile).LimitRows,
					LimitRowsCount = (ImportDocument as CatapultImportExcelFile).LimitRowsCount,
					PreserveSourceStyles = (ImportDocument as CatapultImportExcelFile).PreserveSourceStyles,
					PersistFirstRowAsHeader = (ImportDocument as CatapultImportExcelFile).PersistFirstRowAsHeader,
					KeepSourceLinks = (ImportDocument as CatapultImportExcelFile).KeepSourceLinks,
					ImportHiddenRowsColumns = (ImportDocument as CatapultImportExcelFile).ImportHiddenRowsColumns,
					HasTableStyle = true
				};

				// The shared table stylesheet is used only when one is configured, is not empty,
				// and source styles are not being preserved.
				if ((ImportDocument as CatapultImportExcelFile).Stylesheet != null && !(ImportDocument as CatapultImportExcelFile).Stylesheet.IsEmpty && !(ImportDocument as CatapultImportExcelFile).PreserveSourceStyles)
				{
					ExecContext.LogOutput(ImportStrings.Get(2, "Generating table styles."));
					IUrl output = null;
					// The configured stylesheet is copied into the table-style folder once for the
					// whole import. Later workbooks only compute a path to that copy.
					if (!globalStyleCreated)
					{
						// Gather the global styles here!
						IUrl stylesheet = (ImportDocument as CatapultImportExcelFile).Stylesheet;
						output = TemporaryProject.TableStyleFolder.AddFile($@"{stylesheet.GetFileNameAndExtension()}");
						output = GetUniqueFilename(output);

						String meta = FileSystem.Shared.ReadStringFromDisk(stylesheet);

						// An existing versioned meta comment is rewritten to name the first
						// source's origin and keep its version, but only when source links are
						// kept. Otherwise a meta comment without a version is prepended, and this
						// happens even when KeepSourceLinks is false.
						if (MetaVersionRegex.IsMatch(meta) && mCommonFunctions.KeepSourceLinks)
						{
							Match m = MsExcelImporter.MetaVersionRegex.Match(meta);
							meta = meta.Replace(m.Value, $@"/*<meta sourceDocument=""{(SourceUrls.First().Tag as Url).ToFileSystemPath()}"" Version=""{m.Groups["version"].Value}"" />*/");
						}
						else
						{
							meta = $"/*<meta sourceDocument=\"{(SourceUrls.First().Tag as Url).ToFileSystemPath()}\" />*/\n\n{meta}";
						}

						FileSystem.Shared.WriteToDisk(meta, output);

						OutputUrls.AddUnique(output.ToUrl());
						globalStyleCreated = true;
					}
					else
					{
						// Later workbooks rebuild the file path from the relative path captured in
						// style. They resolve it under the content or snippet folder, one level
						// deeper, or two with SaveWorkbookToFolder, which matches the depth at
						// which worksheet files are written under the import folder.
						if ((ImportDocument as CatapultImportExcelFile).WorksheetImportType == "topic")
						{
							output = new Url(((ImportDocument as CatapultImportExcelFile).SaveWorkbookToFolder) ? TemporaryProject.ContentFolder.AddFolder("x").AddFolder("y").AddFile(style).ToFileSystemPath() : TemporaryProject.ContentFolder.AddFolder("x").AddFile(style).ToFileSystemPath());
						}
						else
						{
							output = new Url(((ImportDocument as CatapultImportExcelFile).SaveWorkbookToFolder) ? TemporaryProject.SnippetFolder.AddFolder("x").AddFolder("y").AddFile(style).ToFileSystemPath() : TemporaryProject.SnippetFolder.AddFolder("x").AddFile(style).ToFileSystemPath());
						}
					}

					mCommonFunctions.HasTableStyle = true;
					if ((ImportDocument as CatapultImportExcelFile).WorksheetImportType == "topic")
					{
						// The base used here is the same base used to resolve output above. This
						// yields the stylesheet path relative to a worksheet file's folder, and
						// the next workbook's iteration captures it as style.
						mCommonFunctions.CurrentTableStyle = (output.ToRelative(((ImportDocument as CatapultImportExcelFile).SaveWorkbookToFolder) ? TemporaryProject.ContentFolder.AddFolder("x").AddFolder("y") : TemporaryProject.ContentFolder.AddFolder("x"))).ToString();
					}
					else
					{
						mCommonFunctions.CurrentTableStyle = (output.ToRelative(((ImportDocument as CatapultImportExcelFile).SaveWorkbookToFolder) ? TemporaryProject.SnippetFolder.AddFolder("x").AddFolder("y") : TemporaryProject.SnippetFolder.AddFolder("x"))).ToString();
					}

					// The table name comes from the configured stylesheet's selectors, not from
					// the copy just written.
					mCommonFunctions.CurrentTableName = GetTableStyleName((ImportDocument as CatapultImportExcelFile).Stylesheet);
				}
				else
				{
					// Without the shared stylesheet the flag is cleared here. When source styles
					// are preserved, Process decides it again for each worksheet from
					// mTableCssRef.
					mCommonFunctions.HasTableStyle = false;
				}

				// Restores the first pass's link map into the new instance so TocLink can reach
				// sheets of any workbook. Only the inner dictionary references are copied.
				foreach (var kvp in anticipated)
				{
					mCommonFunctions.AnticipatedTocUrls[kvp.Key] = kvp.Value;
				}

				ExecContext.LogOutput(string.Format(ImportStrings.Get(4, "Processing '{0}.'"), source.ToFileSystemPath()));
				// The Tag carries the original workbook location used by the interop wrapper and
				// by the exclusion filters. The source URL itself is what gets transformed as XML.
				CurrentInputFileOrigin = ((source.Tag as Url));
				CurrentInputPath = ((source.Tag as IUrl).ToFileSystemPath());
				// The formats are keyed by worksheet, row and column, and are consumed by
				// CommonTableFunctions.Format while the worksheets are transformed.
				mCommonFunctions.Formats = excel.GetTablesFormats(CurrentInputFileOrigin);
				mCommonFunctions.CurrentWorkbook = source.GetFileName();

				// Excluded(IUrl) decides from CurrentInputFileOrigin, which is why that property
				// is assigned just above. A workbook excluded as a whole produces no output and
				// does not advance the secondary progress bar.
				if (!Excluded((source.Tag as Url)))
				{
					// Import table styles directly
					if ((ImportDocument as CatapultImportExcelFile).PreserveSourceStyles)
					{
						// Writes one CSS file per table into the table-style folder. Each file's
						// Tag is set to the name of the sheet that owns the table.
						UrlList temporaryUrls = GenerateTableStyles(excel, CurrentInputFileOrigin, TemporaryProject.TableStyleFolder, false, mCommonFunctions.PersistFirstRowAsHeader, mCommonFunctions.KeepSourceLinks);

						foreach (Url temp in temporaryUrls)
						{
							Url temporaryUrl = new Url(temp);
							temporaryUrl.Extension = "away";
							// The file is moved to an .away name first, so its original path is
							// free when GetUniqueFilename picks the final name. It is then moved
							// to that name.
							FileSystem.Shared.MoveFile(temp, temporaryUrl);

							Url uniqueUrl = GetUniqueFilename(temp);
							FileSystem.Shared.Move(temporaryUrl, uniqueUrl);
							// Keyed by sheet name, which is how Process looks the file up through
							// CurrentWorksheet. A later workbook with a sheet of the same name
							// replaces the entry.
							mTableCssRef[(temp.Tag).ToString()] = uniqueUrl;

							OutputUrls.Add(uniqueUrl);
						}
					}

					// Import charts
					String storageTypeName = ((ImportDocument as CatapultImportExcelFile).SaveChartsAsType);
					// Parsed even when charts are not saved, because equation export uses the same
					// storage type. A value that is not a member name makes Enum.Parse throw.
					MsExcelInteropWrapper.ShapeStorageTypes shapeType = (MsExcelInteropWrapper.ShapeStorageTypes)Enum.Parse(typeof(MsExcelInteropWrapper.ShapeStorageTypes), storageTypeName);
					if ((ImportDocument as CatapultImportExcelFile).SaveChartsAs)
					{
						ExecContext.LogOutput(ImportStrings.Get(5, "Gathering chart information."));
						// A chart is kept only when neither its sheet nor its shape name is
						// excluded. The file name is the shape name plus the lower-cased export
						// type.
						foreach (MsExcelInteropWrapper.ShapeData shapeData in excel.GetShapesData(CurrentInputFileOrigin, MsExcelInteropWrapper.ShapeTypes.Chart, shapeType))
						{
							if (!Excluded(shapeData.Sheet) && !Excluded(shapeData.ShapeName))
							{
								IUrl media = TemporaryProject.ImagesFolder.AddFolder(CurrentImportName);
								IUrl chart = media.AddFile(string.Format("{0}.{1}", shapeData.Name, shapeData.ExportType.ToString().ToLower()));
								chart = GetUniqueFilename(chart);
								FileSystem.Shared.WriteToDisk(shapeData.Stream, chart);
								OutputUrls.Add(chart.ToUrl());

								// Insert the item link we wrote out in our link collection using the
								// CurrentInputFileOrigin as the file system handle to determine all
								// images we output for import when we need hyperlinks later.
								InsertAttachment(CurrentInputFileOrigin, shapeData.Sheet, chart);
							}
						}
					}

					// Import equations
					if ((ImportDocument as CatapultImportExcelFile).ConvertEquations)
					{
						// The path is HTML-encoded, and its braces are doubled because eq becomes
						// a string.Format template. A brace in a file path would otherwise be read
						// as a placeholder.
						string sourceDocument = (mCommonFunctions.KeepSourceLinks) ? $@"sourceDocument=""{HttpUtility.HtmlEncode(CurrentInputPath).Replace("{", "{{").Replace("}", "}}")}""" : string.Empty;
						string eq = $@"<?xml version=""1.0"" encoding=""utf-8""?><html xmlns:MadCap=""http://www.madcapsoftware.com/Schemas/MadCap.xsd"" {sourceDocument}><head></head><body><p><MadCap:equation>" + "{0}</MadCap:equation></p></body></html>";

						ExecContext.LogOutput(ImportStrings.Get(6, "Gathering shape information."));
						foreach (MsExcelInteropWrapper.ShapeData shapeData in excel.GetShapesData(CurrentInputFileOrigin, MsExcelInteropWrapper.ShapeTypes.Equation, shapeType))
						{
							if (!Excluded(shapeData.Sheet))
							{
								IUrl media = TemporaryProject.ImagesFolder.AddFolder(CurrentImportName);
								IUrl shape = media.AddFile(string.Format("{0}.{1}", shapeData.Name, shapeData.ExportType.ToString().ToLower()));

								// MathML output is written as a snippet file into the snippet
								// import folder. Every other export type stays in the images
								// folder as raw bytes.
								if (shapeData.ExportType == MsExcelInteropWrapper.ShapeStorageTypes.MathML)
								{
									shape = TemporaryProject.SnippetFolder.AddFolder(CurrentImportName).AddFile(string.Format("{0}.{1}", shapeData.Name, "flsnp"));
								}

								shape = GetUniqueFilename(shape);
								// The buffer is sized from the stream's length through a
								// MemoryStream cast and filled by a single Read from the current
								// position.
								byte[] buffer = new byte[(shapeData.Stream as MemoryStream).Length];
								shapeData.Stream.Read(buffer, 0, buffer.Length);

								// Wraps the MathML in a snippet
								if (shapeData.ExportType == MsExcelInteropWrapper.ShapeStorageTypes.MathML)
								{
									string mathML = Encoding.UTF8.GetString(buffer);
									string snippet = string.Format(eq, mathML);
									FileSystem.Shared.WriteToDisk(snippet, shape);
								}
								else
								{
									FileSystem.Shared.WriteToDisk(buffer, shape);
								}

								OutputUrls.Add(shape.ToUrl());

								// Insert the item link we wrote out in our link collection using the
								// CurrentInputFileOrigin as the file system handle to determine all
								// images we output for import when we need hyperlinks later.
								InsertAttachment(CurrentInputFileOrigin, shapeData.Sheet, shape);
							}
						}
					}

					// We only want to integrate workbook content by default
					Url tempTocUrl = Url.GenerateTemporary("fltoc");
					// The temporary TOC is deleted in CleanUp. GeneratedTOCs keeps workbook order,
					// which decides which TOC becomes the base in topic mode.
					this.CleanupFiles.Add(tempTocUrl);
					GeneratedTOCs.Add(tempTocUrl);

					// The importer and the current mCommonFunctions are passed to Workbook.xslt
					// under the namespaces urn:importer and urn:common.
					TransformExtension.Transform
					(
						this,
						source,
						tempTocUrl,
						new Url("resources:MsExcelImporter\\Workbook.xslt"),

						new object[][]
						{
							new object[] {"urn:importer", this},
							new object[] {"urn:common", mCommonFunctions}
						}
					);

					// A master snippet-list topic is created only in snippet mode and only when
					// CreateMasterTopic is set.
					if (SaveWorksheetsAsSnippets && (ImportDocument as CatapultImportExcelFile).CreateMasterTopic)
					{
						ExecContext.LogOutput(ImportStrings.Get(7, "Creating snippet list."));
						IUrl output = TemporaryProject.ContentFolder.AddFolder(CurrentImportName).AddFile($"{source.GetFileName()}.htm");

						// mCommonFunctions.CurrentDoc holds the last chunk that Process loaded
						// during the transform above. Its first h1 becomes the title, and the
						// workbook name is used when there is none.
						XmlNodeList nodes = mCommonFunctions.CurrentDoc.SelectNodes("//h1");
						mCommonFunctions.CurrentTopicTitle = mCommonFunctions.Sanify((nodes.Count > 0) ? nodes.Item(0).InnerText : source.GetFileName());

						mCommonFunctions.SnippetDirectory = TemporaryProject.SnippetFolder.AddFolder(CurrentImportName).ToRelative(output.ToBaseUrl()).ToString();
						mCommonFunctions.KeepSourceLinks = (ImportDocument as CatapultImportExcelFile).KeepSourceLinks;
						output = GetUniqueFilename(output);

						CurrentTopicUrl = output;
						// The stylesheet is first expected under the origin workbook's file name,
						// which is the name Process gives the CSS built from a Styles chunk.
						CurrentStyleUrl = TemporaryProject.StylesheetFolder.AddFile(new Url(CurrentInputPath).GetFileName(), "css");

						// If file does not exist, it may be due to a different stylesheet name being used - check for it. 
						if (!CurrentStyleUrl.DoesFileExist())
						{
							// Check to see if there are files generated like the workbook but different.
							UrlList styleFiles = new UrlList();
							// Fallback search: for example, expected "Book" with "Book1.css"
							// present picks "Book1.css". The first table-style file whose name
							// starts with the expected name wins; otherwise the original path is
							// kept.
							foreach (string pattern in CatapultCssFile.FilePatterns.Split(new string[] { ";" }, StringSplitOptions.RemoveEmptyEntries))
							{
								if (TemporaryProject.StylesheetFolder.DoesDirectoryExist())
								{
									foreach (string cssPath in Directory.GetFiles(TemporaryProject.StylesheetFolder.ToFileSystemPath(), pattern, SearchOption.AllDirectories))
									{
										Url testUrl = new Url(cssPath);
										if (testUrl.IsTableStyle())
										{
											styleFiles.AddUnique(testUrl);
										}
									}
								}
							}
							if (styleFiles.Count > 0)
							{
								CurrentStyleUrl = styleFiles.Where(item => item.NameWithoutExtension.StartsWith(CurrentStyleUrl.NameWithoutExtension)).FirstOrDefault() ?? CurrentStyleUrl;
							}
						}

						// SnippetList.xslt writes the master topic to the unique output path
						// chosen above.
						TransformExtension.Transform
						(
							this,
							source,
							output,
							new Url("resources:MsExcelImporter\\SnippetList.xslt"),

							new object[][]
							{
								new object[] {"urn:importer", this},
								new object[] {"urn:common", mCommonFunctions}
							}
						);

						OutputUrls.Add(output.ToUrl());
					}

					ExecContext.IncProgress2(1);
				}
			}

			ExecContext.IncProgress(1);

			// In snippet mode the table of contents is built in code rather than from the
			// generated TOCs. Its titles are file names and its links are root-relative.
			if (SaveWorksheetsAsSnippets)
			{
				ExecContext.LogOutput(ImportStrings.Get(8, "Creating snippet list table of contents."));
				string origin = SourceUrls.First().Tag.ToString();
				string sourceDocument = (base.KeepSourceLinks) ? $@"sourceDocument=""{HttpUtility.HtmlEncode(origin)}""" : string.Empty;
				XmlDocument doc = new XmlDocument();
				doc.LoadXml($@"<?xml version=""1.0"" encoding=""utf-8""?><CatapultToc Version=""1"" {sourceDocument}/>");

				// Only .htm outputs, which are the master topics here, become entries. Snippet
				// files are not listed.
				foreach (Url u in OutputUrls)
				{
					if (u.Extension == "htm")
					{
						XmlElement node = doc.CreateElement("TocEntry");

						XmlAttribute attribute = doc.CreateAttribute("Title");
						attribute.Value = u.GetFileName();
						node.Attributes.Append(attribute);

						attribute = doc.CreateAttribute("Link");
						attribute.Value = string.Format("/{0}", u.ToRelative(TemporaryProject.BaseUrl).ToString());
						node.Attributes.Append(attribute);

						XmlNodeWrapper.AppendChild(doc.DocumentElement, node);
					}
				}

				// GenerateTOC is always true, so the file is saved whenever CreateMasterTopic is
				// set.
				if (GenerateTOC && (ImportDocument as CatapultImportExcelFile).CreateMasterTopic)
				{
					ExecContext.LogOutput(ImportStrings.Get(9, "Generating snippet list table of contents."));
					IUrl output = TemporaryProject.TocFolder.AddFile($"{CurrentImportName}.fltoc");
					output = GetUniqueFilename(output);
					XmlDocumentWrapper.Save(doc, output);
					OutputUrls.Add(output.ToUrl());
				}
			}
			else
			{
				// In topic mode the first workbook's TOC is the base, and the TocEntry children of
				// every other generated TOC are cloned into it in order.
				ExecContext.LogOutput(ImportStrings.Get(10, "Creating table of contents."));
				XmlDocument completeToc = new XmlDocument();
				completeToc.Load(GeneratedTOCs[0].ToFileSystemPath());
				GeneratedTOCs.RemoveAt(0);

				FileSystem.Shared.CreateDirectory(tempTOC.ToBaseUrl());
				foreach (Url u in GeneratedTOCs)
				{
					XmlDocument toc = new XmlDocument();
					toc.Load(u.ToFileSystemPath());

					foreach (XmlNode entry in XmlNodeWrapper.LookupChildren(toc.DocumentElement, "TocEntry"))
					{
						XmlNodeWrapper.AppendChildWithClone(completeToc.DocumentElement, entry);
					}
				}

				if (GenerateTOC)
				{
					ExecContext.LogOutput(ImportStrings.Get(11, "Consolidating table of contents."));
					// The merged document is written to the unique tempTOC path through
					// CustomXmlWriter as UTF-8.
					using (Stream fs = File.OpenWrite(tempTOC.ToFileSystemPath()))
					{
						using (CustomXmlWriter writer = new CustomXmlWriter(fs, Encoding.UTF8))
						{
							completeToc.WriteTo(writer);
						}
						OutputUrls.Add(tempTOC.ToUrl());
					}
				}
			}

			ExecContext.IncProgress(1);

			// Cleanup phase: every snippet and topic file under the temporary project is collected
			// for the reference scan.
			UrlList allFiles = new UrlList();
			if (TemporaryProject.SnippetFolder.DoesDirectoryExist())
			{
				foreach (string pattern in CatapultSnippetFile.FilePatterns.Split(new string[] { ";" }, StringSplitOptions.RemoveEmptyEntries))
				{
					allFiles.AddRange(new UrlList(Directory.GetFiles(TemporaryProject.SnippetFolder.ToFileSystemPath(), pattern, SearchOption.AllDirectories)));
				}
			}
			if (TemporaryProject.ContentFolder.DoesDirectoryExist())
			{
				foreach (string pattern in CatapultTopicFile.FilePatterns.Split(new string[] { ";" }, StringSplitOptions.RemoveEmptyEntries))
				{
					allFiles.AddRange(new UrlList(Directory.GetFiles(TemporaryProject.ContentFolder.ToFileSystemPath(), pattern, SearchOption.AllDirectories)));
				}
			}

			/* Get all table style names from every possible source. */
			UrlList allTableStyles = new UrlList();
			// Candidates for deletion are the files in the table-style folder that IsTableStyle
			// recognizes.
			if (TemporaryProject.TableStyleFolder.DoesDirectoryExist())
			{
				foreach (string pattern in CatapultCssFile.FilePatterns.Split(new string[] { ";" }, StringSplitOptions.RemoveEmptyEntries))
				{
					foreach (string cssPath in Directory.GetFiles(TemporaryProject.TableStyleFolder.ToFileSystemPath(), pattern, SearchOption.AllDirectories))
					{
						Url testUrl = new Url(cssPath);
						if (testUrl.IsTableStyle())
						{
							allTableStyles.AddUnique(testUrl);
						}
					}
				}
			}

			UrlList allNonTableStyles = new UrlList();
			if (TemporaryProject.StylesheetFolder.DoesDirectoryExist())
			{
				foreach (string pattern in CatapultCssFile.FilePatterns.Split(new string[] { ";" }, StringSplitOptions.RemoveEmptyEntries))
				{
					foreach (string cssPath in Directory.GetFiles(TemporaryProject.StylesheetFolder.ToFileSystemPath(), pattern, SearchOption.AllDirectories))
					{
						Url testUrl = new Url(cssPath);
						// Stylesheets named "Styles" are never deletion candidates.
						if (!testUrl.IsTableStyle() && testUrl.NameWithoutExtension != "Styles")
						{
							allNonTableStyles.AddUnique(testUrl);
						}
					}
				}
			}

			/* Now, look for every topic and snippet file for a table style instance. */
			UrlList tableStylesList = new UrlList();
			UrlList nonTableStylesList = new UrlList();
			UrlList filesToDelete = new UrlList();

			/* This is a very tolerant way of detecting inner css pieces, but not ideal.  */
			bool innerStylesWereUsed = false;

			// Matches class values such as "s62" or "S7". Values like "s" or "s6a" do not match.
			Regex intuitFormatTables = new Regex("^[sS][0-9]+$");

			foreach (Url file in allFiles)
			{
				XmlDocument doc = new XmlDocument();

				try
				{
					doc.Load(file.ToFileSystemPath());
					XmlNamespaceManager nsmgr = new XmlNamespaceManager(doc.NameTable);
					nsmgr.AddNamespace("MadCap", XmlDocumentWrapper.MadCapURI);
					XmlNodeList tables = doc.SelectNodes("/html/body//table");
					XmlNodeList referencedStylesheets = doc.SelectNodes("/html/head/link[not(@MadCap:stylesheetType)]", nsmgr);

					// Class scanning stops for good once one matching class is found in any file.
					if (!innerStylesWereUsed)
					{
						XmlNodeList names = doc.SelectNodes("//*[@class]/@class");
						foreach (XmlAttribute att in names)
						{
							if (intuitFormatTables.IsMatch(att.Value))
							{
								innerStylesWereUsed = true;
								break;
							}
						}
					}

					// The "mc-table-style: url('...');" wrapper is stripped from each table's
					// style attribute. The remaining path is resolved against the file's own
					// folder.
					foreach (XmlElement item in tables)
					{
						if (item.HasAttribute("style"))
						{
							string value = item.Attributes["style"].Value;
							value = value.Replace("mc-table-style: url('", string.Empty);
							value = value.Replace("');", string.Empty);

							tableStylesList.AddUnique(new Url((file.ToBaseUrl()).AddFile(value).ToFileSystemPath()));
						}
					}

					// Only link elements without a stylesheetType attribute in the namespace count
					// as stylesheet references. Each href is resolved against the referencing
					// file's folder.
					foreach (XmlElement reference in referencedStylesheets)
					{
						string value = reference.Attributes["href"].Value;
						nonTableStylesList.Add(new Url((file.ToBaseUrl()).AddFile(value).ToFileSystemPath()));
					}
				}
				catch (Exception ex)
				{
					// A file that fails to load is logged and adds no references.
					ExecContext.LogOutput(string.Format("{0} : {1} : {2}", file, ex.Message, ex.StackTrace));
				}
			}

			/* Anything left in allTablestyles is not in use. */
			foreach (Url style in allTableStyles)
			{
				// A table style that no table in any file references is queued for deletion.
				if (!tableStylesList.Contains(style))
				{
					filesToDelete.AddUnique(style);
				}
			}

			// This is so that you can preserve the stylesheets between runs...
			if (!mCommonFunctions.PreserveSourceStyles || !innerStylesWereUsed)
			{
				// Unreferenced non-table stylesheets are kept only when source styles are
				// preserved and at least one matching class was found.
				foreach (Url style in allNonTableStyles)
				{
					if (!nonTableStylesList.Contains(style))
					{
						// if it is not in the original list because it wasn't used
						// remove it.
						filesToDelete.AddUnique(style);
					}
				}
			}

			// Remove the unused files
			foreach (Url url in filesToDelete)
			{
				// Each file is dropped from OutputUrls before it is deleted, so deleted files are
				// not reported as output.
				OutputUrls.Remove(url);
				FileSystem.Shared.DeleteFile(url);
			}

			return false;
		}
	}
}
