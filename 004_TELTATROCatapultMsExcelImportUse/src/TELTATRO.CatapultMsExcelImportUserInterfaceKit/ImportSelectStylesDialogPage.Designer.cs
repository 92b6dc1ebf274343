using System.Windows.Forms;
using TELTATRO.CatapultImportUserInterfaceKit;
using TELTATRO.AppKit;
using TELTATRO.CoreKit;
using TELTATRO.CssKit;
using TELTATRO.CatapultMsExcelImportKit;

namespace TELTATRO.CatapultMsExcelImportUserInterfaceKit {
  partial class ImportSelectStylesDialogPage {
    /// <summary>
    /// Required designer variable.
    /// </summary>
    private System.ComponentModel.IContainer components = null;

    public override void InitLocalizedStrings()
    {
        base.InitLocalizedStrings();
        this.Text = LocalizedStrings.Get(20, "Styles");
        mDontPreserve.Text = LocalizedStrings.Get(19, "Don't Preserve MS Excel Styles");
        mPreserve.Text = LocalizedStrings.Get(18, "Preserve MS Excel Styles");
        mStylesheetSelectionLbl.Text = LocalizedStrings.Get(17, "Select a table stylesheet to associate with the tables, or leave blank for none");
    }

    /// <summary>
    /// Clean up any resources being used.
    /// </summary>
    /// <param name="disposing">true if managed resources should be disposed; otherwise, false.</param>
    protected override void Dispose(bool disposing)
    {
      if (disposing && (components != null)) {
        components.Dispose();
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
      this.mStylesheetSelectionLbl = new System.Windows.Forms.Label();
      this.mStylesheetSelectorBtn = new System.Windows.Forms.Button();
      this.mPreserve = new System.Windows.Forms.RadioButton();
      this.mDontPreserve = new System.Windows.Forms.RadioButton();
      this.flowLayoutPanel1 = new System.Windows.Forms.FlowLayoutPanel();
      this.flowLayoutPanel2 = new System.Windows.Forms.FlowLayoutPanel();
      this.sync_attribute_Stylesheet = new System.Windows.Forms.ComboBox();
      this.sync_attribute_PreserveSourceStyles = new System.Windows.Forms.Panel();
      this.flowLayoutPanel1.SuspendLayout();
      this.flowLayoutPanel2.SuspendLayout();
      this.sync_attribute_PreserveSourceStyles.SuspendLayout();
      this.SuspendLayout();
      // 
      // mStylesheetSelectionLbl
      // 
      this.mStylesheetSelectionLbl.AutoSize = true;
      this.mStylesheetSelectionLbl.Location = new System.Drawing.Point(32, 68);
      this.mStylesheetSelectionLbl.Margin = new System.Windows.Forms.Padding(22, 0, 3, 0);
      this.mStylesheetSelectionLbl.Name = "mStylesheetSelectionLbl";
      this.mStylesheetSelectionLbl.Size = new System.Drawing.Size(368, 13);
      this.mStylesheetSelectionLbl.TabIndex = 1;
      this.mStylesheetSelectionLbl.Text = "Select a table stylesheet to associate with the tables, or leave blank for none";
      // 
      // mStylesheetSelectorBtn
      // 
      this.mStylesheetSelectorBtn.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
      this.mStylesheetSelectorBtn.Location = new System.Drawing.Point(497, 3);
      this.mStylesheetSelectorBtn.Name = "mStylesheetSelectorBtn";
      this.mStylesheetSelectorBtn.Size = new System.Drawing.Size(27, 19);
      this.mStylesheetSelectorBtn.TabIndex = 1;
      this.mStylesheetSelectorBtn.Text = "...";
      this.mStylesheetSelectorBtn.UseVisualStyleBackColor = true;
      // 
      // mPreserve
      // 
      this.mPreserve.AutoSize = true;
      this.mPreserve.Location = new System.Drawing.Point(3, 3);
      this.mPreserve.Name = "mPreserve";
      this.mPreserve.Size = new System.Drawing.Size(146, 17);
      this.mPreserve.TabIndex = 0;
      this.mPreserve.TabStop = true;
      this.mPreserve.Tag = "True";
      this.mPreserve.Text = "Preserve MS Excel Styles";
      this.mPreserve.UseVisualStyleBackColor = true;
      // 
      // mDontPreserve
      // 
      this.mDontPreserve.AutoSize = true;
      this.mDontPreserve.Location = new System.Drawing.Point(3, 26);
      this.mDontPreserve.Name = "mDontPreserve";
      this.mDontPreserve.Size = new System.Drawing.Size(174, 17);
      this.mDontPreserve.TabIndex = 1;
      this.mDontPreserve.TabStop = true;
      this.mDontPreserve.Tag = "False";
      this.mDontPreserve.Text = "Don\'t Preserve MS Excel Styles";
      this.mDontPreserve.UseVisualStyleBackColor = true;
      // 
      // flowLayoutPanel1
      // 
      this.flowLayoutPanel1.Controls.Add(this.sync_attribute_PreserveSourceStyles);
      this.flowLayoutPanel1.Controls.Add(this.mStylesheetSelectionLbl);
      this.flowLayoutPanel1.Controls.Add(this.flowLayoutPanel2);
      this.flowLayoutPanel1.Dock = System.Windows.Forms.DockStyle.Fill;
      this.flowLayoutPanel1.FlowDirection = System.Windows.Forms.FlowDirection.TopDown;
      this.flowLayoutPanel1.Location = new System.Drawing.Point(0, 0);
      this.flowLayoutPanel1.MinimumSize = new System.Drawing.Size(820, 294);
      this.flowLayoutPanel1.Name = "flowLayoutPanel1";
      this.flowLayoutPanel1.Padding = new System.Windows.Forms.Padding(10);
      this.flowLayoutPanel1.Size = new System.Drawing.Size(820, 294);
      this.flowLayoutPanel1.TabIndex = 0;
      // 
      // flowLayoutPanel2
      // 
      this.flowLayoutPanel2.Controls.Add(this.sync_attribute_Stylesheet);
      this.flowLayoutPanel2.Controls.Add(this.mStylesheetSelectorBtn);
      this.flowLayoutPanel2.Location = new System.Drawing.Point(32, 84);
      this.flowLayoutPanel2.Margin = new System.Windows.Forms.Padding(22, 3, 3, 3);
      this.flowLayoutPanel2.Name = "flowLayoutPanel2";
      this.flowLayoutPanel2.Size = new System.Drawing.Size(567, 38);
      this.flowLayoutPanel2.TabIndex = 2;
      // 
      // sync_attribute_Stylesheet
      // 
      this.sync_attribute_Stylesheet.FormattingEnabled = true;
      this.sync_attribute_Stylesheet.Location = new System.Drawing.Point(3, 3);
      this.sync_attribute_Stylesheet.Name = "sync_attribute_Stylesheet";
      this.sync_attribute_Stylesheet.Size = new System.Drawing.Size(488, 21);
      this.sync_attribute_Stylesheet.TabIndex = 0;
      // 
      // sync_attribute_PreserveSourceStyles
      // 
      this.sync_attribute_PreserveSourceStyles.Controls.Add(this.mDontPreserve);
      this.sync_attribute_PreserveSourceStyles.Controls.Add(this.mPreserve);
      this.sync_attribute_PreserveSourceStyles.Location = new System.Drawing.Point(13, 13);
      this.sync_attribute_PreserveSourceStyles.Name = "sync_attribute_PreserveSourceStyles";
      this.sync_attribute_PreserveSourceStyles.Size = new System.Drawing.Size(295, 52);
      this.sync_attribute_PreserveSourceStyles.TabIndex = 0;
      // 
      // ImportSelectStylesDialogPage
      // 
      this.ClientSize = new System.Drawing.Size(820, 294);
      this.Controls.Add(this.flowLayoutPanel1);
      this.MinimumSize = new System.Drawing.Size(620, 315);
      this.Name = "ImportSelectStylesDialogPage";
      this.Text = "Styles";
      this.flowLayoutPanel1.ResumeLayout(false);
      this.flowLayoutPanel1.PerformLayout();
      this.flowLayoutPanel2.ResumeLayout(false);
      this.sync_attribute_PreserveSourceStyles.ResumeLayout(false);
      this.sync_attribute_PreserveSourceStyles.PerformLayout();
      this.ResumeLayout(false);

    }

    #endregion

    private System.Windows.Forms.Label mStylesheetSelectionLbl;
    private System.Windows.Forms.Button mStylesheetSelectorBtn;
    private System.Windows.Forms.RadioButton mPreserve;
    private System.Windows.Forms.RadioButton mDontPreserve;
    private System.Windows.Forms.FlowLayoutPanel flowLayoutPanel1;
    private System.Windows.Forms.FlowLayoutPanel flowLayoutPanel2;
    private System.Windows.Forms.ComboBox sync_attribute_Stylesheet;
    private System.Windows.Forms.Panel sync_attribute_PreserveSourceStyles;
  }
}
