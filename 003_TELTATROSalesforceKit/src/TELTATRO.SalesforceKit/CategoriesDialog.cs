/*
 * Lets the user pick categories from a set of category groups and round-trips the picks as a
 * comma-separated string. The caller sets Groups, and may set Selections, before showing the
 * dialog. The Selections setter marks Category objects as Selected. Choosing a group rebuilds the
 * tree from that group's hierarchy, with check boxes mirroring each Selected flag. Checking a node
 * writes back to its Category and cascades to its descendants. Reading Selections walks the
 * Category objects, not the tree.
 */
using TELTATRO.AppKit;
using SalesforceFileTransporter;
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;

namespace TELTATRO.SalesforceKit
{
    public class CategoriesDialog : TELTATRO.AppKit.Dialog
    {
        private IContainer components;
        private SplitContainer splitContainer1;
        private Label label1;
        private ListBox mGroupList;
        private Label label2;
        private TreeView mCategoryTree;
        private Button mOkButton;
        private Button mCancelButton;

        #region Properties
        public List<CategoryGroup> Groups { get; set; }

        public string Selections
        {
            get 
            {
                List<Category> selectedCategories = new List<Category>();
                // Declared as null first so the lambda can call itself. A selected category is
                // returned alone without visiting its children, so only the topmost selected node
                // of each branch is reported: if a parent and its child are both selected, only
                // the parent appears.
                Func<Category, List<Category>> topSelectedNodes = null;
                topSelectedNodes = cat =>
                {
                    List<Category> topNodes = new List<Category>();
                    if (cat.Selected)
                    {
                        topNodes.Add(cat);
                    }
                    else
                    {
                        foreach (Category child in cat.Categories)
                        {
                            topNodes.AddRange(topSelectedNodes(child));
                        }
                    }
                    return topNodes;
                };
                foreach (CategoryGroup group in Groups)
                {
                    selectedCategories.AddRange(topSelectedNodes(group.Category));
                }

                // Each entry joins the root's FullName and the category's FullName with a colon,
                // and entries are joined by commas; with nothing selected the result is an empty
                // string.
                return string.Join(",", selectedCategories.Select(item => string.Join(":", item.Root.FullName, item.FullName)).ToArray());
            }
            set 
            {
                // Selection is only added, never cleared. Each entry finds its group by FullName
                // and its category through the group's indexer, then marks that category and every
                // descendant Selected.
                string[] selectedItems = value.Split(new string[] { "," }, StringSplitOptions.RemoveEmptyEntries);
                Action<Category> recursiveSelect = null;
                recursiveSelect = ct =>
                {
                    ct.Selected = true;
                    foreach (Category cat in ct.Categories)
                    {
                        recursiveSelect(cat);
                    }
                };
                foreach (var item in selectedItems)
                {
                    string[] groupAndCategory = item.Split(new string[] { ":" }, StringSplitOptions.RemoveEmptyEntries);
                    var group = Groups.Where(c => groupAndCategory[0] == c.FullName).FirstOrDefault();
                    // An unknown group, a missing part after the colon, or an indexer failure
                    // makes this entry select nothing, while the other entries still apply.
                    try
                    {
                        recursiveSelect(group[groupAndCategory[1]]);
                    }
                    catch (Exception)
                    {
                        //select nothing
                    }
                }
            }
        }
        #endregion
        public override void InitLocalizedStrings()
        {
            base.InitLocalizedStrings();
            this.Text = S.Get(21, "Select Categories");
            mCancelButton.Text = SharedStrings.DialogCancel;
            mOkButton.Text = SharedStrings.DialogOK;
            this.label2.Text = S.Get(19, "Categories:");
            this.label1.Text = S.Get(18, "Groups:");
        }

        #region Constructor
        public CategoriesDialog()
        {
            InitializeComponent();
            // Unchecking a child is refused while its parent is checked, so a checked subtree can
            // only be cleared from its top.
            mCategoryTree.BeforeCheck += (object o, TreeViewCancelEventArgs e) =>
            {
                if (e.Node.Parent != null)
                {
                    //a checked node stays checked while its parent is checked.
                    e.Cancel = e.Node.Checked && e.Node.Parent.Checked;
                }
            };
            // Programmatic checks from RecursiveCheck also land here, so every descendant's
            // Category flag is updated. BeforeCheck never blocks the cascade: checking only turns
            // on unchecked children, and unchecking runs after the parent is already cleared.
            mCategoryTree.AfterCheck += (object o, TreeViewEventArgs e) =>
                {
                    (e.Node.Tag as Category).Selected = e.Node.Checked;
                    //check all the Child nodes
                    RecursiveCheck(e.Node.Nodes, e.Node.Checked);
                };
        }
        #endregion

        protected void RecursiveCheck(TreeNodeCollection tnc, bool check)
        {
            foreach (TreeNode node in tnc)
            {
                node.Checked = check;
                RecursiveCheck(node.Nodes, check);
            }
        }
        protected override void OnDialogVisible(EventArgs e)
        {
            base.OnDialogVisible(e);
            // Groups is bound only when the dialog becomes visible, so it must be set before then.
            mGroupList.DataSource = Groups;
            mGroupList.DisplayMember = "Name";
        }
        private void mGroupList_SelectedValueChanged(object sender, EventArgs e)
        {
            // With no ValueMember, SelectedValue is the CategoryGroup itself. The tree is rebuilt
            // from Category state each time, so checks made under one group are kept when
            // switching back to it.
            if (mGroupList.SelectedValue != null)
            {
                mCategoryTree.Enabled = true;
                mCategoryTree.CheckBoxes = true;
                mCategoryTree.Nodes.Clear();
                mCategoryTree.Nodes.Add((mGroupList.SelectedValue as CategoryGroup).Category.ToTreeNode());
                mCategoryTree.ExpandAll();
            }
            else
            {
                // With no group selected, the tree shows a disabled placeholder without check
                // boxes.
                mCategoryTree.Enabled = false;
                mCategoryTree.Nodes.Clear();
                mCategoryTree.CheckBoxes = false;
                mCategoryTree.Nodes.Add(new TreeNode(S.Get(17, "(Select Group)")));
            }
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        private void InitializeComponent()
        {
            TreeNode treeNode1 = new TreeNode("(Select Group)");
            this.splitContainer1 = new SplitContainer();
            this.label1 = new Label();
            this.mGroupList = new ListBox();
            this.label2 = new Label();
            this.mCategoryTree = new TreeView();
            this.mOkButton = new Button();
            this.mCancelButton = new Button();
            ((ISupportInitialize)(this.splitContainer1)).BeginInit();
            this.splitContainer1.Panel1.SuspendLayout();
            this.splitContainer1.Panel2.SuspendLayout();
            this.splitContainer1.SuspendLayout();
            this.SuspendLayout();
            // 
            // splitContainer1
            // 
            this.splitContainer1.Anchor = AnchorStyles.Top | AnchorStyles.Bottom | AnchorStyles.Left | AnchorStyles.Right;
            this.splitContainer1.Location = new Point(22, 12);
            this.splitContainer1.Name = "splitContainer1";
            this.splitContainer1.Panel1.Controls.Add(this.label1);
            this.splitContainer1.Panel1.Controls.Add(this.mGroupList);
            this.splitContainer1.Panel2.Controls.Add(this.label2);
            this.splitContainer1.Panel2.Controls.Add(this.mCategoryTree);
            this.splitContainer1.Size = new Size(1020, 510);
            this.splitContainer1.SplitterDistance = 340;
            this.splitContainer1.TabIndex = 0;
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Location = new Point(3, 12);
            this.label1.Name = "label1";
            this.label1.Size = new Size(88, 25);
            this.label1.TabIndex = 1;
            this.label1.Text = "Groups:";
            // 
            // mGroupList
            // 
            this.mGroupList.Anchor = AnchorStyles.Top | AnchorStyles.Bottom | AnchorStyles.Left | AnchorStyles.Right;
            this.mGroupList.FormattingEnabled = true;
            this.mGroupList.ItemHeight = 25;
            this.mGroupList.Location = new Point(3, 40);
            this.mGroupList.Name = "mGroupList";
            this.mGroupList.Size = new Size(327, 454);
            this.mGroupList.TabIndex = 0;
            this.mGroupList.SelectedValueChanged += new EventHandler(this.mGroupList_SelectedValueChanged);
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.Location = new Point(4, 12);
            this.label2.Name = "label2";
            this.label2.Size = new Size(122, 25);
            this.label2.TabIndex = 1;
            this.label2.Text = "Categories:";
            // 
            // mCategoryTree
            // 
            this.mCategoryTree.Anchor = AnchorStyles.Top | AnchorStyles.Bottom | AnchorStyles.Left | AnchorStyles.Right;
            this.mCategoryTree.Location = new Point(9, 40);
            this.mCategoryTree.Name = "mCategoryTree";
            treeNode1.Name = "Node0";
            treeNode1.Text = "(Select Group)";
            this.mCategoryTree.Nodes.AddRange(new TreeNode[] { treeNode1 });
            this.mCategoryTree.Size = new Size(664, 454);
            this.mCategoryTree.TabIndex = 0;
            // 
            // mOkButton
            // 
            this.mOkButton.Anchor = AnchorStyles.Bottom | AnchorStyles.Right;
            this.mOkButton.Location = new Point(741, 528);
            this.mOkButton.Name = "mOkButton";
            this.mOkButton.Size = new Size(146, 42);
            this.mOkButton.TabIndex = 1;
            this.mOkButton.Text = "OK";
            this.mOkButton.UseVisualStyleBackColor = true;
            // 
            // mCancelButton
            // 
            this.mCancelButton.Anchor = AnchorStyles.Bottom | AnchorStyles.Right;
            this.mCancelButton.DialogResult = DialogResult.Cancel;
            this.mCancelButton.Location = new Point(896, 528);
            this.mCancelButton.Name = "mCancelButton";
            this.mCancelButton.Size = new Size(146, 42);
            this.mCancelButton.TabIndex = 2;
            this.mCancelButton.Text = "Cancel";
            this.mCancelButton.UseVisualStyleBackColor = true;
            // 
            // CategoriesDialog
            // 
            this.AcceptButton = this.mOkButton;
            this.ApplyButton = this.mOkButton;
            this.AutoScaleDimensions = new SizeF(12F, 25F);
            this.AutoScaleMode = AutoScaleMode.Font;
            this.CancelButton = this.mCancelButton;
            this.ClientSize = new Size(1054, 582);
            this.Controls.Add(this.mCancelButton);
            this.Controls.Add(this.mOkButton);
            this.Controls.Add(this.splitContainer1);
            this.MinimumSize = new Size(1080, 653);
            this.Name = "CategoriesDialog";
            this.Text = "Select Categories";
            this.splitContainer1.Panel1.ResumeLayout(false);
            this.splitContainer1.Panel1.PerformLayout();
            this.splitContainer1.Panel2.ResumeLayout(false);
            this.splitContainer1.Panel2.PerformLayout();
            ((ISupportInitialize)(this.splitContainer1)).EndInit();
            this.splitContainer1.ResumeLayout(false);
            this.ResumeLayout(false);
        }
    }
    /// <summary>
    /// This is an extension method that let especific objest operate like it has a method.
    /// </summary>
    public static class CategoryGroupModelExtension
    {
        /// <summary>
        /// Convert a Category to TreeNode
        /// </summary>
        /// <param name="cat">a Category</param>
        /// <returns>equivalent Category TreeNode.</returns>
        public static TreeNode ToTreeNode(this Category cat)
        {
            // Tag holds the Category so AfterCheck can write the check state back. Checked starts
            // from Selected, and children are converted recursively.
            TreeNode tn = new TreeNode()
            {
                Text = cat.Name,
                Name = cat.FullName,
                Tag = cat,
                Checked = cat.Selected
            };
            foreach (Category subCat in cat.Categories)
            {
                tn.Nodes.Add(subCat.ToTreeNode());
            }
            return tn;
        }
    }
}
