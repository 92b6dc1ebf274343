using System;
using System.Xml;
using System.Windows.Forms;
using System.Collections.Generic;
using TELTATRO.CoreKit;
using TELTATRO.CommonInterfacesKit;
using TELTATRO.FileBrowserKit;
using TELTATRO.MsExcelKit;
using TELTATRO.XmlKit;

namespace TELTATRO.CatapultMsExcelImportUserInterfaceKit
{
    /// <summary>
    /// Adds filter capabilities to a source file tree
    /// </summary>
    public class CustomFileTreeSelectorFileBrowser : FileTreeSelectorFileBrowser
    {
        /// <summary>
        /// Enumeration of row and column types
        /// </summary>
        protected enum SheetDimension
        {
            /// <summary>Column represents the column enum</summary>
            Column,
            /// <summary>Row represents the row enum</summary>
            Row
        }

        /// <summary>List of generated URL's based on the import file.</summary>
        public UrlList GeneratedUrls { get; set; } = new UrlList();

        /// <summary>
        /// The files that are loaded as root elements of the tree.
        /// </summary>
        public UrlList FilesOfConcern { get; set; }

        /// <summary>
        /// This allows the dialog caller to set whether or not hidden worksheet data columns/worksheets are shown or not
        /// </summary>
        public bool ShowHidden { get; set; }

        /// <summary>
        /// Creates the file browser folder node1.
        /// </summary>
        /// <param name="parent">The parent.</param>
        /// <param name="el">The element.</param>
        /// <returns></returns>
        protected override FileBrowserNode CreateFileBrowserFolderNode1(FileBrowserNode parent, IUrl el)
        {
            // Folder nodes start checked. GetUnselectedFiles reports only unchecked nodes, so a
            // folder counts as included until the user unchecks it.
            FileBrowserNode result = base.CreateFileBrowserFolderNode1(parent, el);

            result.Checked = true;

            return result;
        }

        /// <summary>
        /// Creates the file browser node, adding a child node for every worksheet of a workbook.
        /// </summary>
        /// <param name="parent">The parent.</param>
        /// <param name="el">The element.</param>
        /// <returns></returns>
        protected override FileBrowserNode CreateFileBrowserNode1(FileBrowserNode parent, IUrl el)
        {
            // Only workbooks and csv files get worksheet children. Every other file falls through
            // to the base node at the end.
            if (el.HasExtensionIn("xls;xlsx;csv"))
            {
                GenericFileBrowserNode result = new GenericFileBrowserNode();

                // The xml export of the workbook travels in the url's Tag, which
                // UpdateFilesOfConcern fills. Without a Tag, a fresh temporary path is used, and
                // no file exists there yet.
                Url xmlUrl = el.Tag as Url;
                if (xmlUrl == null)
                {
                    xmlUrl = Url.GenerateTemporary("xml");
                }

                // reuse an xml export that sits beside the workbook
                if (!xmlUrl.DoesFileExist())
                {
                    // This is the workbook path with an xml extension, e.g. "Book1.xlsx" becomes
                    // "Book1.xml". It is copied only when the Tag target does not exist, so an
                    // existing export is never overwritten.
                    Url siblingXml = new Url(el);
                    siblingXml.Extension = "xml";
                    if (FileSystem.Shared.DoesFileExist(siblingXml))
                    {
                        FileSystem.Shared.CopyFile(siblingXml, xmlUrl);
                    }
                }

                List<FileBrowserNode> worksheetNodes = new List<FileBrowserNode>();

                // With no Excel wrapper loaded, the workbook node is returned with no worksheet
                // children.
                IMsExcelWrapper excelWrapper = ComponentLoader.TryLoadMsExcelWrapper(
                    Registry.Shared.GetBool("Office/DontUseExcel", false));
                if (excelWrapper != null)
                {
                    foreach (string worksheetName in (excelWrapper as MsExcelInteropWrapper).GetWorksheetNames(el))
                    {
                        Url worksheetUrl = new Url(el);
                        worksheetUrl.SetArgument("Worksheet", worksheetName);

                        // Each worksheet node carries the xml export in Tag. The dialog loads that
                        // document when the node is selected, and SeparateArguments loads it when
                        // it expands saved filters.
                        ArgumentFileBrowserNode node = new ArgumentFileBrowserNode
                        {
                            Arguments = new[] { "Worksheet" },
                            FileBrowser = this,
                            Url = worksheetUrl,
                            Tag = xmlUrl
                        };

                        // SeparateArguments scans GeneratedUrls to turn saved filter strings back
                        // into per-node urls, so every worksheet url must be recorded here.
                        this.GeneratedUrls.Add(worksheetUrl);

                        worksheetNodes.Add(node);
                    }
                }

                // The children end up in the reverse of the order GetWorksheetNames returns.
                worksheetNodes.Reverse();
                result.Nodes.AddRange(worksheetNodes.ToArray());

                return result;
            }

            return base.CreateFileBrowserNode1(parent, el);
        }

        /// <summary>
        /// Converts the index of the column to the excel representation.
        /// </summary>
        /// <param name="col">The column.</param>
        /// <returns></returns>
        public static string GetColumnName(int col)
        {
            // Maps a zero-based index to letters: 0 gives "A", 25 gives "Z", 26 gives "AA" (div 1,
            // mod 0), 701 gives "ZZ" (div 26, mod 25). At most two letters are produced, so the
            // input range is 0 to 701.
            int alphabetCount = 26;

            int div = col / alphabetCount;
            int mod = col % alphabetCount;

            // When div is 0 this yields character 64, but the result at the return only uses it
            // when div is not 0.
            char depth = Convert.ToChar(65 + (div - 1));
            char charString = Convert.ToChar(65 + mod);

            return (div != 0) ? depth.ToString() + charString.ToString() : charString.ToString();
        }

        /// <summary>
        /// Gets the index of the column.
        /// </summary>
        /// <param name="name">The name.</param>
        /// <returns></returns>
        public static int GetColumnIndex(string name)
        {
            // This is the one-based inverse of GetColumnName: "A" gives 1, "Z" gives 26, "AA"
            // gives 26 * 1 + 1 = 27. So GetColumnIndex(GetColumnName(n)) is n + 1. Only capital
            // letters map correctly, and an empty name gives 0.
            int alphabetCount = 26;

            int columnIndex = 0;

            foreach (char c in name)
            {
                columnIndex = columnIndex * alphabetCount + (((int)c) - 64);
            }

            return columnIndex;
        }

        /// <summary>
        /// Gets a list of file browser nodes representing a column filter
        /// </summary>
        /// <param name="d">The dimension to test</param>
        /// <param name="master">The master url list</param>
        /// <param name="wsName">Name of the ws.</param>
        /// <param name="table">The xml element containing the expanded data.</param>
        /// <returns></returns>
        protected ArgumentFileBrowserNode[] GetDimension(SheetDimension d, IUrl master, string wsName, XmlNode table)
        {
            // store the list of nodes we are generating
            List<ArgumentFileBrowserNode> rstValues = new List<ArgumentFileBrowserNode>();

            // The attribute becomes "ss:ExpandedColumnCount" or "ss:ExpandedRowCount", taken from
            // the enum name. If it is missing or not a number, the result is an empty array.
            string dimensionCountKey = string.Format("ss:Expanded{0}Count", d);
            string expandedCountValue = XmlNodeWrapper.GetAttribute(table, dimensionCountKey)?.Value;

            if (!string.IsNullOrEmpty(expandedCountValue))
            {
                int dimensionCount = 0;
                if (int.TryParse(expandedCountValue, out dimensionCount))
                {
                    // Both helpers size their arrays from the same Expanded count attribute, so
                    // index "dimension" refers to the same column or row in all three.
                    string[] headersAndHiddenStatus = GetHeadersAndHiddenStatus(d, table);
                    bool[] hiddenStatus = GetHiddenStatus(d, table);
                    // 8-29-2014 - IMS: 117070 - When hidden columns/rows are included in this selection,
                    // the node names were all misaligned. We fixed this by reversing the dimension counting.
                    // Previously the file names were misaligned as well.
                    for (int dimension = dimensionCount - 1; dimension >= 0; dimension--)
                    {
                        // we are supposed to show the dimension
                        if (ShowHidden || !hiddenStatus[dimension])
                        {
                            Url dimensionUrl = new Url(master);
                            dimensionUrl.SetArgument("Worksheet", wsName);
                            // Columns are labelled with letters and rows with one-based numbers.
                            // The Number argument is always one-based: dimension 2 of a column
                            // gives Column "C" and ColumnNumber 3.
                            dimensionUrl.SetArgument(Convert.ToString(d), ((d == SheetDimension.Column) ? GetColumnName(dimension) : (dimension + 1).ToString()));
                            dimensionUrl.SetArgument(string.Format("{0}Number", d), (dimension + 1));

                            // 12/17/16: Add header argument if any header text is available
                            if (!string.IsNullOrEmpty(headersAndHiddenStatus[dimension]))
                            {
                                dimensionUrl.SetArgument("Header", headersAndHiddenStatus[dimension]);
                            }

                            // Unlike worksheet nodes, these nodes get no Tag.
                            ArgumentFileBrowserNode node = new ArgumentFileBrowserNode
                            {
                                Arguments = new [] { Convert.ToString(d), "Header" },
                                FileBrowser = this,
                                Url = dimensionUrl
                            };

                            // AddUnique keeps GeneratedUrls free of repeats when the same sheet is
                            // expanded again.
                            this.GeneratedUrls.AddUnique(dimensionUrl);

                            // add to list
                            rstValues.Add(node);
                        }
                    }
                }
            }

            return rstValues.ToArray();
        }

        /// <summary>
        /// Gets the headers and hidden status.
        /// </summary>
        /// <param name="d">The d.</param>
        /// <param name="table">The table.</param>
        /// <returns></returns>
        protected string[] GetHeadersAndHiddenStatus(SheetDimension d, XmlNode table)
        {
            // Stays null when the table has no Expanded count attribute.
            string[] headers = null;


            string dimensionCountKey = string.Format("ss:Expanded{0}Count", d);
            string expandedCountValue = XmlNodeWrapper.GetAttribute(table, dimensionCountKey)?.Value;
            if (!string.IsNullOrEmpty(expandedCountValue))
            {
                headers = new string[int.Parse(expandedCountValue)];

                // i is the one-based position of the next header slot.
                int i = 1;
                if (d == SheetDimension.Column)
                {
                    // Column headers come only from the cells of the first Row.
                    XmlNode row = XmlNodeWrapper.LookupChild(table, "Row");

                    if (row != null)
                    {
                        var cells = XmlNodeWrapper.LookupChildren(row, "Cell");
                        if (cells != null)
                        {
                            foreach (XmlNode cell in cells)
                            {
                                // In SpreadsheetML, ss:Index on a cell means the cells before it
                                // were omitted. The gap is filled with empty headers. For example,
                                // with i = 2 and ss:Index "5", headers[1..3] become empty and this
                                // cell goes into headers[4].
                                var xIndex = XmlNodeWrapper.GetAttribute(cell, "ss:Index")?.Value;
                                if (!string.IsNullOrEmpty(xIndex))
                                {
                                    var indexValue = i;
                                    if (int.TryParse(xIndex, out indexValue))
                                    {
                                        int hiddenCount = (indexValue - i);
                                        for (int q = 0; q < hiddenCount; q++)
                                        {
                                            headers[i++ - 1] = string.Empty;
                                        }
                                    }
                                }
                                // A cell without Data leaves a null header, which GetDimension
                                // treats like an empty one.
                                headers[i++ - 1] = XmlNodeWrapper.LookupChild(cell, "Data")?.InnerText;
                            }
                        }
                    }
                }
                else
                {
                    // A row's header is the Data text of its first cell. A row whose first cell
                    // has ss:Index, so it does not start in the first column, gets an empty
                    // header.
                    foreach (XmlNode row in XmlNodeWrapper.LookupChildren(table, "Row"))
                    {
                        XmlNode cell = XmlNodeWrapper.LookupChild(row, "Cell");
                        var indexStr = XmlNodeWrapper.GetAttribute(cell, "ss:Index")?.Value;

                        if (cell != null && string.IsNullOrEmpty(indexStr))
                        {
                            headers[i++ - 1] = XmlNodeWrapper.LookupChild(cell, "Data")?.InnerText;
                        }
                        else
                        {
                            headers[i++ - 1] = string.Empty;
                        }
                    }
                }
            }
            return headers;
        }

        /// <summary>
        /// Gets a bool array that represents the hidden state associated with a selected dimension.
        /// </summary>
        /// <param name="d">The d.</param>
        /// <param name="table">The table.</param>
        /// <returns></returns>
        protected bool[] GetHiddenStatus(SheetDimension d, XmlNode table)
        {
            // int.Parse throws when the Expanded count attribute is absent, so callers check for
            // it first, as GetDimension does.
            bool[] status = new bool[int.Parse(XmlNodeWrapper.GetAttribute(table, string.Format("ss:Expanded{0}Count", d))?.Value)];

            // Reads the "Column" or "Row" child elements, named after the enum value.
            var columns = XmlNodeWrapper.LookupChildren(table, d.ToString());

            int c = 0;
            foreach (XmlNode column in columns)
            {
                var xIndex = XmlNodeWrapper.GetAttribute(column, "ss:Index")?.Value;
                // ss:Index is one-based. Without it, the element follows directly after the
                // previous one.
                var index = string.IsNullOrEmpty(xIndex) ? c + 1 : int.Parse(xIndex);
                // This only moves c forward to index - 1. For example, c = 1 with ss:Index "4"
                // leaves c = 3, and status[3] is set.
                if (index - 1 > c)
                {
                    int indexCount = index - 1 - c;
                    for (int q = 0; q < indexCount; q++)
                    {
                        c++;
                    }
                }

                // Any non-empty ss:Hidden value marks the element hidden.
                status[c] = !string.IsNullOrEmpty(XmlNodeWrapper.GetAttribute(column, "ss:Hidden")?.Value);
                c++;
            }

            return status;
        }

        /// <summary>
        /// Loads the root elements.
        /// </summary>
        protected override void LoadRootElements()
        {
            // clear down old file data...
            TreeView.BeginUpdate();

            BeginUpdate();
            try
            {
                TreeView.Nodes.Clear();

                foreach (Url imp in FilesOfConcern)
                {
                    // Without a file system, each file only gets the no-root placeholder.
                    if (mRfs == null)
                    {
                        LoadNoRootIndicator();
                    }
                    else
                    {
                        FileBrowserNode node = LoadRootElement(imp);

                        // The first root loaded becomes the selection.
                        if (TreeView.SelectedNode == null)
                        {
                            TreeView.SelectedNode = node;
                        }

                        if (AutoExpandRoot)
                        {
                            node.Expand();
                        }
                    }
                }
            }
            finally
            {
                // The update scopes are closed in the reverse order of opening, even when loading
                // throws.
                EndUpdate();
                TreeView.EndUpdate();
            }
        }


        /// <summary>
        /// Returns a list of URLs that represent files that are currently inactive in the file browser tree.
        /// </summary>
        /// <returns></returns>
        public UrlList GetUnselectedFiles()
        {
            UrlList inactiveList = new UrlList();

            // This covers every unchecked node: files, worksheets, and row or column nodes alike.
            foreach (FileBrowserNode node in TreeView.GetAllNodes())
            {
                if (!node.Checked)
                {
                    inactiveList.Add(node.Url.ToUrl());
                }
            }

            return inactiveList;
        }

        /// <summary>
        /// 10-30-2014: Conducts a basic recursive match between URLs on the tree. We found that the
        /// base implementation of this method causes the file browser dialog to hang or crash. The base recursive
        /// comparison is causing too many comparisons to match a URL history if available, and it
        /// was causing hangs in 2010.
        /// </summary>
        /// <param name="src">The source.</param>
        /// <param name="currentRoot">The current root.</param>
        /// <returns></returns>
        protected FileBrowserNode BasicRecursiveMatch(IUrl src, FileBrowserNode currentRoot)
        {
            // Walks only the nodes already in the tree, depth first, and returns the first node
            // whose url equals src, or null.
            FileBrowserNode match = null;
            if (currentRoot.Url.Equals(src))
            {
                match = currentRoot;
            }
            else
            {
                foreach (FileBrowserNode node in currentRoot.Nodes)
                {
                    match = BasicRecursiveMatch(src, node);
                    if (match != null)
                        break;
                }
            }

            return match;
        }

        /// <summary>
        /// Lookup node.
        /// </summary>
        /// <param name="src">The src.</param>
        /// <param name="loadIfNecc">if set to <c>true</c> [load if necc].</param>
        /// <returns></returns>
        public override FileBrowserNode LookupNode(IUrl src, bool loadIfNecc)
        {
            // The tree walk is used only when the base lookup finds nothing.
            FileBrowserNode match = base.LookupNode(src, loadIfNecc);

            if (match == null)
            {
                foreach (FileBrowserNode node in RootNodes)
                {
                    match = BasicRecursiveMatch(src, node);
                    if (match != null)
                        break;
                }
            }

            return match;
        }
    }
}
