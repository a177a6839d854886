namespace QualitySpy.UI.Pages.TestRuns {
  using System.Windows.Controls;

  [Concerns.Function("10f86478-d4b5-4562-bfc0-e0fe68acc3c1")]
  public partial class UcTestRunHeaderEditor : UserControl {
    public UcTestRunHeaderEditor() {
      InitializeComponent();
    }

    public void FocusName() {
      tbName.Focus();
      tbName.SelectAll();
    }
  }
}
