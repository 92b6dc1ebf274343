using TELTATRO.CatapultMsExcelImportKit;
using TELTATRO.MsExcelKit;

namespace TELTATRO.CatapultMsExcelImportUserInterfaceKit {
  partial class ImportOptionsDialogPage {
    /// <summary>
    /// Required designer variable.
    /// </summary>
    private System.ComponentModel.IContainer components = null;

    public override void InitLocalizedStrings()
    {
        base.InitLocalizedStrings();
        this.Text = LocalizedStrings.Get(16, "Options");
        sync_attribute_AutoSync.Text = LocalizedStrings.Get(15, "Auto-reimport before 'Generate Output'");
        sync_attribute_SaveChartsAs.Text = LocalizedStrings.Get(13, "Import charts as:");
        sync_attribute_ImportHiddenRowsColumns.Text = LocalizedStrings.Get(10, "Import hidden rows/columns");
        sync_attribute_SaveWorkbookToFolder.Text = LocalizedStrings.Get(9, "Organize worksheets into different folders per workbook");
        sync_attribute_CreateMasterTopic.Text = LocalizedStrings.Get(8, "Create a topic with snippets");
        sync_attribute_IncludeWorksheetTitlesAsHeadings.Text = LocalizedStrings.Get(7, "Include tab titles as headings");
        label1.Text = LocalizedStrings.Get(6, "Import Worksheets as:");
        sync_attribute_LimitRows.Text = LocalizedStrings.Get(44, "Split topics or snippets by maximum rows:");
        sync_attribute_ConvertEquations.Text = LocalizedStrings.Get(43, "Import equations based on settings ");
        sync_attribute_PersistFirstRowAsHeader.Text = LocalizedStrings.Get(42, "Use first row as column header");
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
        this.flowLayoutPanel3 = new System.Windows.Forms.FlowLayoutPanel();
        this.label1 = new System.Windows.Forms.Label();
        this.sync_attribute_WorksheetImportType = new System.Windows.Forms.ComboBox();
        this.sync_attribute_IncludeWorksheetTitlesAsHeadings = new System.Windows.Forms.CheckBox();
        this.sync_attribute_CreateMasterTopic = new System.Windows.Forms.CheckBox();
        this.sync_attribute_SaveWorkbookToFolder = new System.Windows.Forms.CheckBox();
        this.sync_attribute_ImportHiddenRowsColumns = new System.Windows.Forms.CheckBox();
        this.sync_attribute_PersistFirstRowAsHeader = new System.Windows.Forms.CheckBox();
        this.flowLayoutPanel2 = new System.Windows.Forms.FlowLayoutPanel();
        this.flowLayoutPanel5 = new System.Windows.Forms.FlowLayoutPanel();
        this.panel1 = new System.Windows.Forms.Panel();
        this.sync_attribute_ConvertEquations = new System.Windows.Forms.CheckBox();
        this.sync_attribute_SaveChartsAs = new System.Windows.Forms.CheckBox();
        this.sync_attribute_SaveChartsAsType = new System.Windows.Forms.ComboBox();
        this.sync_attribute_LimitRows = new System.Windows.Forms.CheckBox();
        this.sync_attribute_LimitRowsCount = new System.Windows.Forms.NumericUpDown();
        this.sync_attribute_AutoSync = new System.Windows.Forms.CheckBox();
        this.flowLayoutPanel3.SuspendLayout();
        this.panel1.SuspendLayout();
        ((System.ComponentModel.ISupportInitialize)(this.sync_attribute_LimitRowsCount)).BeginInit();
        this.SuspendLayout();
        // 
        // flowLayoutPanel3
        // 
        this.flowLayoutPanel3.AutoSize = true;
        this.flowLayoutPanel3.Controls.Add(this.label1);
        this.flowLayoutPanel3.Controls.Add(this.sync_attribute_WorksheetImportType);
        this.flowLayoutPanel3.Controls.Add(this.sync_attribute_IncludeWorksheetTitlesAsHeadings);
        this.flowLayoutPanel3.Controls.Add(this.sync_attribute_CreateMasterTopic);
        this.flowLayoutPanel3.Controls.Add(this.sync_attribute_SaveWorkbookToFolder);
        this.flowLayoutPanel3.Controls.Add(this.sync_attribute_ImportHiddenRowsColumns);
        this.flowLayoutPanel3.Controls.Add(this.sync_attribute_PersistFirstRowAsHeader);
        this.flowLayoutPanel3.Controls.Add(this.flowLayoutPanel2);
        this.flowLayoutPanel3.Controls.Add(this.flowLayoutPanel5);
        this.flowLayoutPanel3.Controls.Add(this.panel1);
        this.flowLayoutPanel3.Controls.Add(this.sync_attribute_SaveChartsAs);
        this.flowLayoutPanel3.Controls.Add(this.sync_attribute_SaveChartsAsType);
        this.flowLayoutPanel3.Controls.Add(this.sync_attribute_LimitRows);
        this.flowLayoutPanel3.Controls.Add(this.sync_attribute_LimitRowsCount);
        this.flowLayoutPanel3.Controls.Add(this.sync_attribute_AutoSync);
        this.flowLayoutPanel3.Dock = System.Windows.Forms.DockStyle.Fill;
        this.flowLayoutPanel3.FlowDirection = System.Windows.Forms.FlowDirection.TopDown;
        this.flowLayoutPanel3.Location = new System.Drawing.Point(5, 5);
        this.flowLayoutPanel3.Name = "flowLayoutPanel3";
        this.flowLayoutPanel3.Padding = new System.Windows.Forms.Padding(10);
        this.flowLayoutPanel3.Size = new System.Drawing.Size(629, 445);
        this.flowLayoutPanel3.TabIndex = 0;
        // 
        // label1
        // 
        this.label1.AutoSize = true;
        this.label1.Location = new System.Drawing.Point(13, 10);
        this.label1.Name = "label1";
        this.label1.Padding = new System.Windows.Forms.Padding(0, 3, 3, 3);
        this.label1.Size = new System.Drawing.Size(116, 19);
        this.label1.TabIndex = 0;
        this.label1.Text = "Import Worksheets as:";
        // 
        // sync_attribute_WorksheetImportType
        // 
        this.sync_attribute_WorksheetImportType.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
        this.sync_attribute_WorksheetImportType.FormattingEnabled = true;
        this.sync_attribute_WorksheetImportType.Location = new System.Drawing.Point(16, 32);
        this.sync_attribute_WorksheetImportType.Margin = new System.Windows.Forms.Padding(6, 3, 3, 3);
        this.sync_attribute_WorksheetImportType.Name = "sync_attribute_WorksheetImportType";
        this.sync_attribute_WorksheetImportType.Size = new System.Drawing.Size(166, 21);
        this.sync_attribute_WorksheetImportType.TabIndex = 1;
        // 
        // sync_attribute_IncludeWorksheetTitlesAsHeadings
        // 
        this.sync_attribute_IncludeWorksheetTitlesAsHeadings.AutoSize = true;
        this.sync_attribute_IncludeWorksheetTitlesAsHeadings.Location = new System.Drawing.Point(13, 59);
        this.sync_attribute_IncludeWorksheetTitlesAsHeadings.Name = "sync_attribute_IncludeWorksheetTitlesAsHeadings";
        this.sync_attribute_IncludeWorksheetTitlesAsHeadings.Padding = new System.Windows.Forms.Padding(22, 0, 0, 0);
        this.sync_attribute_IncludeWorksheetTitlesAsHeadings.Size = new System.Drawing.Size(185, 17);
        this.sync_attribute_IncludeWorksheetTitlesAsHeadings.TabIndex = 2;
        this.sync_attribute_IncludeWorksheetTitlesAsHeadings.Text = "Include tab titles as headings";
        this.sync_attribute_IncludeWorksheetTitlesAsHeadings.UseVisualStyleBackColor = true;
        // 
        // sync_attribute_CreateMasterTopic
        // 
        this.sync_attribute_CreateMasterTopic.AutoSize = true;
        this.sync_attribute_CreateMasterTopic.Location = new System.Drawing.Point(13, 82);
        this.sync_attribute_CreateMasterTopic.Name = "sync_attribute_CreateMasterTopic";
        this.sync_attribute_CreateMasterTopic.Padding = new System.Windows.Forms.Padding(22, 0, 0, 0);
        this.sync_attribute_CreateMasterTopic.Size = new System.Drawing.Size(178, 17);
        this.sync_attribute_CreateMasterTopic.TabIndex = 3;
        this.sync_attribute_CreateMasterTopic.Text = "Create a topic with snippets";
        this.sync_attribute_CreateMasterTopic.UseVisualStyleBackColor = true;
        // 
        // sync_attribute_SaveWorkbookToFolder
        // 
        this.sync_attribute_SaveWorkbookToFolder.AutoSize = true;
        this.sync_attribute_SaveWorkbookToFolder.Location = new System.Drawing.Point(16, 105);
        this.sync_attribute_SaveWorkbookToFolder.Margin = new System.Windows.Forms.Padding(6, 3, 3, 3);
        this.sync_attribute_SaveWorkbookToFolder.Name = "sync_attribute_SaveWorkbookToFolder";
        this.sync_attribute_SaveWorkbookToFolder.Size = new System.Drawing.Size(288, 17);
        this.sync_attribute_SaveWorkbookToFolder.TabIndex = 4;
        this.sync_attribute_SaveWorkbookToFolder.Text = "Organize worksheets into different folders per workbook";
        this.sync_attribute_SaveWorkbookToFolder.UseVisualStyleBackColor = true;
        // 
        // sync_attribute_ImportHiddenRowsColumns
        // 
        this.sync_attribute_ImportHiddenRowsColumns.AutoSize = true;
        this.sync_attribute_ImportHiddenRowsColumns.Location = new System.Drawing.Point(16, 128);
        this.sync_attribute_ImportHiddenRowsColumns.Margin = new System.Windows.Forms.Padding(6, 3, 3, 3);
        this.sync_attribute_ImportHiddenRowsColumns.Name = "sync_attribute_ImportHiddenRowsColumns";
        this.sync_attribute_ImportHiddenRowsColumns.Size = new System.Drawing.Size(159, 17);
        this.sync_attribute_ImportHiddenRowsColumns.TabIndex = 5;
        this.sync_attribute_ImportHiddenRowsColumns.Text = "Import hidden rows/columns";
        this.sync_attribute_ImportHiddenRowsColumns.UseVisualStyleBackColor = true;
        // 
        // sync_attribute_PersistFirstRowAsHeader
        // 
        this.sync_attribute_PersistFirstRowAsHeader.AutoSize = true;
        this.sync_attribute_PersistFirstRowAsHeader.Dock = System.Windows.Forms.DockStyle.Fill;
        this.sync_attribute_PersistFirstRowAsHeader.Location = new System.Drawing.Point(16, 151);
        this.sync_attribute_PersistFirstRowAsHeader.Margin = new System.Windows.Forms.Padding(6, 3, 3, 3);
        this.sync_attribute_PersistFirstRowAsHeader.Name = "sync_attribute_PersistFirstRowAsHeader";
        this.sync_attribute_PersistFirstRowAsHeader.Size = new System.Drawing.Size(293, 17);
        this.sync_attribute_PersistFirstRowAsHeader.TabIndex = 6;
        this.sync_attribute_PersistFirstRowAsHeader.Text = "Use first row as column header";
        this.sync_attribute_PersistFirstRowAsHeader.UseVisualStyleBackColor = true;
        // 
        // flowLayoutPanel2
        // 
        this.flowLayoutPanel2.AutoSize = true;
        this.flowLayoutPanel2.Dock = System.Windows.Forms.DockStyle.Fill;
        this.flowLayoutPanel2.Location = new System.Drawing.Point(10, 171);
        this.flowLayoutPanel2.Margin = new System.Windows.Forms.Padding(0);
        this.flowLayoutPanel2.Name = "flowLayoutPanel2";
        this.flowLayoutPanel2.Size = new System.Drawing.Size(302, 0);
        this.flowLayoutPanel2.TabIndex = 7;
        // 
        // flowLayoutPanel5
        // 
        this.flowLayoutPanel5.AutoSize = true;
        this.flowLayoutPanel5.Dock = System.Windows.Forms.DockStyle.Fill;
        this.flowLayoutPanel5.Location = new System.Drawing.Point(10, 171);
        this.flowLayoutPanel5.Margin = new System.Windows.Forms.Padding(0);
        this.flowLayoutPanel5.Name = "flowLayoutPanel5";
        this.flowLayoutPanel5.Size = new System.Drawing.Size(302, 0);
        this.flowLayoutPanel5.TabIndex = 4;
        // 
        // panel1
        // 
        this.panel1.AutoSize = true;
        this.panel1.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
        this.panel1.Controls.Add(this.sync_attribute_ConvertEquations);
        this.panel1.Location = new System.Drawing.Point(10, 171);
        this.panel1.Margin = new System.Windows.Forms.Padding(0);
        this.panel1.Name = "panel1";
        this.panel1.Size = new System.Drawing.Size(199, 22);
        this.panel1.TabIndex = 8;
        // 
        // sync_attribute_ConvertEquations
        // 
        this.sync_attribute_ConvertEquations.AutoSize = true;
        this.sync_attribute_ConvertEquations.Location = new System.Drawing.Point(6, 5);
        this.sync_attribute_ConvertEquations.Margin = new System.Windows.Forms.Padding(0);
        this.sync_attribute_ConvertEquations.Name = "sync_attribute_ConvertEquations";
        this.sync_attribute_ConvertEquations.Size = new System.Drawing.Size(193, 17);
        this.sync_attribute_ConvertEquations.TabIndex = 0;
        this.sync_attribute_ConvertEquations.Text = "Import equations based on settings ";
        this.sync_attribute_ConvertEquations.UseVisualStyleBackColor = true;
        // 
        // sync_attribute_SaveChartsAs
        // 
        this.sync_attribute_SaveChartsAs.Location = new System.Drawing.Point(16, 196);
        this.sync_attribute_SaveChartsAs.Margin = new System.Windows.Forms.Padding(6, 3, 3, 3);
        this.sync_attribute_SaveChartsAs.Name = "sync_attribute_SaveChartsAs";
        this.sync_attribute_SaveChartsAs.Size = new System.Drawing.Size(293, 24);
        this.sync_attribute_SaveChartsAs.TabIndex = 9;
        this.sync_attribute_SaveChartsAs.Text = "Import charts as:";
        this.sync_attribute_SaveChartsAs.UseVisualStyleBackColor = true;
        // 
        // sync_attribute_SaveChartsAsType
        // 
        this.sync_attribute_SaveChartsAsType.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
        this.sync_attribute_SaveChartsAsType.FormattingEnabled = true;
        this.sync_attribute_SaveChartsAsType.Location = new System.Drawing.Point(32, 226);
        this.sync_attribute_SaveChartsAsType.Margin = new System.Windows.Forms.Padding(22, 3, 3, 3);
        this.sync_attribute_SaveChartsAsType.Name = "sync_attribute_SaveChartsAsType";
        this.sync_attribute_SaveChartsAsType.Size = new System.Drawing.Size(120, 21);
        this.sync_attribute_SaveChartsAsType.TabIndex = 10;
        // 
        // sync_attribute_LimitRows
        // 
        this.sync_attribute_LimitRows.Location = new System.Drawing.Point(16, 253);
        this.sync_attribute_LimitRows.Margin = new System.Windows.Forms.Padding(6, 3, 3, 3);
        this.sync_attribute_LimitRows.Name = "sync_attribute_LimitRows";
        this.sync_attribute_LimitRows.Size = new System.Drawing.Size(293, 24);
        this.sync_attribute_LimitRows.TabIndex = 11;
        this.sync_attribute_LimitRows.Text = "Split topics or snippets by maximum rows:";
        this.sync_attribute_LimitRows.UseVisualStyleBackColor = true;
        // 
        // sync_attribute_LimitRowsCount
        // 
        this.sync_attribute_LimitRowsCount.Location = new System.Drawing.Point(32, 283);
        this.sync_attribute_LimitRowsCount.Margin = new System.Windows.Forms.Padding(22, 3, 3, 3);
        this.sync_attribute_LimitRowsCount.Minimum = new decimal(new int[] {
            1,
            0,
            0,
            0});
        this.sync_attribute_LimitRowsCount.Name = "sync_attribute_LimitRowsCount";
        this.sync_attribute_LimitRowsCount.Size = new System.Drawing.Size(120, 20);
        this.sync_attribute_LimitRowsCount.TabIndex = 12;
        this.sync_attribute_LimitRowsCount.Value = new decimal(new int[] {
            1,
            0,
            0,
            0});
        // 
        // sync_attribute_AutoSync
        // 
        this.sync_attribute_AutoSync.AutoSize = true;
        this.sync_attribute_AutoSync.Location = new System.Drawing.Point(16, 311);
        this.sync_attribute_AutoSync.Margin = new System.Windows.Forms.Padding(6, 5, 5, 5);
        this.sync_attribute_AutoSync.Name = "sync_attribute_AutoSync";
        this.sync_attribute_AutoSync.Size = new System.Drawing.Size(207, 17);
        this.sync_attribute_AutoSync.TabIndex = 13;
        this.sync_attribute_AutoSync.Text = "Auto-reimport before \'Generate Output\'";
        // 
        // ImportOptionsDialogPage
        // 
        this.ClientSize = new System.Drawing.Size(639, 455);
        this.Controls.Add(this.flowLayoutPanel3);
        this.MinimumSize = new System.Drawing.Size(655, 494);
        this.Name = "ImportOptionsDialogPage";
        this.Padding = new System.Windows.Forms.Padding(5);
        this.Text = "Options";
        this.flowLayoutPanel3.ResumeLayout(false);
        this.flowLayoutPanel3.PerformLayout();
        this.panel1.ResumeLayout(false);
        this.panel1.PerformLayout();
        ((System.ComponentModel.ISupportInitialize)(this.sync_attribute_LimitRowsCount)).EndInit();
        this.ResumeLayout(false);
        this.PerformLayout();

    }

    #endregion

    private System.Windows.Forms.FlowLayoutPanel flowLayoutPanel3;
    private System.Windows.Forms.Label label1;
    private System.Windows.Forms.CheckBox sync_attribute_SaveWorkbookToFolder;
    private System.Windows.Forms.CheckBox sync_attribute_ImportHiddenRowsColumns;
    private System.Windows.Forms.CheckBox sync_attribute_PersistFirstRowAsHeader;
    private System.Windows.Forms.FlowLayoutPanel flowLayoutPanel2;
    private System.Windows.Forms.FlowLayoutPanel flowLayoutPanel5;
    private System.Windows.Forms.CheckBox sync_attribute_LimitRows;
    private System.Windows.Forms.NumericUpDown sync_attribute_LimitRowsCount;
    private System.Windows.Forms.CheckBox sync_attribute_SaveChartsAs;
    private System.Windows.Forms.ComboBox sync_attribute_SaveChartsAsType;
    private System.Windows.Forms.CheckBox sync_attribute_ConvertEquations;
    private System.Windows.Forms.CheckBox sync_attribute_AutoSync;
    private System.Windows.Forms.ComboBox sync_attribute_WorksheetImportType;
    private System.Windows.Forms.CheckBox sync_attribute_IncludeWorksheetTitlesAsHeadings;
    private System.Windows.Forms.CheckBox sync_attribute_CreateMasterTopic;
    private System.Windows.Forms.Panel panel1;
  }
}
