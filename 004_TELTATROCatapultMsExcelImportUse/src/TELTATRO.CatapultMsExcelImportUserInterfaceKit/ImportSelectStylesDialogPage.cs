/*
 * Drives the wizard page where the user either keeps the workbook's own styles or picks one table
 * stylesheet. Activation points the wizard at the MS Excel filters page, the browse button fills
 * the stylesheet box, and validation checks the chosen file before the wizard moves on. The
 * stylesheet box and browse button are enabled only while "Don't Preserve" is checked.
 */
using System;
using System.Windows.Forms;
using System.ComponentModel;
using TELTATRO.CatapultImportUserInterfaceKit;
using TELTATRO.AppKit;
using TELTATRO.CoreKit;
using TELTATRO.CssKit;
using TELTATRO.CatapultMsExcelImportKit;

namespace TELTATRO.CatapultMsExcelImportUserInterfaceKit {
  /// <summary>
  /// This dialog page represents the Select Styles page in the Microsoft Excel Import Wizard.
  /// It is shown when the user specifies that the input file import's styles. It allows
  /// the user to selective styles that are either preserved, or to apply a single table stylesheet
  /// to the resulting tables.
  /// </summary>
  public partial class ImportSelectStylesDialogPage : Dialog {

    public ImportSelectStylesDialogPage() {
      InitializeComponent();
      SetControlProperty(sync_attribute_Stylesheet, "saveitems", true); 

      string help;
      help = LocalizedStrings.Get(45, "If you have Excel installed, all styles (factory and custom) and local formatting are retained in Flare. If you do not have Excel installed, only custom styles and local formatting are preserved; factory styles are not retained. Also, if you are using more than one table style in a worksheet, only one of them will be retained in Flare.");
      // Puts the quick-help button to the right of the Preserve option.
      QuickHelpFlatButton qb = CreateQuickHelpButton(mPreserve, AnchorStyles.Right, null);
      qb.HelpText = help;

    }

    protected override void OnDialogActivated(EventArgs e) {
      base.OnDialogActivated(e);
      if (WizardDialog != null) {
        WizardDialog.ParentWizard.WizardSubheading = LocalizedStrings.Get(46, "Stylesheet...");
        // The page name is the two strings joined, giving "FiltersMS Excel".
        WizardDialog.ParentWizard.SetNextPage(String.Format("Filters{0}", "MS Excel"));
        WizardDialog.FinishAction = "Import";
      }
    }

    /// <summary>
    /// Returning true for the browse button keeps the base handler from also processing the click.
    /// </summary>
    protected override bool OnControlClicked(Control cButton)
    {      
      if (cButton == mStylesheetSelectorBtn) {
        OpenFileDialog d = new OpenFileDialog();
        using (d) {
          // The same key is used to restore and then store the dialog state, so the dialog reopens
          // with its earlier settings.
          RestoreFileDialog(d, "ImportMsExcelWizardCss");
          d.Filter = "";
          d.Filter += "Table Stylesheets (*.css)|*.css";
          d.Multiselect = false;
          DialogResult dr = d.ShowDialog();
          StoreFileDialog(d, "ImportMsExcelWizardCss");
          if (dr == DialogResult.OK) {
            SetControl(sync_attribute_Stylesheet, d.FileName);
            RunOperation(sync_attribute_Stylesheet);
            OnUpdateUI(null);
          }
        }
        return true;
      }
      return base.OnControlClicked(cButton);
    }

    protected override void OnValidateInput(System.ComponentModel.CancelEventArgs e) {
      if (WizardDialog != null) {
        // Going back runs only base validation; while the wizard is closing, no validation runs at
        // all.
        if (WizardDialog.IsGoingBack) {
          base.OnValidateInput(e);
          return;
        } else if (WizardDialog.InClosing)
          return;
      }

      string ss = GetControlString(sync_attribute_Stylesheet);
      // An empty box skips the existence check, since a blank entry means no stylesheet.
      if (sync_attribute_Stylesheet.Text != String.Empty) {
        if (!ValidateExistingFile(sync_attribute_Stylesheet, "Stylesheet")) {
          e.Cancel = true;
          return;
        }
      }

      // The table-style test applies only when styles are not preserved and a path was given.
      if (!mPreserve.Checked && !String.IsNullOrEmpty(ss) && !CssStylesheet.IsTableStyle(new Url(ss))) {
        UA.ReportException("Selected stylesheet is not a valid table style."); 
        e.Cancel = true;
        return;
      }
      base.OnValidateInput(e);
    }

    protected override void OnUpdateUI(Control c)
    {
      base.OnUpdateUI(c);      
      // If neither option is checked, the stylesheet box and browse button stay disabled.
      sync_attribute_Stylesheet.Enabled = mStylesheetSelectorBtn.Enabled = mDontPreserve.Checked;
      mStylesheetSelectorBtn.Height = sync_attribute_Stylesheet.Height;
    }
  }
}
