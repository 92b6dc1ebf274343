using System;
using System.Windows.Forms;
using System.ComponentModel;
using TELTATRO.AppKit;
using TELTATRO.CatapultMsExcelImportKit;
using TELTATRO.MsExcelKit;
using TELTATRO.CatapultImportUserInterfaceKit;

namespace TELTATRO.CatapultMsExcelImportUserInterfaceKit {
  /// <summary>
  /// This dialog page represents the Options page in the Microsoft Excel Import Wizard.
  /// </summary>
  public partial class ImportOptionsDialogPage : Dialog {

    public ImportOptionsDialogPage() {
      InitializeComponent();
      // These values are the strings stored in the property bag. WriteImportDocument falls back to
      // "topic", so keep the two in step.
      this.AddList(sync_attribute_WorksheetImportType, "topic", LocalizedStrings.Get(4, "Topics"));
      this.AddList(sync_attribute_WorksheetImportType, "snippet", LocalizedStrings.Get(5, "Snippets"));
      this.SetDefaultValue(sync_attribute_WorksheetImportType, "topic");
      // The value stored is the enum member name, such as "Png". WriteImportDocument uses "Png" as
      // its fallback, so renaming an enum member changes the saved setting.
      this.AddList(sync_attribute_SaveChartsAsType, MsExcelInteropWrapper.ShapeStorageTypes.Bmp.ToString(), LocalizedStrings.Get(36, "Bitmaps (*.bmp)"));
      this.AddList(sync_attribute_SaveChartsAsType, MsExcelInteropWrapper.ShapeStorageTypes.Png.ToString(), LocalizedStrings.Get(37, "Portable Network Graphics (*.png)"));
      this.AddList(sync_attribute_SaveChartsAsType, MsExcelInteropWrapper.ShapeStorageTypes.Jpeg.ToString(), LocalizedStrings.Get(38, "JPEG image format (*.jpg)"));
      this.AddList(sync_attribute_SaveChartsAsType, MsExcelInteropWrapper.ShapeStorageTypes.Gif.ToString(), LocalizedStrings.Get(39, "Graphic Interchange Format (*.gif)"));
      this.SetDefaultValue(sync_attribute_SaveChartsAsType, MsExcelInteropWrapper.ShapeStorageTypes.Png.ToString());
      this.SetDefaultValue(sync_attribute_SaveChartsAs, true);      
      // A minimum of 1 stops the user from entering a row limit of zero.
      sync_attribute_LimitRowsCount.Minimum = 1;
      sync_attribute_LimitRowsCount.Maximum = Decimal.MaxValue;

      QuickHelpFlatButton qb = CreateQuickHelpButton(sync_attribute_ConvertEquations, AnchorStyles.Right, this);
      qb.HelpText = LocalizedStrings.Get(40, "Equations will be imported into Flare as MathML or as images. This depends on whether you have Excel installed, as well as additional settings inside Excel. For more details, click the following Help icon.");
      qb.HelpSystemCSHID = "Importing_Equations_from_Excel";
    }

    protected override void OnDialogActivated(EventArgs e) {
      base.OnDialogActivated(e);
      if (WizardDialog != null) {
        WizardDialog.ParentWizard.WizardSubheading = LocalizedStrings.Get(41, "Select MS Excel options...");
        // The key must equal the one the wizard registers for the styles page: "Styles" + "MS
        // Excel".
        WizardDialog.ParentWizard.SetNextPage(String.Format("Styles{0}", "MS Excel"));
      }
    }

    protected override void OnValidateInput(System.ComponentModel.CancelEventArgs e) {
      base.OnValidateInput(e);
    }
  }
}
