using System;
using System.IO;
using System.Xml;
using TELTATRO.CoreKit;

namespace TELTATRO.CatapultProjectKit
{
	/// <summary>
	/// The import file of a Microsoft Excel import (<c>Project/Imports/*.flimpexcel</c>): the workbooks, the options,
	/// the files the last import generated with their time stamps, and when it ran. It is written as XML with a
	/// <c>CatapultMsExcelImport</c> root that holds the options as attributes.
	/// </summary>
	public class CatapultImportExcelFile : CatapultImportFile
	{
		/// <summary>
		/// The extension of Excel import files, without the dot.
		/// </summary>
		public const string Extension = "flimpexcel";

		const string RootName = "CatapultMsExcelImport";
		const string FileName = "File";
		const string UrlName = "Url";
		const string TimeStampName = "TimeStamp";

		string mWorksheetImportType;
		string mSaveChartsAsType;
		string mExclusionFilters;
		IUrl mStylesheet;
		UrlList mFiles = new UrlList();
		UrlTimeStampList mGeneratedFiles = new UrlTimeStampList();

		/// <summary>
		/// Creates an import file of a project (null when it belongs to none yet), with the default options, no
		/// workbooks and no generated files.
		/// </summary>
		public CatapultImportExcelFile(CatapultProject project)
		{
			SetDefaults();
		}

		/// <summary>
		/// Whether the worksheets of each workbook go into a folder of their own, named after the workbook. Default false.
		/// </summary>
		public bool SaveWorkbookToFolder { get; set; }

		/// <summary>
		/// What a worksheet becomes: "topic" (an .htm topic) or "snippet" (an .flsnp snippet); null is taken as "".
		/// Default "topic".
		/// </summary>
		public string WorksheetImportType
		{
			get { return mWorksheetImportType; }
			set { mWorksheetImportType = value ?? string.Empty; }
		}

		/// <summary>
		/// Whether the first row of each worksheet becomes the table's header row. Default false.
		/// </summary>
		public bool PersistFirstRowAsHeader { get; set; }

		/// <summary>
		/// Whether hidden rows and columns are imported too. Default false.
		/// </summary>
		public bool ImportHiddenRowsColumns { get; set; }

		/// <summary>
		/// Whether equations become MathML snippets. Default true.
		/// </summary>
		public bool ConvertEquations { get; set; }

		/// <summary>
		/// Whether long worksheets are split into topics of <see cref="LimitRowsCount"/> rows. Default false.
		/// </summary>
		public bool LimitRows { get; set; }

		/// <summary>
		/// The number of rows of each part of a split worksheet. Default 30.
		/// </summary>
		public int LimitRowsCount { get; set; }

		/// <summary>
		/// Whether charts are saved as images. Default false.
		/// </summary>
		public bool SaveChartsAs { get; set; }

		/// <summary>
		/// The image format of charts, a name of <c>MsExcelInteropWrapper.ShapeStorageTypes</c>; null is taken as "".
		/// Default "Png".
		/// </summary>
		public string SaveChartsAsType
		{
			get { return mSaveChartsAsType; }
			set { mSaveChartsAsType = value ?? string.Empty; }
		}

		/// <summary>
		/// Whether the generated files keep a link to their workbook (<c>sourceDocument</c>). Default true.
		/// </summary>
		public bool KeepSourceLinks { get; set; }

		/// <summary>
		/// Whether each topic starts with its worksheet's name as a heading. Default false.
		/// </summary>
		public bool IncludeWorksheetTitlesAsHeadings { get; set; }

		/// <summary>
		/// Whether snippets get a topic that lists them. Default false.
		/// </summary>
		public bool CreateMasterTopic { get; set; }

		/// <summary>
		/// Whether the project imports the workbooks again when they change. Default true.
		/// </summary>
		public bool AutoSync { get; set; }

		/// <summary>
		/// The table stylesheet given to every table when the workbooks' own styles are not kept; empty for none, and
		/// null is taken as empty. Default empty.
		/// </summary>
		public IUrl Stylesheet
		{
			get { return mStylesheet; }
			set { mStylesheet = value ?? new Url(); }
		}

		/// <summary>
		/// Whether the workbooks' own styles and table styles are kept. Default true.
		/// </summary>
		public bool PreserveSourceStyles { get; set; }

		/// <summary>
		/// The worksheets, rows and columns left out: '|'-separated workbook addresses with <c>Worksheets</c>,
		/// <c>Worksheet</c>, <c>RowNumbers</c> and <c>ColumnNumbers</c> arguments; null is taken as "". Default "".
		/// </summary>
		public string ExclusionFilters
		{
			get { return mExclusionFilters; }
			set { mExclusionFilters = value ?? string.Empty; }
		}

		/// <summary>
		/// The workbooks imported; null is taken as an empty list.
		/// </summary>
		public UrlList Files
		{
			get { return mFiles; }
			set { mFiles = value ?? new UrlList(); }
		}

		/// <summary>
		/// The files the last import generated, with their last-write times then; null is taken as an empty list.
		/// </summary>
		public UrlTimeStampList GeneratedFiles
		{
			get { return mGeneratedFiles; }
			set { mGeneratedFiles = value ?? new UrlTimeStampList(); }
		}

		/// <summary>
		/// When the last import ran; <see cref="DateTime.MinValue"/> when it has not run.
		/// </summary>
		public DateTime LastImport { get; set; }

		/// <summary>
		/// Sets every option to its default (see each option); the workbooks, generated files and last import time stay.
		/// </summary>
		public void SetDefaults()
		{
			SaveWorkbookToFolder = false;
			WorksheetImportType = "topic";
			PersistFirstRowAsHeader = false;
			ImportHiddenRowsColumns = false;
			ConvertEquations = true;
			LimitRows = false;
			LimitRowsCount = 30;
			SaveChartsAs = false;
			SaveChartsAsType = "Png";
			KeepSourceLinks = true;
			IncludeWorksheetTitlesAsHeadings = false;
			CreateMasterTopic = false;
			AutoSync = true;
			Stylesheet = new Url();
			PreserveSourceStyles = true;
			ExclusionFilters = string.Empty;
		}

		/// <summary>
		/// Reads the import file; an option the file does not hold gets its default.
		/// </summary>
		protected override void Read(IUrl url)
		{
			var document = new XmlDocument();
			document.XmlResolver = null;
			document.Load(url.ToFileSystemPath());
			XmlElement root = document.DocumentElement;
			if (root == null || root.Name != RootName)
			{
				throw new InvalidDataException("'" + url.ToUIString() + "' is not a Microsoft Excel import file.");
			}

			SetDefaults();
			SaveWorkbookToFolder = ReadBoolean(root, nameof(SaveWorkbookToFolder), SaveWorkbookToFolder);
			WorksheetImportType = ReadString(root, nameof(WorksheetImportType), WorksheetImportType);
			PersistFirstRowAsHeader = ReadBoolean(root, nameof(PersistFirstRowAsHeader), PersistFirstRowAsHeader);
			ImportHiddenRowsColumns = ReadBoolean(root, nameof(ImportHiddenRowsColumns), ImportHiddenRowsColumns);
			ConvertEquations = ReadBoolean(root, nameof(ConvertEquations), ConvertEquations);
			LimitRows = ReadBoolean(root, nameof(LimitRows), LimitRows);
			LimitRowsCount = root.HasAttribute(nameof(LimitRowsCount)) ? XmlConvert.ToInt32(root.GetAttribute(nameof(LimitRowsCount))) : LimitRowsCount;
			SaveChartsAs = ReadBoolean(root, nameof(SaveChartsAs), SaveChartsAs);
			SaveChartsAsType = ReadString(root, nameof(SaveChartsAsType), SaveChartsAsType);
			KeepSourceLinks = ReadBoolean(root, nameof(KeepSourceLinks), KeepSourceLinks);
			IncludeWorksheetTitlesAsHeadings = ReadBoolean(root, nameof(IncludeWorksheetTitlesAsHeadings), IncludeWorksheetTitlesAsHeadings);
			CreateMasterTopic = ReadBoolean(root, nameof(CreateMasterTopic), CreateMasterTopic);
			AutoSync = ReadBoolean(root, nameof(AutoSync), AutoSync);
			Stylesheet = new Url(ReadString(root, nameof(Stylesheet), string.Empty));
			PreserveSourceStyles = ReadBoolean(root, nameof(PreserveSourceStyles), PreserveSourceStyles);
			ExclusionFilters = ReadString(root, nameof(ExclusionFilters), ExclusionFilters);
			LastImport = root.HasAttribute(nameof(LastImport)) ? ReadDateTime(root.GetAttribute(nameof(LastImport))) : DateTime.MinValue;

			var files = new UrlList();
			foreach (XmlElement file in ChildFiles(root, nameof(Files)))
			{
				files.Add(new Url(file.GetAttribute(UrlName)));
			}
			Files = files;

			var generated = new UrlTimeStampList();
			foreach (XmlElement file in ChildFiles(root, nameof(GeneratedFiles)))
			{
				DateTime timeStamp = file.HasAttribute(TimeStampName) ? ReadDateTime(file.GetAttribute(TimeStampName)) : DateTime.MinValue;
				generated.Add(new UrlTimeStamp(new Url(file.GetAttribute(UrlName)), timeStamp));
			}
			GeneratedFiles = generated;
		}

		/// <summary>
		/// Writes the import file: every option, the workbooks, the generated files with their time stamps and the last
		/// import time.
		/// </summary>
		protected override void Write(IUrl url)
		{
			var document = new XmlDocument();
			document.AppendChild(document.CreateXmlDeclaration("1.0", "utf-8", null));
			XmlElement root = document.CreateElement(RootName);
			document.AppendChild(root);
			root.SetAttribute("Version", "1");
			root.SetAttribute(nameof(SaveWorkbookToFolder), XmlConvert.ToString(SaveWorkbookToFolder));
			root.SetAttribute(nameof(WorksheetImportType), WorksheetImportType);
			root.SetAttribute(nameof(PersistFirstRowAsHeader), XmlConvert.ToString(PersistFirstRowAsHeader));
			root.SetAttribute(nameof(ImportHiddenRowsColumns), XmlConvert.ToString(ImportHiddenRowsColumns));
			root.SetAttribute(nameof(ConvertEquations), XmlConvert.ToString(ConvertEquations));
			root.SetAttribute(nameof(LimitRows), XmlConvert.ToString(LimitRows));
			root.SetAttribute(nameof(LimitRowsCount), XmlConvert.ToString(LimitRowsCount));
			root.SetAttribute(nameof(SaveChartsAs), XmlConvert.ToString(SaveChartsAs));
			root.SetAttribute(nameof(SaveChartsAsType), SaveChartsAsType);
			root.SetAttribute(nameof(KeepSourceLinks), XmlConvert.ToString(KeepSourceLinks));
			root.SetAttribute(nameof(IncludeWorksheetTitlesAsHeadings), XmlConvert.ToString(IncludeWorksheetTitlesAsHeadings));
			root.SetAttribute(nameof(CreateMasterTopic), XmlConvert.ToString(CreateMasterTopic));
			root.SetAttribute(nameof(AutoSync), XmlConvert.ToString(AutoSync));
			root.SetAttribute(nameof(Stylesheet), Stylesheet.ToUrl().ToString());
			root.SetAttribute(nameof(PreserveSourceStyles), XmlConvert.ToString(PreserveSourceStyles));
			root.SetAttribute(nameof(ExclusionFilters), ExclusionFilters);
			root.SetAttribute(nameof(LastImport), XmlConvert.ToString(LastImport, XmlDateTimeSerializationMode.RoundtripKind));

			XmlElement files = document.CreateElement(nameof(Files));
			root.AppendChild(files);
			foreach (Url file in Files)
			{
				XmlElement element = document.CreateElement(FileName);
				element.SetAttribute(UrlName, file.ToString());
				files.AppendChild(element);
			}

			XmlElement generated = document.CreateElement(nameof(GeneratedFiles));
			root.AppendChild(generated);
			foreach (UrlTimeStamp file in GeneratedFiles)
			{
				XmlElement element = document.CreateElement(FileName);
				element.SetAttribute(UrlName, file.Url.ToString());
				element.SetAttribute(TimeStampName, XmlConvert.ToString(file.TimeStamp, XmlDateTimeSerializationMode.RoundtripKind));
				generated.AppendChild(element);
			}

			SaveXml(document, url);
		}

		static XmlNodeList ChildFiles(XmlElement root, string listName)
		{
			return root.SelectNodes(listName + "/" + FileName);
		}

		static string ReadString(XmlElement element, string name, string defaultValue)
		{
			return element.HasAttribute(name) ? element.GetAttribute(name) : defaultValue;
		}

		static bool ReadBoolean(XmlElement element, string name, bool defaultValue)
		{
			return element.HasAttribute(name) ? XmlConvert.ToBoolean(element.GetAttribute(name).Trim().ToLowerInvariant()) : defaultValue;
		}

		static DateTime ReadDateTime(string text)
		{
			return XmlConvert.ToDateTime(text, XmlDateTimeSerializationMode.RoundtripKind);
		}
	}
}
