using System;
using System.Collections.Generic;
using System.Drawing;
using System.Text;
using System.Windows.Forms;
using System.Linq;
using System.Xml;

using TELTATRO.CoreKit;
using TELTATRO.AppKit;
using TELTATRO.FileBrowserKit;
using TELTATRO.XmlKit;
using TELTATRO.ReplicatedFileSystemKit;
using TELTATRO.MsExcelKit;
using TELTATRO.CatapultProjectKit;
using TELTATRO.CatapultMsExcelImportKit;
using TELTATRO.CommonInterfacesKit;
using TELTATRO.CssKit;
using System.Security.Permissions;
using System.Runtime.InteropServices;
using TELTATRO.CatapultImportUserInterfaceKit;
using System.ComponentModel;
using System.Threading;

namespace TELTATRO.CatapultMsExcelImportUserInterfaceKit
{
    /// <summary>
    /// COM visibility is required because the page is assigned to the web browser's
    /// ObjectForScripting. That lets the preview page reach public members such as
    /// InitCheckboxValue and Checked.
    /// </summary>
    [ComVisible(true)]
    [PermissionSet(SecurityAction.Demand, Name = "FullTrust")]
    public class ImportFilterSheetsDialogPage : Dialog
    {
        /// <summary>
        /// Both values describe the sheet last passed to SetMaxBounds. TreeView_AfterSelect and
        /// SeparateArguments each overwrite them.
        /// </summary>
        public int mMaxRows; //The MaxRows and MaxCols represent the table size in the workbook with regards to the current worksheet.
        public int mMaxCols;
        /// <summary>
        /// Set while code itself changes Checked, so TreeView_AfterCheck skips its cascade and
        /// exclusion updates.
        /// </summary>
        private bool mAutomatedToggle = false; //Used to make sure that the childnodes are treated appropriately - i.e. the node described as parent of current shouldn't be checked

        private bool mInitializingExclusions = false; //This variable is used to handle the differences between initializing this dialog ui and user input.

        private bool mInitEvent = true;

        /// <summary>
        /// A single slot serializes RunOperation between the background worker started in
        /// TreeView_AfterCheck and Checked.
        /// </summary>
        Semaphore mSemaphore = new Semaphore(1,1);

        /// <summary>
        /// Holds urls with a Worksheet argument plus either Column/ColumnNumber or Row/RowNumber.
        /// </summary>
        public List<IUrl> mExcludedRowsAndColumns = new List<IUrl>();

        /// <summary>
        /// Keyed by workbook path, then worksheet name. The value is the generated html page, or
        /// the default page for sheets without a table.
        /// </summary>
        private Dictionary<string, Dictionary<string, IUrl>> mGeneratedPages = new Dictionary<string, Dictionary<string, IUrl>>();
        /// <summary>
        /// One css file per workbook path, built from that workbook's Styles element.
        /// </summary>
        private Dictionary<string, IUrl> mGeneratedStyles = new Dictionary<string, IUrl>();

        private IContainer components = null;
        private SplitContainer splitContainer1;
        private WebBrowser mWebBrowser;
        private TableLayoutPanel tableLayoutPanel1;
        private Label label1;

        public CustomFileTreeSelectorFileBrowser Browser { get; set; } //This is where we can acquire access to files
        public IUrl Root { get; set; } //This is the root (which in the excel case will be wrong)

        public override void InitLocalizedStrings()
        {
            base.InitLocalizedStrings();

            Text = LocalizedStrings.Get(3, "Filters");

            label1.Text = LocalizedStrings.Get(2, "Select the items to import:");
        }
        
        public ImportFilterSheetsDialogPage()
        {
            InitializeComponent();
        }

        protected override void OnDialogInit(EventArgs e)
        {

            Browser = new CustomFileTreeSelectorFileBrowser();

            Browser.FilesOfConcern = new UrlList(RootDialog.PropertyBag.GetString("attribute_SourceFiles"),
                    '|');

            // This must run before Open, so each file's Tag already points at its xml export when
            // CreateFileBrowserNode1 builds the worksheet nodes.
            UpdateFilesOfConcern();
                        
            Root = Browser.FilesOfConcern.ComputeCommonParentFolder();
            Browser.ShowHidden = RootDialog.PropertyBag.GetBoolean("attribute_ImportHiddenRowsColumns", false);

            Browser.TopLevel = false;
            Browser.Init(null, null, true);
            splitContainer1.Panel1.Controls.Add(Browser);
            Browser.Dock = DockStyle.Fill;


            Browser.CanModify = Browser.CanDrag = false;
            Browser.TreeView.LabelEdit = Browser.TreeView.CanDrag = 
                Browser.AllowRename = Browser.CanOpenFiles = false;
            Browser.TreeView.AfterSelect += new TreeViewEventHandler(TreeView_AfterSelect);
            
            Browser.AllowAfterCheck = false;
            Browser.Run();
            Browser.Open(new RfsNativeFileSystem(Root), Root);
            // This reconciles FilesOfConcern with the property bag, then gives any newly added
            // file an export.
            AugmentFilesOfConcern();
            UpdateFilesOfConcern(); //Makes sure that the FilesOfConcern have the appropriate size
                                    
            mWebBrowser.Navigate(new Url("applanguage:ExcelUIPages/Default.htm").ToSystemUri());

            // The page may call back into this object only after this assignment.
            mWebBrowser.ObjectForScripting = this;  
            
            base.OnDialogInit(e);
        }

        /// <summary>
        /// This function is used to get the bounds of the excel table.
        /// </summary>
        /// <param name="doc"></param>
        /// <param name="sheet"></param>
        private void SetMaxBounds(XmlDocument doc, string sheet)
        {
            XmlNamespaceManager nsmanager = new XmlNamespaceManager(doc.NameTable);

            // XPath 1.0 string literals cannot escape their delimiter. Single quotes are used
            // unless the sheet name contains one, in which case double quotes are used.
            string quot = "'";

            if (sheet.Contains(quot))
                quot = "\"";

            if (sheet.Contains(quot))
                sheet = sheet.Replace(quot, "&quot;");

            // The ss prefix in the queries below must be bound to the SpreadsheetML namespace or
            // nothing matches.
            nsmanager.AddNamespace("ss", "urn:schemas-microsoft-com:office:spreadsheet");
                        
            XmlNode expandedRowCnt = doc.SelectSingleNode(String.Format("/ss:Workbook/ss:Worksheet[@ss:Name={0}{1}{2}]/ss:Table/@ss:ExpandedRowCount", quot, sheet, quot), nsmanager);
            XmlNode expandedColCnt = doc.SelectSingleNode(String.Format("/ss:Workbook/ss:Worksheet[@ss:Name={0}{1}{2}]/ss:Table/@ss:ExpandedColumnCount", quot, sheet, quot), nsmanager);
            
            XmlNodeList columnList = doc.SelectNodes(String.Format("/ss:Workbook/ss:Worksheet[@ss:Name={0}{1}{2}]/ss:Table/ss:Row[1]/ss:Cell", quot, sheet, quot), nsmanager);
            XmlNodeList rowList = doc.SelectNodes(String.Format("/ss:Workbook/ss:Worksheet[@ss:Name={0}{1}{2}]/ss:Table/ss:Row", quot, sheet, quot), nsmanager);
                                    
            // Without the Expanded counts, the bounds fall back to the number of Row elements and
            // the number of cells in the first row. An unknown sheet name gives 0.
            if (expandedRowCnt != null)
                mMaxRows = Int32.Parse(expandedRowCnt.Value);
            else
                mMaxRows = rowList.Count;

            if (expandedColCnt != null)
                mMaxCols = Int32.Parse(expandedColCnt.Value);
            else
                mMaxCols = columnList.Count;

        }

        //Makes sure the treeview behaves when a treenode is clicked.
        private void TreeView_AfterSelect(object sender, TreeViewEventArgs e)
        {
            
            // Keeps the node that raised the event as the selection. GetUrl and the other
            // callbacks read SelectedNode.
            if (!e.Node.IsSelected)
                e.Node.TreeView.SelectedNode = e.Node;

            IUrl nodeUrl = (e.Node as FileBrowserNode)?.Url;

            Url defaultPage = new Url("applanguage:ExcelUIPages/Default.htm");

            //If there is no url, show default page and return
            if (nodeUrl == null)
            {
                if (this.mWebBrowser.Url == null || !this.mWebBrowser.Url.Equals(defaultPage.ToSystemUri()))
                {
                    this.mWebBrowser.Navigate(defaultPage.ToSystemUri());
                    this.mWebBrowser.Tag = defaultPage;
                }
                return;
            }

            //Get the worksheet argument in it
            string workSheet = nodeUrl.GetArgument("Worksheet", string.Empty);

            //If there is indeed a worksheet argument
            if (!string.IsNullOrEmpty(workSheet))
            {
                // The path excludes the worksheet argument, so all worksheet nodes of one workbook
                // share the same cache entry.
                string cacheNodeUrlPath = nodeUrl.ToFileSystemPath();

                //Then initialize the cache of the page too
                if (!mGeneratedPages.ContainsKey(cacheNodeUrlPath))
                    mGeneratedPages[cacheNodeUrlPath] = new Dictionary<string, IUrl>();

                // The xml is loaded even when the page is cached, because SetMaxBounds must move
                // the bounds to the newly selected sheet.
                XmlDocument doc = new XmlDocument();
                
                //load the xml of the page
                if (nodeUrl.Tag != null)
                {
                    // The Tag holds the xml export set in CreateFileBrowserNode1. Without it, the
                    // xml beside the workbook is used.
                    doc.Load((nodeUrl.Tag as Url).ToFileSystemPath());
                }
                else
                {
                    Url tempUrl = new Url(nodeUrl);
                    tempUrl.Extension = "xml";

                    doc.Load(tempUrl.ToFileSystemPath());
                }

                //Get and store the basic size of the page
                SetMaxBounds(doc, workSheet);

                Url xmlUrl = nodeUrl.Tag != null ? (nodeUrl.Tag as Url) : new Url(nodeUrl);
                if (xmlUrl.Extension != "xml")
                    xmlUrl.Extension = "xml";
                                
                if (!this.mGeneratedStyles.ContainsKey(cacheNodeUrlPath))
                {
                    IUrl cssUrl = Url.GenerateTemporary("css");
                    XmlDocument styleDoc = new XmlDocument();
                                        
                    XmlNode globalStyles = XmlNodeWrapper.LookupDecendant(doc.DocumentElement, "Styles"); //Look up the styles in the document

                    styleDoc.LoadXml(globalStyles.OuterXml);

                    //Run the canned css transform and store the resulting css file.
                    this.Transform(styleDoc, cssUrl, new Url("resources:MsExcelImporter/Styles.xslt"), new object[][] {
                            new object[] {"urn:common", new MsExcelImporter.CommonTableFunctions { CurrentDoc = doc, CurrentWorkbook = xmlUrl.GetFileName()} }
                    });

                    mGeneratedStyles[cacheNodeUrlPath] = cssUrl;
                }
                                                
                //Run the transform and store the generated html file
                if (!mGeneratedPages[cacheNodeUrlPath].ContainsKey(workSheet))
                {
                    // These flags are read only when a page is first generated. A cached page
                    // keeps the settings that were in effect at that time.
                    bool persistFirstRowAsHeader = RootDialog.PropertyBag.GetBoolean("attribute_PersistFirstRowAsHeader", false);
                    bool importHidden = RootDialog.PropertyBag.GetBoolean("attribute_ImportHiddenRowsColumns", false);
                    bool preserveSourceStyles = RootDialog.PropertyBag.GetBoolean("attribute_PreserveSourceStyles", true);
                                        
                    IUrl generatedPage = Url.GenerateTemporary("htm");
                    
                    this.Transform(xmlUrl, generatedPage, new Url("resources:ExcelUITransforms/Worksheet.xslt"), new object[][] {
                           new object[] {"defaultcss", new Url("resources:/ExcelUIPages/Default.css").ToFileSystemPath()},
                           new object[] {"cannedcss", mGeneratedStyles[cacheNodeUrlPath].ToFileSystemPath()},
                           new object[] {"worksheet", workSheet},
                           new object[] {"urn:preview", this},
                           new object[] {"urn:common", new MsExcelImporter.CommonTableFunctions 
                               { CurrentTopicTitle = workSheet, PersistFirstRowAsHeader = persistFirstRowAsHeader, 
                                PreserveSourceStyles = preserveSourceStyles, ImportHiddenRowsColumns = importHidden, 
                                   LimitRows = false, CurrentDoc = doc} }
                    });

                    XmlDocument pageDoc = new XmlDocument();
                    pageDoc.Load(generatedPage.ToFileSystemPath());

                    //This piece of code makes sure that worksheets with no content show up instead of default page.
                    var tables = pageDoc.SelectNodes("//table");
                    if (tables.Count > 0)
                        mGeneratedPages[cacheNodeUrlPath][workSheet] = generatedPage;
                    else
                        mGeneratedPages[cacheNodeUrlPath][workSheet] = defaultPage;                    
                }

                if (mGeneratedPages[cacheNodeUrlPath].ContainsKey(workSheet))
                {
                    IUrl url = mGeneratedPages[cacheNodeUrlPath][workSheet];

                    //Change the url shown in the web browser, unless we're trying to browse to the page we're already looking at
                    if (this.mWebBrowser.Url == null || !this.mWebBrowser.Url.Equals(url.ToSystemUri()))
                    {                        
                        this.mWebBrowser.Navigate(url.ToSystemUri());
                        // Records which node the preview shows. InitCheckboxValue and
                        // OnDialogVisible look the node up through this Tag.
                        this.mWebBrowser.Tag = nodeUrl;
                    }
                }
            }
            else //If this is the root node, show the default page.
            {
                if (this.mWebBrowser.Url == null || !this.mWebBrowser.Url.Equals(defaultPage.ToSystemUri()))
                {
                    this.mWebBrowser.Navigate(defaultPage.ToSystemUri());
                    this.mWebBrowser.Tag = defaultPage;
                }

            }
        }

        protected override void OnDialogVisible(EventArgs e)
         {
             UrlList FOCFromPropertyBag = new UrlList(
                     RootDialog.PropertyBag.GetString("attribute_SourceFiles"),
                     '|');
                            
             // The tree is rebuilt only when the source file list in the property bag differs from
             // the one loaded.
             if (!Browser.FilesOfConcern.Equals(FOCFromPropertyBag))
             {
                 Browser.FilesOfConcern = FOCFromPropertyBag;                 
                 Root = Browser.FilesOfConcern.ComputeCommonParentFolder();
                 Browser.ShowHidden = RootDialog.PropertyBag.GetBoolean("attribute_ImportHiddenRowsColumns", false);
                 Browser.TreeView.Nodes.Clear();
                 Browser.Open(new RfsNativeFileSystem(Root), Root);
                 AugmentFilesOfConcern();
                 UpdateFilesOfConcern();

                 // Saved exclusions are reapplied to the freshly built tree.
                 SetControl(Browser, RootDialog.PropertyBag.TryGetProperty(new PropertyPath("attribute", "ExclusionFilters"), null));
             }
          
            // This method runs each time the page becomes visible, so the handlers are attached
            // only on the first call.
            if (mInitEvent)
            {
                //Always make sure that we handle selections in the treeview appropriately.
                Browser.TreeView.AfterCheck += new TreeViewEventHandler(TreeView_AfterCheck);
                var ceh = new CancelEventHandler((obj, evt) =>
                {
                    evt.Cancel = true; //We are not using the right-click menu, so there is no need to display it
                });
                Browser.TreeView.AfterSelect += new TreeViewEventHandler((o, tve) =>
                {
                    // Removing before adding leaves at most one cancel handler per context menu,
                    // however often AfterSelect fires.
                    tve.Node.TreeView.ContextMenuStrip.Opening -= ceh;
                    tve.Node.TreeView.ContextMenuStrip.Opening += ceh;
                });
                mInitEvent = false;
            }

            // Restores the selection to the node last shown in the preview. Otherwise the first
            // root is selected.
            var tag = mWebBrowser.Tag as Url;

            if (tag != null)            
                this.Browser.Select(tag);
            else if(this.Browser.RootNodes.Count() > 0)
            {
                Browser.AllowAfterCheck = false;
                this.Browser.Select(Browser.RootNodes.First());
                this.mWebBrowser.Navigate(new Url("applanguage:ExcelUIPages/Default.htm").ToSystemUri());
            }
        }

        /// <summary>
        /// When a node is checked, we need to properly display this
        ///    -Make sure any parent node having a checked node is automatically checked
        ///    -Make sure that a node not having any checked children is unchecked.
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void TreeView_AfterCheck(object sender, TreeViewEventArgs e)
        {
            // Deferred so that it can wait for the preview of a newly selected node to finish
            // loading.
            Action toDo = () =>
                {
                    var curNode = e.Node as GenericFileBrowserNode;
                    //Get the current checked node
                    string ws = curNode.Url.GetArgument("Worksheet", string.Empty);

                    //if we are checking a node and it IS the page we're on, invalidate any value that might have been set before changing the pages.
                    if (e.Node.Checked && !mAutomatedToggle && !mInitializingExclusions && !string.IsNullOrEmpty(ws))
                        mExcludedRowsAndColumns.RemoveAll(u => u.GetArgument("Worksheet", string.Empty).Equals(ws));

                    //If we are unchecking a node, and the node is a worksheet then make sure that any contained rows or columns are unchecked as well.
                    //This is necessary to make all nodes uncheck in the treeview.
                    if (!mAutomatedToggle && !e.Node.Checked && !string.IsNullOrEmpty(curNode.Url.GetArgument("Worksheet", string.Empty)))
                    {
                        // Uses the bounds of the sheet shown, and GetUrl builds from SelectedNode.
                        // Both are correct only because the node was selected first below.
                        for (int i = 0; i < mMaxCols; i++)
                            mExcludedRowsAndColumns.AddUnique(GetUrl(GetExcelColumnID(i + 1)));

                        for (int i = 0; i < mMaxRows; i++)
                            mExcludedRowsAndColumns.AddUnique(GetUrl(GetExcelRowID(i + 1)));
                    }

                    // Reloading the preview makes its checkboxes read the updated exclusions
                    // again.
                    if (this.mWebBrowser.Url != null) this.mWebBrowser.Navigate(this.mWebBrowser.Url);

                    //Get the selected nodes in a background thread. Checking all rows and columns in a worksheet will stall the UI for a while.
                    BackgroundWorker bg = new CustomBackgroundWorker(this.ExecContext);
                    bg.DoWork += (c, d) =>
                    {
                        // WaitOne blocks until a running worker or Checked releases the slot.
                        if (mSemaphore.WaitOne())
                        {
                            if (this.PropertiesDialog != null && RunOperation(Browser, this.GetControl(Browser)))
                            {
                                this.OnMainUpdateUI(this);
                            }
                            mSemaphore.Release();
                        }
                    };

                    //If there are children, automatically make sure that they are checked accordingly
                    if (e.Node.Nodes.Count != 0 && !mAutomatedToggle)
                    {
                        // Each child change raises AfterCheck again. The flag keeps that nested
                        // call from cascading or adding exclusions.
                        Invoke(new Action(() =>
                        {
                            foreach (TreeNode node in e.Node.Nodes)
                            {
                                this.mAutomatedToggle = true;
                                node.Checked = e.Node.Checked;
                                this.mAutomatedToggle = false;
                            }
                        }));
                    }

                    //This update algorithm sets a node that is checked to unchecked if there is no checked child.
                    if (e.Node.Parent != null && !mAutomatedToggle)
                    {

                        // Keeps the parent consistent with its children: it is unchecked when no
                        // sibling is checked, and checked when at least one is.
                        var CheckedChildren = from node in e.Node.Parent.Nodes.Cast<TreeNode>()
                                              where node.Checked
                                              select node;

                        if (CheckedChildren.Count() == 0 && e.Node.Parent.Checked)
                        {
                            this.mAutomatedToggle = true;
                            e.Node.Parent.Checked = false;
                            this.mAutomatedToggle = false;
                        }
                        else if (CheckedChildren.Count() != 0 && !e.Node.Parent.Checked)
                        {
                            this.mAutomatedToggle = true;
                            e.Node.Parent.Checked = true; //If there is at least one checked child node, set it to checked if it's set to unchecked
                            this.mAutomatedToggle = false;
                        }
                    }


                    //When this functions has been called within itself it should be stopped if a child is disabled.
                    if (this.mAutomatedToggle && !string.IsNullOrEmpty(curNode.Url.GetArgument("Worksheet", string.Empty)))
                        this.mAutomatedToggle = false;
                    

                    bg.RunWorkerAsync();
                };

            //first select
            if (!mAutomatedToggle && Browser.SelectedNode != e.Node)
            {
                WebBrowserDocumentCompletedEventHandler completed = null;
                completed = (s, wbdce) =>
                {
                    toDo();
                    this.mWebBrowser.DocumentCompleted -= completed;
                };
                // The Tag changes only when the selection started a new navigation. That tells
                // whether a DocumentCompleted event will come.
                object shown = this.mWebBrowser.Tag;
                this.mWebBrowser.DocumentCompleted += completed;
                Browser.SelectNode(e.Node as TELTATRO.FileBrowserKit.FileBrowserNode);
                //the selection navigates only to a page not shown yet: else there is nothing to wait for
                if (this.mWebBrowser.Tag == shown)
                    completed(this, null);
                return;
            }
            
            toDo();
        }

        protected override void OnUpdateUI(Control c)
        {
            base.OnUpdateUI(c);
        }

        protected override void OnDialogActivated(EventArgs e)
        {
            base.OnDialogActivated(e);
            if (WizardDialog != null)
            {
                WizardDialog.ParentWizard.WizardSubheading = LocalizedStrings.Get(1, "Filters...");
                WizardDialog.ParentWizard.SetNextPage(null);
                WizardDialog.FinishAction = "Import";
            }
        }

        /// <summary>
        /// This function gets the arguments to save the exclusion filters to the project
        /// </summary>
        /// <param name="c"></param>
        /// <returns></returns>
        public override object GetControl1(Control c)
        {
            if (c == Browser)
            {
                // Unchecked tree nodes plus excluded rows and columns are joined with '|'.
                // SetControl1 splits on the same character.
                UrlList urls = new UrlList(Browser.GetUnselectedFiles());
                urls.AddRange(mExcludedRowsAndColumns.Select(url => (TELTATRO.CoreKit.Url)url));

                UrlList filters = AggregateArguments(urls);
                
                return String.Join("|", filters.Select(item => item.ToString()));
            }
            return base.GetControl1(c);
        }

        /// <summary>
        /// Apply the exclusion filters set in the Result Set wizard to the project
        /// </summary>
        /// <param name="c"></param>
        /// <param name="val"></param>
        public override void SetControl1(Control c, object val)
        {
            //We use this switch to make sure we don't react to changes in the properties_dialog when intializing.
            mInitializingExclusions = true;
            if (c == Browser)
            {
                var newUrls = SeparateArguments(new UrlList((val != null ? val.ToString() : null), '|')); //Invents the arguments that are not displayed in the Bundlemaker Settings
            
                //Make sure that everything shows up as checked
                foreach (FileBrowserNode node in this.Browser.TreeView.GetAllNodes())
                {
                    // Everything is checked first with the flag set, so only the saved exclusions
                    // end up unchecked and no cascade runs.
                    mAutomatedToggle = true;
                    node.Checked = true;
                }
                mAutomatedToggle = false;

                if (newUrls.Count == 0)
                {
                    mAutomatedToggle = true;
                    foreach (FileBrowserNode node in this.Browser.TreeView.GetAllNodes())
                        node.Checked = true;
                    mAutomatedToggle = false;
                }
                else
                {
                    //Find the urls we are to exclude
                    foreach (Url url in newUrls)
                    {                    
                        //Set them as unchecked: Unchecking is essential, for excluding the necessary values right away
                        foreach (FileBrowserNode node in this.Browser.TreeView.GetAllNodes())
                        {
                            if (node.Url.Equals(url) && node.Checked)
                                node.Checked = false;                                                    
                        }

                        // Only row and column urls go into mExcludedRowsAndColumns. File and
                        // worksheet exclusions are represented by unchecked nodes.
                        if (!string.IsNullOrEmpty(url.GetArgument("ColumnNumber", string.Empty)) || !string.IsNullOrEmpty(url.GetArgument("RowNumber", string.Empty)))
                        {
                            this.mExcludedRowsAndColumns.Add(url);
                        }
                    }
                }
            }
            else
                base.SetControl1(c, val);

            mInitializingExclusions = false;
        }

        //Required for the above function to work
        public override DialogPropertyPath GetSyncName(Control c)
        {
            if (c == Browser)
            {
                // This ties the tree to the "ExclusionFilters" property that OnDialogVisible reads
                // back through SetControl.
                return new DialogPropertyPath("attribute", "ExclusionFilters");
            }
            return base.GetSyncName(c);
        }

        /// <summary>
        /// This method is needed to make the treeview work.
        /// </summary>
        private void AugmentFilesOfConcern()
        {
            // The list is edited in place instead of replaced, so the Url objects of files still
            // present keep their Tag and are not exported again.
            UrlList filesOfConcernFromPropertyBag = new UrlList(
                     RootDialog.PropertyBag.GetString("attribute_SourceFiles"),
                     '|');

            UrlList added = new UrlList();
            UrlList removed = new UrlList();

            foreach (Url url in filesOfConcernFromPropertyBag)
            {
                if (!Browser.FilesOfConcern.Contains(url))
                    added.Add(url);
            }

            foreach (Url url in Browser.FilesOfConcern)
            {
                if (!filesOfConcernFromPropertyBag.Contains(url))
                    removed.Add(url);
            }

            foreach (Url item in added)
                Browser.FilesOfConcern.Add(item);
            
            foreach (Url item in removed)
                Browser.FilesOfConcern.Remove(item);

        }

        /// <summary>
        /// This method is needed to make sure FilesOfConcern works for certain situations. This is needed when the *.xls file is pouched back to the server.
        /// </summary>
        private void UpdateFilesOfConcern()
        {
            MsExcelImporter importer = null;
            if (WizardDialog != null)
            {
                importer = (WizardDialog as ImportWizardDialog).Importer as MsExcelImporter;
            }
            UrlList oldUrls = null;

            // When the importer's sources are already xml exports, they are paired with the source
            // files by position. This assumes FilesOfConcern has at least as many entries, in the
            // same order.
            if (importer != null && importer.SourceUrls != null && importer.SourceUrls.Count > 0 &&
                importer.SourceUrls[0].Extension == "xml")
                oldUrls = importer.SourceUrls;

            if (oldUrls != null)
            {
                for (int i = 0; i < oldUrls.Count; i++)
                {
                    if (Browser.FilesOfConcern[i].Tag == null)
                        Browser.FilesOfConcern[i].Tag = oldUrls[i];
                }
            }
            else
            {
                foreach (Url url in Browser.FilesOfConcern)
                {
                    if (url.Tag == null)
                    {
                        IUrl tempUrl = Url.GenerateTemporary("xml");

                        // The Tag is set even without Excel. CreateFileBrowserNode1 then fills
                        // that temporary path from an xml file beside the workbook, if one exists.
                        url.Tag = tempUrl;


                        var excelWrapper = ComponentLoader.TryLoadMsExcelWrapper(Registry.Shared.GetBool("Office/DontUseExcel", false));
                        if (excelWrapper != null)
                        {
                            excelWrapper.SaveToXml(url, tempUrl);

                            MsExcelImporter.PatchIfRootNSMissing(tempUrl);
                        }
                    }
                }
            }
        }

        /// <summary>
        /// This function aggregates the arguments for the analysis so that certain functionalities become possible. 
        /// 
        /// The need for aggregating arguments is because bundlemaker doesn't handle unspecified characters in paths very well.
        /// Therefore we circumvent this issue by constructing our own arguments within this function.
        /// </summary>
        /// <param name="exclusions">
        /// This describes all elements that are not selected in the WizardDialog.
        /// </param>
        /// <returns> A list with the necessary arguments for the filters</returns>
        protected UrlList AggregateArguments(UrlList exclusions)
        {
            // Compresses the exclusions per file. An excluded file becomes its bare url. Excluded
            // sheets become one "Worksheets=A,B" url. Partial exclusions become one url per sheet
            // with "ColumnNumbers=2,5" and/or "RowNumbers=1,3".
            var urlList = new UrlList();

            foreach(Url currentFile in Browser.FilesOfConcern)
            {

                //select those items in the excludedRowsAndColumnsUrlList that has the appropriate url part and where the arguments are worksheets (i.e. is of a worksheet function)
                var worksheetExclusions = from url in exclusions
                                          where url.ToFileSystemPath().Equals(currentFile.ToFileSystemPath()) &&
                                              !string.IsNullOrEmpty(url.GetArgument("Worksheet", string.Empty))
                                          select url;


                // Exactly one matching url without a Worksheet argument is the unchecked file node
                // itself, so the whole file is excluded.
                if (exclusions.Count(url => url.ToFileSystemPath().Equals(currentFile.ToFileSystemPath()) && string.IsNullOrEmpty(url.GetArgument("Worksheet", string.Empty))) == 1)
                {

                    urlList.Add(currentFile); //In this case this is the right thing to do.
                }
                else
                {
                    //Log the worksheets that were completely excluded
                    //This list is used to filter away all excluded fields so that they don't show up later on in BundleMaker
                    List<string> worksheets = new List<string>();
                    // A worksheet url without a Row or Column argument is the unchecked worksheet
                    // node, so that whole sheet is excluded.
                    foreach (Url url in worksheetExclusions.Where(url => string.IsNullOrEmpty(url.GetArgument("Row", string.Empty)) &&
                                                           string.IsNullOrEmpty(url.GetArgument("Column", string.Empty))))
                    {
                        string worksheet = url.GetArgument("Worksheet", string.Empty);
                        worksheets.Add(worksheet);
                    }

                    // && binds tighter than ||, so this reads (same path && Row) || (Column &&
                    // sheet not excluded). Row urls of excluded sheets still pass here and are
                    // dropped at the Worksheet check below.
                    var selectedItems = (from url in worksheetExclusions
                                         where url.ToFileSystemPath().Equals(currentFile.ToFileSystemPath()) &&
                                          !string.IsNullOrEmpty(url.GetArgument("Row", string.Empty)) ||
                                          !string.IsNullOrEmpty(url.GetArgument("Column", string.Empty)) && !worksheets.Contains(url.GetArgument("Worksheet", string.Empty))
                                         select url).ToList();

                    //Construct the url list should we encounter something.
                    //This is where a lot of the magic happens because all the items we will exclude
                    //are constructed here.


                    Dictionary<string, List<string>> rowDict = new Dictionary<string, List<string>>(); //contains all unchecked rows in a worksheet
                    Dictionary<string, List<string>> columnDict = new Dictionary<string, List<string>>(); //contains all unchecked columns in a worksheet

                    List<string> worksheetsInList = new List<string>(); //contains a temporary list of the worksheets involved so that we can remove the worksheets with no other columns or rows

                    foreach (Url url in selectedItems)
                    {
                        string worksheetItem = url.GetArgument("Worksheet", string.Empty);
                        string rowItem = url.GetArgument("RowNumber", string.Empty);
                        string columnItem = url.GetArgument("ColumnNumber", string.Empty);

                        if (!worksheets.Contains(worksheetItem))
                        {
                            if (!string.IsNullOrEmpty(rowItem))
                            {
                                if (!rowDict.ContainsKey(worksheetItem)) //if there is no list, create one
                                    rowDict[worksheetItem] = new List<string>();

                                rowDict[worksheetItem].AddUnique(rowItem);

                                worksheetsInList.AddUnique(worksheetItem);
                            }

                            if (!string.IsNullOrEmpty(columnItem))
                            {
                                if (!columnDict.ContainsKey(worksheetItem)) //if there is no list, create one
                                    columnDict[worksheetItem] = new List<string>();

                                columnDict[worksheetItem].AddUnique(columnItem);
                                worksheetsInList.AddUnique(worksheetItem);
                            }
                        }
                    }

                    if (columnDict.Count > 0 || rowDict.Count > 0)
                    {
                        foreach (string item in worksheetsInList)
                        {
                            // Built from the file system path, so none of the arguments of
                            // currentFile carry over.
                            Url newUrl = new Url(currentFile.ToFileSystemPath());
                            newUrl.SetArgument("Worksheet", item);

                            if (columnDict.ContainsKey(item))
                                newUrl.SetArgument("ColumnNumbers", String.Join(",", columnDict[item]));

                            if (rowDict.ContainsKey(item))
                                newUrl.SetArgument("RowNumbers", String.Join(",", rowDict[item]));

                            urlList.Add(newUrl);
                        }
                    }

                    if (worksheets.Count > 0)
                    {
                        Url newUrl = new Url(currentFile.ToFileSystemPath());
                        newUrl.SetArgument("Worksheets", String.Join(",", worksheets.ToArray()));
                        urlList.Add(newUrl);
                    }
                }
            }            
            
            return urlList;
        }
                
        /// <summary>
        /// This function essentially limits most function arguments to the arguments that are exposed in the Settings in BundleMaker (i.e. the *.cafe file)
        /// </summary>
        /// <param name="exclusions"></param>
        /// <returns></returns>
        protected UrlList SeparateArguments(UrlList exclusions)
        {
            // This is the inverse of AggregateArguments. It expands each saved url back into the
            // per-node urls that SetControl1 unchecks or records.
            UrlList result = new UrlList();

            foreach (Url entry in exclusions)
            {
                string worksheets = entry.GetArgument("Worksheets", string.Empty);
                string worksheetName = entry.GetArgument("Worksheet", string.Empty);

                //go through all urls with the fully described path and add them to the result.
                if (string.IsNullOrEmpty(worksheets) && string.IsNullOrEmpty(worksheetName))
                {
                    foreach(Url item in Browser.GeneratedUrls)
                    {
                        // Matching is case-insensitive here, while AggregateArguments compares
                        // paths with Equals.
                        if (item.ToFileSystemPath().EqualsIgnoreCase(entry.ToFileSystemPath()))
                        {
                            result.Add(item);
                        }
                    }
                }

                //Go through all urls that matches the file + worksheets description and add them to the list as well
                if(!string.IsNullOrEmpty(worksheets))
                {
                    foreach(string workSheet in worksheets.Split(new string[]{ "," }, StringSplitOptions.RemoveEmptyEntries) )
                    {
                        foreach(Url item in Browser.GeneratedUrls)
                        {
                            if(item.ToFileSystemPath().EqualsIgnoreCase(entry.ToFileSystemPath()) && item.GetArgument("Worksheet", string.Empty).Equals(workSheet))
                            {
                                string worksheet = item.GetArgument("Worksheet", string.Empty);

                                XmlDocument doc = new XmlDocument();
                                doc.Load((item.Tag as IUrl).ToFileSystemPath());

                                //Get and store the basic size of the page
                                SetMaxBounds(doc, worksheet);

                                //add _all_ worksheets to the exclusion list. THis has to buil on absolute certainty, so every single url has to be written down.
                                for (int i = 0; i < mMaxCols; i++)
                                { 
                                    Url newUrl = new Url(item.ToFileSystemPath());
                                    newUrl.SetArgument("Worksheet", worksheet);
                                    newUrl.SetArgument("Column", GetExcelColumnID(i + 1));
                                    newUrl.SetArgument("ColumnNumber", i + 1);
                                    result.Add(newUrl);
                                }
                                for (int i = 0; i < mMaxRows; i++)
                                {
                                    Url newUrl = new Url(item.ToFileSystemPath());
                                    newUrl.SetArgument("Worksheet", worksheet);
                                    newUrl.SetArgument("Row", GetExcelRowID(i + 1));
                                    newUrl.SetArgument("RowNumber", i + 1);
                                    result.Add(newUrl);
                                }

                                result.Add(item);
                            }
                        }
                    }
                }

                //Lastly include all cells of interest.
                if(!string.IsNullOrEmpty(worksheetName))
                {                    
                    string worksheet = entry.GetArgument("Worksheet", string.Empty);
                    string rows = entry.GetArgument("RowNumbers", string.Empty);
                    string columns = entry.GetArgument("ColumnNumbers", string.Empty);

                    //If there are any rows to exclude, add them to the select list
                    if(!string.IsNullOrEmpty(rows))
                    {
                        foreach (string row in rows.Split(new string[] { ","}, StringSplitOptions.RemoveEmptyEntries))
                        {
                            foreach(Url url in Browser.GeneratedUrls)
                            {
                                if(url.ToFileSystemPath().EqualsIgnoreCase(entry.ToFileSystemPath()) && url.GetArgument("Worksheet", string.Empty).Equals(worksheet))
                                {
                                    Url newUrl = new Url(url.ToFileSystemPath());
                                    newUrl.SetArgument("Worksheet", worksheet);
                                    newUrl.SetArgument("Row", row);
                                    // A row number that is not numeric makes Int32.Parse throw.
                                    newUrl.SetArgument("RowNumber", Int32.Parse(row));
                                    result.Add(newUrl);
                                }
                            }
                        }
                    }

                    //If there are any columns to exclude, add them to the select list
                    if (!string.IsNullOrEmpty(columns))
                    {
                        foreach (string column in columns.Split(new string[] { "," }, StringSplitOptions.RemoveEmptyEntries))
                        {
                            foreach (Url url in Browser.GeneratedUrls)
                            {
                                if (url.ToFileSystemPath().EqualsIgnoreCase(entry.ToFileSystemPath()) && url.GetArgument("Worksheet", string.Empty).Equals(worksheet))
                                {
                                    Url newUrl = new Url(url.ToFileSystemPath());
                                    newUrl.SetArgument("Worksheet", worksheet);
                                    newUrl.SetArgument("Column", GetExcelColumnID(Int32.Parse(column)));
                                    newUrl.SetArgument("ColumnNumber", Int32.Parse(column));
                                    result.Add(newUrl);
                                }
                            }
                        }
                    }

                }
            }

            // Sorting then reversing gives descending order.
            result.Sort();
            result.Reverse();

            return result;
        }


        /// <summary>
        /// Get the excel column identificator given an index -  simply starts counting in letters starting at "A".
        /// </summary>
        /// <param name="idx"></param>
        /// <returns></returns>
        public string GetExcelColumnID(int idx)
        {

            // The index here is one-based, while GetColumnName takes a zero-based one: 1 gives
            // "A", 27 gives "AA".
            return CustomFileTreeSelectorFileBrowser.GetColumnName(idx - 1);
        }

        /// <summary>
        /// Get the excel row identifier - which is simply a number naming the row.
        /// </summary>
        /// <param name="idx"></param>
        /// <returns></returns>
        public string GetExcelRowID(int idx)
        {
            return idx.ToString();
        }

        /// <summary>
        /// A helper function that checks, given an id, if this is a column or a row.
        /// </summary>
        /// <param name="id"></param>
        /// <returns></returns>
        protected bool IsColumn(string id)
        {
            // An id counts as a column when its first match is a run of capital letters. "AB" is a
            // column, "12" is a row, and an id with no capital letter is a row.
            var rc = new System.Text.RegularExpressions.Regex("((?<row>[0-1]+)|(?<col>[A-Z]+))");
            return rc.Match(id).Groups["col"].Length > 0;
        }

        /// <summary>
        /// Get the url of the selected treeviewnode if it's an arguments URL. Otherwise just get the url of the FileBrowser
        /// </summary>
        /// <param name="id"></param>
        /// <returns></returns>
        protected IUrl GetUrl(string id)
        {
            // Row and column urls are built from the selected worksheet node, so the right sheet
            // must be selected before this is called.
            if (this.Browser.TreeView.SelectedNode is ArgumentFileBrowserNode) //If the node is an argument node, we need to build its pathing
            {
                IUrl nodeUrl = (this.Browser.TreeView.SelectedNode as ArgumentFileBrowserNode).Url;

                Url newUrl = new Url(nodeUrl.ToFileSystemPath()); //Make sure to actually set the full path including the .xls file.
                newUrl.SetArgument("Worksheet", nodeUrl.GetArgument("Worksheet", string.Empty)); //Always get the name of the containing worksheet.

                if (IsColumn(id))
                {
                    newUrl.SetArgument("Column", id);
                    // Uses the same one-based numbering as GetDimension: "C" gives 3.
                    newUrl.SetArgument("ColumnNumber", CustomFileTreeSelectorFileBrowser.GetColumnIndex(id));
                }
                else
                {
                    newUrl.SetArgument("Row", id);
                    newUrl.SetArgument("RowNumber", Int32.Parse(id));
                }

                return newUrl;
            }
            else if (this.Browser.TreeView.SelectedNode is GenericFileBrowserNode) //The node is a generic node, when this function is called from InitCheckboxValue, since the preview webpage is visible when we go into this context.
            {
                return (this.Browser.TreeView.SelectedNode as GenericFileBrowserNode).Url;
            }
            else
                return new Url();
        }

        /// <summary>
        /// This function returns the check val for the checkbox with the 
        /// specified id (in the preview page)
        /// </summary>
        /// <param name="id">id of the checkbox needing a check value</param>
        /// <returns>Whether or not to check the checkbox</returns>
        public bool InitCheckboxValue(string id)
        {
            if (Browser.RootUrl != null)
            {

                TreeNode foundNode = null;

                // The node whose page is shown takes precedence, because the selection may already
                // have moved on while the page loads.
                if (Browser.LookupNode(mWebBrowser.Tag as TELTATRO.CoreKit.Url) != null)
                    foundNode = Browser.LookupNode(mWebBrowser.Tag as TELTATRO.CoreKit.Url);
                else
                    foundNode = this.Browser.SelectedNode;

                if(foundNode != null && foundNode is GenericFileBrowserNode)
                    return (foundNode as GenericFileBrowserNode).Checked && !this.mExcludedRowsAndColumns.Contains(GetUrl(id));
            }
            // With no root, or a node that is not a GenericFileBrowserNode, the checkbox is shown
            // checked.
            return true;
        }

        /// <summary>
        /// This function handles handles user input on the preview page.
        /// 
        /// Essentially this function will manage what happens when the user checks and unchecks checkboxes on the preview page.
        /// </summary>
        /// <param name="id">Id of the entity</param>
        /// <param name="val">Whether or not the entity is checked or unchecked</param>
        public void Checked(string id, bool val)
        {
            IUrl currentUrl = GetUrl(id);

            //Makes sure that all items in excludedRowsAndColumnsUrlList are matched against all accordingly
            if (!val)
                this.mExcludedRowsAndColumns.AddUnique(currentUrl);
            else if (mExcludedRowsAndColumns.Contains(currentUrl))
                mExcludedRowsAndColumns.Remove(currentUrl);
            

            IUrl itemWorksheetUrl = (Browser.TreeView.SelectedNode as GenericFileBrowserNode).Url;
            string worksheet = currentUrl.GetArgument("Worksheet", string.Empty);

            //check if there are any columns and rows checked so that we may safely check the worksheet node automatically
            int colCount = 0;
            int rowCount = 0;
            colCount = mExcludedRowsAndColumns.Where(item => !string.IsNullOrEmpty(item.GetArgument("Column", string.Empty))).Count();
            rowCount = mExcludedRowsAndColumns.Where(item => !string.IsNullOrEmpty(item.GetArgument("Row", string.Empty))).Count();

            colCount = mExcludedRowsAndColumns.Where(item => item.ToFileSystemPath().Equals(itemWorksheetUrl.ToFileSystemPath()) &&
                                                             item.GetArgument("Worksheet", string.Empty).Equals(worksheet) && !string.IsNullOrEmpty(item.GetArgument("Column", string.Empty))).Count();
            rowCount = mExcludedRowsAndColumns.Where(item => item.ToFileSystemPath().Equals(itemWorksheetUrl.ToFileSystemPath()) &&
                                                             item.GetArgument("Worksheet", string.Empty).Equals(worksheet) && !string.IsNullOrEmpty(item.GetArgument("Row", string.Empty))).Count();

            //If everything in a worksheet is unselected, make sure that all columns and rows are unselected as well.
            if (!val)
            {
                // Once every row of the sheet is excluded, all columns are added too, and the
                // reverse. A fully excluded sheet therefore has both sets full, which is the
                // condition checked further down.
                if (rowCount == this.mMaxRows)
                {
                    for (int i = 0; i < mMaxCols; i++)
                        this.mExcludedRowsAndColumns.AddUnique(GetUrl(GetExcelColumnID(i + 1)));
                }
                if (colCount == mMaxCols)
                {
                    for (int i = 0; i < mMaxRows; i++)
                        this.mExcludedRowsAndColumns.AddUnique(GetUrl(GetExcelRowID(i + 1)));
                }
            }
            else
            {
                //This makes sure the correct urls are removed if an excluded state was changed
                if (colCount == mMaxCols && rowCount != this.mMaxRows)
                {
                    for (int i = 0; i < mMaxCols; i++)
                        this.mExcludedRowsAndColumns.Remove(GetUrl(GetExcelColumnID(i + 1)));
                }

                if (rowCount == this.mMaxRows && colCount != mMaxCols)
                {
                    for (int i = 0; i < mMaxRows; i++)
                        this.mExcludedRowsAndColumns.Remove(GetUrl(GetExcelRowID(i + 1)));
                }
            }

            colCount = mExcludedRowsAndColumns.Where(item => item.ToFileSystemPath().Equals(itemWorksheetUrl.ToFileSystemPath()) &&
                                                             item.GetArgument("Worksheet", string.Empty).Equals(worksheet) && !string.IsNullOrEmpty(item.GetArgument("Column", string.Empty))).Count();
            rowCount = mExcludedRowsAndColumns.Where(item => item.ToFileSystemPath().Equals(itemWorksheetUrl.ToFileSystemPath()) &&
                                                             item.GetArgument("Worksheet", string.Empty).Equals(worksheet) && !string.IsNullOrEmpty(item.GetArgument("Row", string.Empty))).Count();


            if (!val && colCount == this.mMaxCols && rowCount == this.mMaxRows && (this.Browser.TreeView.SelectedNode as GenericFileBrowserNode).Checked)
            {
                // The flag is left set. TreeView_AfterCheck clears it at its end for worksheet
                // nodes.
                this.mAutomatedToggle = true;
                (this.Browser.TreeView.SelectedNode as GenericFileBrowserNode).Checked = false;
            }

            if (val && colCount != mMaxCols && rowCount != this.mMaxRows && !(this.Browser.TreeView.SelectedNode as GenericFileBrowserNode).Checked)
            {
                mAutomatedToggle = true;
                (this.Browser.TreeView.SelectedNode as GenericFileBrowserNode).Checked = true;
            }

            // Waits for any background RunOperation started by TreeView_AfterCheck to finish.
            if (mSemaphore.WaitOne())
            {
                RunOperation(Browser);
                mSemaphore.Release();
            }
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing && components != null)
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        private void InitializeComponent()
        {
            this.splitContainer1 = new SplitContainer();
            this.mWebBrowser = new WebBrowser();
            this.tableLayoutPanel1 = new TableLayoutPanel();
            this.label1 = new Label();
            ((ISupportInitialize)(this.splitContainer1)).BeginInit();
            this.splitContainer1.Panel2.SuspendLayout();
            this.splitContainer1.SuspendLayout();
            this.tableLayoutPanel1.SuspendLayout();
            this.SuspendLayout();
            // 
            // splitContainer1
            // 
            this.splitContainer1.Dock = DockStyle.Fill;
            this.splitContainer1.Location = new Point(8, 28);
            this.splitContainer1.Name = "splitContainer1";
            this.splitContainer1.Panel2.Controls.Add(this.mWebBrowser);
            this.splitContainer1.Size = new Size(530, 223);
            this.splitContainer1.SplitterDistance = 175;
            this.splitContainer1.TabIndex = 1;
            // 
            // mWebBrowser
            // 
            this.mWebBrowser.Dock = DockStyle.Fill;
            this.mWebBrowser.Location = new Point(0, 0);
            this.mWebBrowser.MinimumSize = new Size(20, 20);
            this.mWebBrowser.Name = "mWebBrowser";
            this.mWebBrowser.Size = new Size(351, 223);
            this.mWebBrowser.TabIndex = 0;
            // 
            // tableLayoutPanel1
            // 
            this.tableLayoutPanel1.ColumnCount = 1;
            this.tableLayoutPanel1.ColumnStyles.Add(new ColumnStyle(SizeType.Percent, 100F));
            this.tableLayoutPanel1.Controls.Add(this.splitContainer1, 0, 1);
            this.tableLayoutPanel1.Controls.Add(this.label1, 0, 0);
            this.tableLayoutPanel1.Dock = DockStyle.Fill;
            this.tableLayoutPanel1.Location = new Point(0, 0);
            this.tableLayoutPanel1.Name = "tableLayoutPanel1";
            this.tableLayoutPanel1.Padding = new Padding(5);
            this.tableLayoutPanel1.RowCount = 2;
            this.tableLayoutPanel1.RowStyles.Add(new RowStyle(SizeType.Absolute, 20F));
            this.tableLayoutPanel1.RowStyles.Add(new RowStyle(SizeType.Percent, 100F));
            this.tableLayoutPanel1.Size = new Size(546, 259);
            this.tableLayoutPanel1.TabIndex = 1;
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Location = new Point(8, 5);
            this.label1.Name = "label1";
            this.label1.Size = new Size(128, 13);
            this.label1.TabIndex = 2;
            this.label1.Text = "Select the items to import:";
            // 
            // ImportFilterSheetsDialogPage
            // 
            this.ClientSize = new Size(546, 259);
            this.Controls.Add(this.tableLayoutPanel1);
            this.MinimumSize = new Size(562, 298);
            this.Name = "ImportFilterSheetsDialogPage";
            this.Text = "Filters";
            this.splitContainer1.Panel2.ResumeLayout(false);
            ((ISupportInitialize)(this.splitContainer1)).EndInit();
            this.splitContainer1.ResumeLayout(false);
            this.tableLayoutPanel1.ResumeLayout(false);
            this.tableLayoutPanel1.PerformLayout();
            this.ResumeLayout(false);
        }
    }
}
