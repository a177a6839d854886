/*
 * WPF user control whose FocusName readies the tbName box for typing.
 */
namespace QualitySpy.UI.Pages.TestRuns {
  using System.Windows.Controls;

  [Concerns.Function(Concerns.Functions.TestRuns)]
  public partial class UcTestRunHeaderEditor : UserControl {
    public UcTestRunHeaderEditor() {
      InitializeComponent();
    }

    public void FocusName() {
      tbName.Focus();
      // Selecting everything lets typing replace the current name outright.
      tbName.SelectAll();
    }
  }
}
