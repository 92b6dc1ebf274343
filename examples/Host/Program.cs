/*
 * Runs one example job per process, chosen in Main from the first arguments: Salesforce REST and
 * bulk calls against a local server, a knowledge upsert archive, the Salesforce destination's
 * options window, text analysis of topics, spreadsheet text extraction and write-back, and
 * spreadsheet import either without a user interface or through a wizard. Each job builds its
 * objects, prints what it got to the console and returns the exit code; Main returns 2 for
 * arguments it does not recognise. Several jobs set process-wide singletons first, such as the
 * proxy factory, the primary editor or the registry option to import without Office.
 */
using System;
using System.Collections.Generic;
using System.Diagnostics;
using System.IO.Compression;
using System.IO;
using System.Linq;
using System.Text;
using System.Windows.Forms;
using System.Xml.Serialization;
using TELTATRO.CommonInterfacesKit;
using TELTATRO.CoreKit;
using TELTATRO.SalesforceKit;
using TELTATRO.SalesforceKit.Controls;
using TELTATRO.SalesforceKit.Salesforce.Metadata;
using TextAnalysisKit;

namespace TELTATRO.Host
{
	/// <summary>
	/// Does the host's part for one job per start: <c>Host.exe &lt;verb&gt; ...</c>.
	/// </summary>
	static class Program
	{
		static int Main(string[] args)
		{
			// Joins the first two arguments, so {"salesforce", "archive", "t", "z.zip"} gives
			// "salesforce archive"; with a single argument the verb is that argument alone.
			string verb = string.Join(" ", args.Take(2));
			if (verb == "salesforce rest")
				return SalesforceRest();
			// The archive job needs exactly four arguments; any other count falls through to the
			// usage text.
			if (verb == "salesforce archive" && args.Length == 4)
				return SalesforceArchive(args[2], args[3]);
			if (verb == "salesforce destination")
				return SalesforceDestination(args.Skip(2).ToArray());
			if (args.Length > 1 && args[0] == "analyze")
				return Analyze(args.Skip(1).ToArray());
			// && binds tighter than ||, so this accepts either two arguments or four with
			// "--restore" third, in which case args[3] is the translations file.
			if (args.Length == 2 && args[0] == "excel-text" || args.Length == 4 && args[0] == "excel-text" && args[2] == "--restore")
				return ExcelText(args[1], args.Length == 4 ? args[3] : null);
			// The workbook is the first argument after the verb that is not the flag, so the flag
			// may come before or after it; with none the wizard starts without a workbook.
			if (args.Length >= 1 && args[0] == "import-excel")
				return ImportExcel(args.Skip(1).FirstOrDefault(a => a != "--without-office"), args.Contains("--without-office"));
			// The import file and project folder must be the second and third arguments, while the
			// flag may appear anywhere.
			if (args.Length >= 3 && args[0] == "reimport")
				return Reimport(args[1], args[2], args.Contains("--without-office"));
			Console.Error.WriteLine("usage: Host.exe import-excel [workbook] [--without-office] | reimport <import file> <project folder> [--without-office] | salesforce rest | salesforce archive <topics folder> <zip> | salesforce destination [data category groups...] | analyze <topics...> [--compare <topics...>] | excel-text <workbook> [--restore <translations>]");
			return 2;
		}

		/// <summary>
		/// The Salesforce kit's REST clients against the Salesforce stand-in, reached through the product's proxy setting.
		/// </summary>
		static int SalesforceRest()
		{
			string folder = Path.Combine(Path.GetTempPath(), "teltatro-host", "salesforce");
			using (var salesforce = new SalesforceStandIn.Server(Path.Combine(folder, "ca")))
			{
				// The server is started before the trust call and the proxy factory, which use the
				// certificate path and proxy address it exposes.
				salesforce.Start();
				SalesforceStandIn.Server.TrustInThisProcess(salesforce.CaCertificatePath, Path.Combine(folder, "config"), salesforce.ProxyAddress);
				// The shared factory is set before any client is created, so every client below
				// goes through the server's proxy address.
				WebProxyFactory.Shared = new WebProxyFactory { Address = new Uri(salesforce.ProxyAddress) };
				Console.WriteLine($"Salesforce stand-in at {salesforce.ProxyAddress}");

				var token = new SalesforceRefreshClient { ClientId = "host", ClientSecret = "host", RefreshToken = salesforce.RefreshToken }.AccessToken;
				Console.WriteLine($"access token {token.AccessToken}, instance {token.InstanceUrlLiteral}");

				var identity = SalesforceRefreshClient.GetIdentity(token);
				Console.WriteLine($"identity {identity.Id} ({identity.NickName}), sobjects at {identity.Urls.SObjects}");

				var objects = new SalesforceRestObjects { Identity = identity, Session = token.AccessToken, ObjectType = "Account" };
				var created = objects.Post<Dictionary<string, object>, KnowledgeBaseResult>(new Dictionary<string, object> { { "Name", "Host example" } });
				// Setting Id after the Post makes the following Get read back the record just
				// created.
				objects.Id = created.Id;
				var record = objects.Get<Dictionary<string, object>>();
				Console.WriteLine($"created Account {created.Id}: Name = {record["Name"]}");

				// The bulk client takes only the host name of the token's instance URL, not the
				// full URL.
				var bulk = new SalesforceBulk(new Uri(token.InstanceUrlLiteral).Host, token.AccessToken);
				var job = bulk.CreateJob("Account", OperationEnum.Insert, ContentType.Json);
				// One batch carrying two JSON records; the results loop below prints one line per
				// record.
				var batch = bulk.CreateBatch(job, Encoding.UTF8.GetBytes("[{\"Name\":\"Bulk one\"},{\"Name\":\"Bulk two\"}]"), ContentType.Json);
				var status = bulk.GetBatchStatus(batch);
				Console.WriteLine($"bulk job {job.Id} ({job.OperationLiteral} {job.Object}), batch {batch.Id}: {status.StateLiteral}, {status.NumberRecordsProcessed} processed, {status.NumberRecordsFailed} failed");
				foreach (var result in bulk.GetBatchResults(batch))
					Console.WriteLine($"  {result.Id}: success {result.Success}, created {result.Created}");
				Console.WriteLine($"job {bulk.CloseJob(job).StateLiteral}");
			}
			return 0;
		}

		/// <summary>
		/// A knowledge upsert archive of the topics of a folder, as the Salesforce Connect destination builds it for publishing.
		/// </summary>
		static int SalesforceArchive(string topics, string zip)
		{
			// Sends trace output to the console, so the archive's traced messages appear next to
			// the printed summary.
			Trace.Listeners.Add(new ConsoleTraceListener());
			var archive = UpsertArchive.Create(Path.GetFullPath(zip));
			archive.ArticleType = "Knowledge__kav";
			archive.Channels = new List<string> { "Pkb", "Csp" };
			archive.ContentRoot = Path.GetFullPath(topics);
			archive.AllIds = new List<string>(); // the ids of the org's articles: none yet
			var transform = Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "Salesforce.xslt");
			// The transform Salesforce.xslt beside the executable is applied to the added files,
			// with the archive itself passed to it under the namespace "urn:archive".
			archive.Filters = new IFilter[] { new TransformFilter { Transform = transform, ParameterProvider = Parameters.Create(new[] { new object[] { "urn:archive", archive } }) } };
			// Every .htm file under the content root, subfolders included, is added with its body
			// going to the field Body__c.
			foreach (var topic in Directory.EnumerateFiles(archive.ContentRoot, "*.htm", SearchOption.AllDirectories))
				archive.AddFile(topic, "Body__c");
			archive.Close();

			// The zip is opened only after Close, and request.txt is read back as a JSON list of
			// records, each printed by Title, UrlName and Summary.
			using (var read = ZipFile.OpenRead(zip))
			using (var reader = new StreamReader(read.GetEntry("request.txt").Open()))
			{
				var records = new System.Web.Script.Serialization.JavaScriptSerializer().Deserialize<List<Dictionary<string, object>>>(reader.ReadToEnd());
				Console.WriteLine($"{archive.RecordsInserted} records in {zip} (compression ratio {archive.CompressionRatio:F2}):");
				foreach (var record in records)
					Console.WriteLine($"  {record["Title"]} -> /articles/Knowledge/{record["UrlName"]}: {record["Summary"]}");
			}
			Console.WriteLine($"{archive.EjectionMapList.Count} ejected:");
			foreach (var ejection in archive.EjectionMapList)
				Console.WriteLine($"  {ejection["Path"]}");
			return 0;
		}

		/// <summary>
		/// The Salesforce Connect destination as Catapult's publishing loads it: its state, its activation, and its options control,
		/// offering the data category groups of Metadata API documents as retrieved (a group's name is its file's name): the files
		/// given, else Products.datacategorygroup beside the host.
		/// </summary>
		static int SalesforceDestination(string[] groupFiles)
		{
			var provider = new SalesforceDestinationProvider();
			Console.WriteLine($"{provider.Name} ({provider.DestinationType}): login at {provider.GetHostName()}/{provider.GetPath()}, sandbox {provider.GetHostName(true)}");
			Console.WriteLine($"activated {provider.IsActivated}, in trial {provider.InTrial}, enabled {provider.IsEnabled}");
			// Activate may ask questions, which the console assistant answers from standard input.
			Console.WriteLine($"Activate: {provider.Activate(new ConsoleAssistant())}; enabled {provider.IsEnabled}");

			// The cast throws InvalidCastException if the provider returns any other kind of
			// control.
			var options = (SalesforceDestinationOptions)provider.CreateDestinationOptionsControl();
			options.Dock = DockStyle.Fill;
			options.Groups = new List<SalesforceFileTransporter.CategoryGroup>();
			// The serializer uses the Metadata API namespace, so group documents deserialize in
			// the form they are retrieved.
			var serializer = new XmlSerializer(typeof(DataCategoryGroup), "http://soap.sforce.com/2006/04/metadata");
			// A leaf shows its full name; a parent shows its name followed by its children in
			// parentheses, recursively, e.g. "All (A, B (B1))".
			string Tree(SalesforceFileTransporter.Category c) => c.Categories.Count == 0 ? c.FullName : $"{c.FullName} ({string.Join(", ", c.Categories.Select(Tree))})";
			foreach (var file in groupFiles.Length > 0 ? groupFiles : new[] { Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "Products.datacategorygroup") })
			{
				DataCategoryGroup group;
				using (var reader = File.OpenText(file))
					group = (DataCategoryGroup)serializer.Deserialize(reader);
				// A document without a full name takes its file's name, so
				// Products.datacategorygroup gives the group "Products".
				group.fullName = group.fullName ?? Path.GetFileNameWithoutExtension(file);
				var categories = new SalesforceFileTransporter.CategoryGroup(group);
				Console.WriteLine($"category group {categories.FullName} ({categories.Name}): {Tree(categories.Category)}");
				options.Groups.Add(categories);
			}
			var window = new Form { Text = provider.Name, Width = 480, Height = 240 };
			window.Controls.Add(options);
			// Run blocks until the window is closed; the selections printed afterwards are those
			// left in the control.
			Application.Run(window);
			Console.WriteLine($"channels {options.SelectedChannels}; categories {options.Selections}");
			return 0;
		}

		/// <summary>
		/// The host's user assistant: asks on the console.
		/// </summary>
		class ConsoleAssistant : IUserAssistant
		{
			public bool ConfirmYesNo(string message)
			{
				Console.Write(message + " [y/n] ");
				// Any answer starting with y or Y counts as yes; end of input gives null, which is
				// treated as an empty answer and so as no.
				return (Console.ReadLine() ?? "").Trim().StartsWith("y", StringComparison.OrdinalIgnoreCase);
			}

			public void ConfirmOK(string message) { Console.WriteLine(message); }

			public void ReportException(string message) { Console.Error.WriteLine(message); }
			string mMessage;
			/// <summary>
			/// With no arguments the format is kept verbatim, so braces in a plain message are not
			/// parsed; the parameterless ReportException prints the last message stored here.
			/// </summary>
			public void Format(string format, params object[] args) { mMessage = args.Length == 0 ? format : string.Format(format, args); }
			public void ReportException() { ReportException(mMessage); }
		}

		/// <summary>
		/// Catapult's Analyze command on topics, optionally compared with other topics: shows the results dialog and prints its lines.
		/// </summary>
		static int Analyze(string[] args)
		{
			// Arguments before "--compare" are the topics and those after it the comparison
			// topics: "a.htm b.htm --compare c.htm" gives files a and b and compares with c;
			// without the flag compareFiles stays null.
			int compare = Array.IndexOf(args, "--compare");
			var files = new UrlList(args.Take(compare < 0 ? args.Length : compare).Select(Path.GetFullPath));
			var compareFiles = compare < 0 ? null : new UrlList(args.Skip(compare + 1).Select(Path.GetFullPath));
			TELTATRO.AppKit.Application.Shared.PrimaryEditor = new TELTATRO.AppKit.Editor();
			var command = new RunAnalysisCommand(new LinkedStylesheets());
			var controller = command.Controller;
			// The report is printed when AnalysisComplete changes to true.
			controller.PropertyChanged += (o, e) =>
			{
				if (e.PropertyName == "AnalysisComplete" && controller.AnalysisComplete)
					TextAnalysisDialog.Report(controller).ForEach(Console.WriteLine);
			};
			// The Windows Forms context is installed on this thread before Execute, so work posted
			// to it runs in the message loop that Application.Run starts below.
			System.Threading.SynchronizationContext.SetSynchronizationContext(new WindowsFormsSynchronizationContext());
			// Every 200 ms the timer checks whether analysis is complete and every form is closed;
			// only then does the message loop end and Main return.
			var timer = new Timer { Interval = 200 };
			timer.Tick += (o, e) =>
			{
				if (controller.AnalysisComplete && System.Windows.Forms.Application.OpenForms.Count == 0)
					System.Windows.Forms.Application.ExitThread();
			};
			timer.Start();
			command.Execute(files, compareFiles);
			System.Windows.Forms.Application.Run();
			return 0;
		}

		/// <summary>
		/// The host's knowledge of each topic's stylesheet: the one the topic links.
		/// </summary>
		class LinkedStylesheets : IStylesheetProvider
		{
			public IUrl GetStylesheet(IUrl file)
			{
				var topic = new TELTATRO.HtmlKit.HtmlDocument();
				topic.Load(file);
				// Finds the href of the first stylesheet link in the head and resolves it against
				// the topic's own folder; a topic with no such link gets null.
				var href = topic.ToXmlDocument().SelectSingleNode("/html/head/link[@rel='stylesheet']/@href");
				return href == null ? null : file.ToBaseUrl().AddFile(href.Value);
			}
		}

		/// <summary>
		/// The MS Excel kit's text for translation: prints each unit as "number, type, text"; with a file of translations
		/// ("number, tab, text" per line) writes them back and saves a copy beside the workbook.
		/// </summary>
		static int ExcelText(string workbook, string translations)
		{
			var url = new Url(Path.GetFullPath(workbook));
			var wrapper = new TELTATRO.MsExcelKit.MsExcelWrapper();
			// A .csv file is imported as text, and any other file is opened as a workbook.
			if (url.HasExtensionIn("csv"))
				wrapper.ImportCSV(url);
			else
				wrapper.OpenWorkbook(url);
			var units = new List<string>();
			// First pass: each unit's text is recorded in order, printed with count + 1 as its
			// 1-based number, and returned unchanged.
			wrapper.FindFormattedRuns(false, (text, type, count) =>
			{
				units.Add(text.ToString());
				Console.WriteLine($"{count + 1}\t{type}\t{text}");
				return text;
			}, number => number);
			if (translations == null)
				return 0;

			// Each line is split at its first tab; lines without a tab are skipped, and a number
			// given twice makes ToDictionary throw.
			var translated = File.ReadAllLines(translations).Select(line => line.Split(new[] { '\t' }, 2)).Where(parts => parts.Length == 2).ToDictionary(parts => parts[0], parts => parts[1]);
			wrapper.FindFormattedRuns(true, (text, type, count) => text, number =>
			{
				// Markup around the number is stripped before lookup, so "<b>3</b>" becomes "3"; a
				// number with no translation gets back the original text of unit 3 (units[2]), and
				// a key that is not a number makes int.Parse throw.
				string key = System.Text.RegularExpressions.Regex.Replace(number, "<[^>]+>", string.Empty).Trim();
				return translated.TryGetValue(key, out string text) ? text : units[int.Parse(key) - 1];
			});
			// Book.xlsx is saved as Book.translated.xlsx in the same folder, leaving the original
			// workbook untouched.
			var copy = url.ToFolder().AddFile(url.NameWithoutExtension + ".translated", url.Extension);
			wrapper.CloseAndSave(copy);
			Console.WriteLine($"saved {copy.ToFileSystemPath()}");
			return 0;
		}

		/// <summary>
		/// The automatic re-import Catapult runs before it generates output: the import file's workbooks imported again
		/// into the project, with no user interface.
		/// </summary>
		static int Reimport(string importFile, string projectFolder, bool withoutOffice)
		{
			Trace.Listeners.Add(new ConsoleTraceListener());
			if (withoutOffice)
				Registry.Shared.SetList("Office/DontUseExcel", new StringList { "True" });
			// The trailing separator makes the URL name the folder itself rather than a file in
			// its parent.
			var folder = new Url(Path.GetFullPath(projectFolder) + Path.DirectorySeparatorChar);
			var project = new TELTATRO.CatapultProjectKit.CatapultProject();
			// The first project file in the folder is loaded; otherwise a new project named after
			// the folder is saved there, e.g. folder Guide gives Guide with the project extension.
			string projectFile = Directory.Exists(projectFolder) ? Directory.GetFiles(projectFolder, "*." + TELTATRO.CatapultProjectKit.CatapultProject.Extension).FirstOrDefault() : null;
			if (projectFile != null)
				project.Load(new Url(projectFile));
			else
				project.Save(folder.AddFile(Path.GetFileName(Path.GetFullPath(projectFolder)), TELTATRO.CatapultProjectKit.CatapultProject.Extension));
			var import = new TELTATRO.CatapultProjectKit.CatapultImportExcelFile(project);
			import.Load(new Url(Path.GetFullPath(importFile)));

			var temp = Url.GenerateTemporaryDirectory("MsExcelImport");
			// The import writes into a temporary project in a new temporary folder, named like the
			// real project, while RealTargetFolder points at the real project's base folder.
			var controller = new TELTATRO.CatapultMsExcelImportUserInterfaceKit.ImporterController(null)
			{
				RunWithoutUI = true,
				CatapultProject = project,
				Project = new TELTATRO.CatapultProjectKit.CatapultProject { SourceUrl = temp.AddFile(project.SourceUrl.Name) },
				ImportDocument = import,
				SourceFiles = import.Files,
				OutputFiles = import.GeneratedFiles,
				DeleteOld = true,
				TempFolder = project.TempFolder,
				TempTargetFolder = temp,
				RealTargetFolder = project.BaseUrl,
			};
			bool imported = controller.Import();
			// CleanUp runs before the result is checked, so it happens whether the import
			// succeeded or failed.
			controller.CleanUp();
			if (!imported)
			{
				Console.Error.WriteLine("The re-import failed.");
				return 1;
			}
			foreach (var file in controller.OutputFiles)
				Console.WriteLine(file.Url.ToRelative(project.BaseUrl));
			return 0;
		}

		/// <summary>
		/// Catapult's Import > MS Excel: the import wizard, started with a workbook when one is given. The host's option
		/// "Import Excel files without MS Office" is set when asked.
		/// </summary>
		static int ImportExcel(string workbook, bool withoutOffice)
		{
			if (withoutOffice)
				Registry.Shared.SetList("Office/DontUseExcel", new StringList { "True" });
			using (var wizard = new TELTATRO.CatapultMsExcelImportUserInterfaceKit.ImportWizardDialog(true))
			{
				if (workbook != null)
					wizard.StartupUrl = new Url(Path.GetFullPath(workbook));
				// Cancelling or closing the wizard returns 1; on OK the new project file's path is
				// printed.
				if (wizard.Run(null) != DialogResult.OK)
					return 1;
				Console.WriteLine(wizard.NewProjectFileUrl.ToFileSystemPath());
			}
			return 0;
		}
	}
}
