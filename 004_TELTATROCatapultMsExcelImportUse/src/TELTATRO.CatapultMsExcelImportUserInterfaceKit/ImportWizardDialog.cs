using System.IO;
using System.Windows.Forms;

using TELTATRO.AppKit;
using TELTATRO.CommonInterfacesKit;
using TELTATRO.CoreKit;
using TELTATRO.FileBrowserKit;
using TELTATRO.CatapultProjectKit;
using TELTATRO.CatapultImportUserInterfaceKit;
using TELTATRO.CatapultMsExcelImportKit;

namespace TELTATRO.CatapultMsExcelImportUserInterfaceKit
{
    /// <summary>
    /// The main dialog which starts up the wizard process
    /// </summary>
    public class ImportWizardDialog : ImportWizardDialogBase, IExcelImportDialog
    {
        /// <summary>The import type handled by this wizard</summary>
        private const string ExcelImportType = "MS Excel";

        /// <summary>
        /// Required for design-time support
        /// </summary>
        private System.ComponentModel.IContainer components;

        /// <summary>This is a reference to the project import state for this import</summary>
        public CatapultImportExcelFile ImportDocument { get; set; }

        public IImporter Importer { get; set; }


        /// <summary>
        /// Initializes a new instance of the <see cref="ImportWizardDialog"/> class.
        /// </summary>
        /// <param name="newProject">if set to <c>true</c> [new project].</param>
        public ImportWizardDialog(bool newProject = false)
        {
            this.HelpSystemCSHID = "Excel_Import_Wizard";

            // The project info page runs in new-project mode when a new project is asked for, or
            // when no project is open.
            var nullProject = newProject || CurrentProject == null;

            this.WizardHeading = LocalizedStrings.Get(33, "Import Microsoft Excel Workbooks...");
            this.WizardSubheading = "";

            this.Text = LocalizedStrings.Get(34, "Import Microsoft Excel Wizard");
            this.ImportType = ExcelImportType;

            // 04/09/14: IMS#111434 The page was previously added globally so 
            // that the Microsoft Excel finish window could show project information
            // page. However, the issue with this is that it now appears in both top
            // Import Microsoft Excel and MS Word wizards. Only the first one was filled
            // out, and the second one was blank for the Excel wizard. This page
            // should be showed for all wizards though, as we can't generalize it
            // to only running for Excel (since this dialog is for Excel only). Still,
            // it is difficult to track which dialog pages are already added to the
            // wizard. So, I am simply constructing a new page reference to add this
            // dialog page to the wizard. I created the page here because I'm not
            // sure what the resourcemanager would be in the parent class.
            var projectPage = new ImportEnterProjectInfoDialogPage(ExcelImportType);
            projectPage.ForNewProject = nullProject;

            // Page keys are the page name plus ExcelImportType, for example "Options" + "MS
            // Excel". GetNextPage and each page's SetNextPage call must use the same keys.
            AddPage(projectPage, "ProjectInfo"
                + ExcelImportType);
            AddPage(new ImportSelectSourceFilesDialogPage(ExcelImportType), "SourceFiles"
                + ExcelImportType);
            AddPage(new ImportOptionsDialogPage(), "Options"
                + ExcelImportType);
            AddPage(new ImportSelectStylesDialogPage(), "Styles"
                + ExcelImportType);
            AddPage(new ImportFilterSheetsDialogPage(), "Filters"
                + ExcelImportType);

            // clear import settings
            this.ImportDocument = new CatapultProjectKit.CatapultImportExcelFile((CatapultProject)null);

            // The defaults set here become the initial values of the wizard pages through the
            // property bag below.
            this.ImportDocument.SetDefaults();

            // The bag keys are the page control names without the "sync_" prefix.
            // ImportHiddenRowsColumns, IncludeWorksheetTitlesAsHeadings and CreateMasterTopic are
            // not seeded here. Unless a page sets them, WriteImportDocument uses its own fallbacks
            // for them.
            this.PropertyBag = new TELTATRO.CoreKit.PropertyBag(TELTATRO.AppKit.DialogPropertyPath.Delimiter);
            this.PropertyBag["attribute_SaveWorkbookToFolder"]
                = this.ImportDocument.SaveWorkbookToFolder;
            this.PropertyBag["attribute_WorksheetImportType"]
                = this.ImportDocument.WorksheetImportType;
            this.PropertyBag["attribute_PersistFirstRowAsHeader"]
                = this.ImportDocument.PersistFirstRowAsHeader;
            this.PropertyBag["attribute_LimitRows"] = this.ImportDocument.LimitRows;
            this.PropertyBag["attribute_LimitRowsCount"]
                = this.ImportDocument.LimitRowsCount;
            this.PropertyBag["attribute_SaveChartsAs"] = this.ImportDocument.SaveChartsAs;
            this.PropertyBag["attribute_SaveChartsAsType"]
                = this.ImportDocument.SaveChartsAsType;
            this.PropertyBag["attribute_ConvertEquations"]
                = this.ImportDocument.ConvertEquations;
            this.PropertyBag["attribute_Stylesheet"] = this.ImportDocument.Stylesheet;
            this.PropertyBag["attribute_PreserveSourceStyles"]
                = this.ImportDocument.PreserveSourceStyles;
            this.PropertyBag["attribute_ExclusionFilters"]
                = this.ImportDocument.ExclusionFilters;
            this.PropertyBag["attribute_KeepSourceLinks"]
                = this.ImportDocument.KeepSourceLinks;
            this.PropertyBag["attribute_AutoSync"] = this.ImportDocument.AutoSync;

            // Both properties point to the same bag, so edits on the pages are what gets accepted.
            this.AcceptPropertyBag = this.PropertyBag;

            // use the Microsoft Excel importer
            this.Importer = new MsExcelImporter();
        }

        /// <summary>
        /// Raises the <see cref="E:DialogInit"/> event.
        /// </summary>
        /// <param name="e">The <see cref="System.EventArgs"/> instance containing the event data.</param>
        protected override void OnDialogInit(System.EventArgs e)
        {
            base.OnDialogInit(e);

            // A startup file always skips the project info page. The file fills in the source
            // files only when it has an Excel extension.
            if (this.StartupUrl != null)
            {
                if (this.StartupUrl.HasExtensionIn(FileExtensions.ExcelFile))
                {
                    this.PropertyBag["attribute_SourceFiles"]
                        = this.StartupUrl.ToFileSystemPath();
                }
                SelectPage("SourceFiles" + ExcelImportType);
            }
        }

        /// <summary>
        /// Return page order
        /// </summary>
        /// <param name="currentPage">The dialog page whose successor is desired.</param>
        /// <returns></returns>
        public override string GetNextPage(string currentPage)
        {
            // The filters page and any unknown key return null, which makes the filters page the
            // last page.
            string nextPage = null;
            switch (currentPage)
            {
                case "ProjectInfo" + ExcelImportType: nextPage = "SourceFiles" + ExcelImportType; break;
                case "SourceFiles" + ExcelImportType: nextPage = "Options" + ExcelImportType; break;
                case "Options" + ExcelImportType: nextPage = "Styles" + ExcelImportType; break;
                case "Styles" + ExcelImportType: nextPage = "Filters" + ExcelImportType; break;
            }

            return nextPage;
        }

        #region Implementation of IExcelImportDialog

        /// <summary>
        /// Gets the temporary URL used to create intermediate transformation files.
        /// </summary>
        /// <value>The temporary URL.</value>
        IUrl IExcelImportDialog.TempUrl
        {
            get
            {
                return TempUrl;
            }
            set
            {
                TempUrl = value;
            }
        }

        /// <summary>
        /// Called by the file mapping dialog page to retrieve an enumerable colletion
        /// of stylesheets to use to map imported topic styles to.
        /// </summary>
        /// <returns></returns>
        UrlList IExcelImportDialog.CollectStylesheets()
        {
            return CollectStylesheets();
        }

        #endregion


        /// <inheritdoc />
        public override bool CheckRequiredProgramInstalled()
        {
            var excelWrapper = ComponentLoader.TryLoadMsExcelWrapper(
                Registry.Shared.GetBool("Office/DontUseExcel", false));

            // Both a missing wrapper and an Excel older than the minimum version block the import
            // with the same message.
            if (excelWrapper == null || !excelWrapper.IsMinimumVersionInstalled)
            {
                UA.Format(LocalizedStrings.Get(35, @"Microsoft Excel is not installed. To import Excel workbooks without Microsoft Excel installed, open the Options dialog and on the General tab click ""Import Excel Files Without MS Office."""));
                UA.ReportException();
                return false;
            }

            // success
            return true;
        }

        /// <summary>
        /// Creates the importer controller for the import process using the correct WIX parsers.
        /// </summary>
        /// <param name="refc">The refc.</param>
        /// <returns></returns>
        public override IImporterController CreateImporterController(Control refc)
        {
            return new ImporterController(refc);
        }

        /// <summary>
        /// Sets the importer settings
        /// </summary>
        /// <param name="importer">The importer.</param>
        /// <param name="targetName">Name of the target.</param>
        /// <param name="targetFolder">The target folder.</param>
        /// <returns></returns>
        protected override bool SetImporterSettings(IImporterController importer, string targetName, string targetFolder, bool isNewProject)
        {
            // This cast throws if the controller was not created by CreateImporterController.
            var parser = (ImporterController)importer;

            // messages, etc.
            base.SetImporterSettings(importer, targetName, targetFolder, isNewProject);

            // inject office import settings, into the temp file
            parser.ImportDocument = ImportDocument;

            // store important information in import file
            if (!isNewProject)
            {
                parser.TempFolder = mWorkingProject.TempFolder.AddFolder(@"MsExcelImport");
                parser.XmlFiles = mSourceFiles;
                parser.OutputFiles = ImportDocument.GeneratedFiles;
                parser.SourceFiles = ImportDocument.Files;
            }
            return true;
        }

        /// <inheritdoc />
        public override bool ScanSourceFiles()
        {
            // 03/12/14: After adding an excel source file in multiple adding situations
            // we found that there was an issue where if you are adding MS Excel
            // workbooks and not progressing through the wizard that TOC pages
            // would keep getting added from the previous source files. We have
            // to do a delete here so that the wix files are only created from
            // the latest selection instead of adding up incase import is not pressed.
            if (mSourceFiles != null)
            {
                // we are checking the source files generated in the work done,
                // and deleting them so that the toc page can be detected from it
                foreach (Url url in mSourceFiles)
                {
                    // Files produced by the previous scan are removed first, so repeated scans
                    // start only from the current selection.
                    if (url.DoesFileExist())
                    {
                        FileSystem.Shared.TryDeleteFile(url);
                    }
                }
            }


            // The source files are stored as one string separated by '|'.
            UrlList sourceFiles = new UrlList(RootDialog.PropertyBag.GetString("attribute_SourceFiles"), '|');

            // An empty selection fails before any temporary folder is created.
            if (sourceFiles.Count == 0)
            {
                UA.ReportException(LocalizedStrings.Get(21, @"Microsoft Excel workbooks have not been selected for import."));
                return false;
            }

            this.TempFolder = Url.GenerateTemporaryDirectory(@"MsExcelImport");

            var parser = new ImporterController(ParentWizard);

            parser.TempFolder = TempFolder;
            parser.SourceFiles = sourceFiles;

            // inject the import document into the parser itself
            parser.ImportDocument = ImportDocument;

            // 03-29-2011: "Are you sure you want to import excel files?" issue - 
            // we need to create a file for the project file to be checked for below
            // to see if it exists. We can't just assume. So we create one here with
            // the not used extension.
            ImportDocument.SourceUrl = new Url(Path.Combine(Path.GetTempPath(), sourceFiles[0].GetFileNameAndExtension()));
            ((Url)ImportDocument.SourceUrl).Extension = "flimpxls";  // not flimp because that creates a different dialog pop up

            // The source URL must already be set, since the scan runs after it.
            var parserReturnValue = parser.ScanSourceFiles();

            if (parserReturnValue)
            {
                // Remembering the generated files lets the next scan delete them. It also gives
                // the importer the files to import.
                mSourceFiles = parser.XmlFiles;

                ((MsExcelImporter)Importer).SourceUrls = parser.XmlFiles;

                return parserReturnValue;
            }

            // A failed scan disables Finish, so the import cannot start from an incomplete scan.
            FinishButton.Enabled = false;

            return parserReturnValue;
        }

        /// <summary>
        /// Writes the import document so it can persist in the project
        /// </summary>
        /// <param name="targetFolder">The target folder.</param>
        protected override void WriteImportDocument(string targetFolder)
        {
            // The fallbacks apply when a key is missing from the bag. Each one should match the
            // default the pages show.
            ImportDocument.SaveWorkbookToFolder = PropertyBag.GetBoolean("attribute_SaveWorkbookToFolder", false);
            ImportDocument.WorksheetImportType = PropertyBag.GetString("attribute_WorksheetImportType", "topic");
            ImportDocument.PersistFirstRowAsHeader = PropertyBag.GetBoolean("attribute_PersistFirstRowAsHeader", false);
            ImportDocument.ImportHiddenRowsColumns = PropertyBag.GetBoolean("attribute_ImportHiddenRowsColumns", false);
            ImportDocument.ConvertEquations = PropertyBag.GetBoolean("attribute_ConvertEquations", true);
            ImportDocument.LimitRows = PropertyBag.GetBoolean("attribute_LimitRows", false);
            // The row limit is read as an int, with 30 used when the key is missing.
            ImportDocument.LimitRowsCount = PropertyBag.GetInt("attribute_LimitRowsCount", 30);
            ImportDocument.SaveChartsAs = PropertyBag.GetBoolean("attribute_SaveChartsAs", false);
            ImportDocument.SaveChartsAsType = PropertyBag.GetString("attribute_SaveChartsAsType", "Png");
            ImportDocument.KeepSourceLinks = PropertyBag.GetBoolean("attribute_KeepSourceLinks", true);
            ImportDocument.IncludeWorksheetTitlesAsHeadings = PropertyBag.GetBoolean("attribute_IncludeWorksheetTitlesAsHeadings", false);
            ImportDocument.CreateMasterTopic = PropertyBag.GetBoolean("attribute_CreateMasterTopic", false);

            ImportDocument.AutoSync = PropertyBag.GetBoolean("attribute_AutoSync", true);
            ImportDocument.Stylesheet = new Url(PropertyBag.GetString("attribute_Stylesheet", System.String.Empty));
            ImportDocument.PreserveSourceStyles = PropertyBag.GetBoolean("attribute_PreserveSourceStyles", true);

            ImportDocument.ExclusionFilters = PropertyBag.GetString("attribute_ExclusionFilters", System.String.Empty);

            UrlList sourceFiles = new UrlList(PropertyBag.GetString("attribute_SourceFiles"), '|');

            ImportDocument.Files = sourceFiles;

            // With no source files, no import file is written. Otherwise the first workbook's name
            // with the import extension is used, made unique within the target folder.
            if (sourceFiles.Count > 0)
            {
                // generate a import file... 
                Url target = sourceFiles[0].Clone();
                target.Extension = CatapultImportExcelFile.Extension;

                IUrl targetUrl = GenerateUniqueSavePath(target, targetFolder);
                ImportDocument.Save(targetUrl);
            }
        }

        /// <summary>
        /// Clean up any resources being used.
        /// </summary>
        /// <param name="disposing">true if managed resources should be disposed; otherwise, false.</param>
        protected override void Dispose(bool disposing)
        {
            // Components are only disposed on an explicit Dispose, not from a finalizer.
            if (disposing)
            {
                if (components != null)
                {
                    components.Dispose();
                }
            }
            base.Dispose(disposing);
        }

        #region Component Designer generated code

        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
        }

        #endregion
    }
}
