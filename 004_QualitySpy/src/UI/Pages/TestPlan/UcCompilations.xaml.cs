/*
 * Code-behind for the plan compilations tab: a CompilationsVM for the project becomes the
 * DataContext, the buttons act on its SelectedItem, and tree selection is copied into that
 * property. Context menu items act on the Compilations.TestSuiteVM taken from the sender. A title
 * clicked again while already selected, with the press held over 100 ms, opens in-place renaming.
 */
using System.Windows;
using System.Windows.Controls;
using System.Windows.Input;
using static QualitySpy.Concerns;
using PurpleBox.Common.ViewModels;
using QualitySpy.Models;
using PurpleBox.Common;
using QualitySpy.UI.Pages.TestPlan.Compilations;

namespace QualitySpy.UI.Pages.TestPlan
{
  /// <summary>
  /// Interaction logic for UcCompilations.xaml
  /// </summary>
  [Function(Functions.TestPlans_PlanCompilations)]
  public partial class UcCompilations : UserControl
  {
    private TestProject testProject;
    /// <summary>
    /// Recorded at a title's mouse down and compared at mouse up to tell a rename click from a
    /// selecting click.
    /// </summary>
    private int lastMouseDownTimestamp;
    private object lastSelectedOnMouseDown;

    public UcTestPlanMain testPlanMain{ get; set; }

    public UcCompilations(TestProject testProject, UcTestPlanMain testPlanMain)
    {
      // Assigned before InitializeComponent; each handler below casts DataContext to
      // CompilationsVM.
      this.DataContext = new CompilationsVM(testProject);

      InitializeComponent();
      this.testProject = testProject;
      this.testPlanMain = testPlanMain;
    }

    private void btnAdd_Click(object sender, RoutedEventArgs e)
    {
      ((CompilationsVM) this.DataContext).AddCompilation();
    }

    private void btnDelete_Click(object sender, RoutedEventArgs e)
    {
      var vm = (CompilationsVM) this.DataContext;
      if (vm.SelectedItem != null) vm.SelectedItem.Delete();
    }

    private void btnMoveUp_Click(object sender, RoutedEventArgs e)
    {
      var vm = (CompilationsVM) this.DataContext;
      if (vm.SelectedItem != null) vm.SelectedItem.MoveUp();
    }

    private void btnMoveDown_Click(object sender, RoutedEventArgs e)
    {
      var vm = (CompilationsVM) this.DataContext;
      if (vm.SelectedItem != null) vm.SelectedItem.MoveDown();
    }

    /// <summary>
    /// Compilations.TestSuiteVM is qualified because this namespace has its own TestSuiteVM; the
    /// sender's DataContext is taken as the suite to act on.
    /// </summary>
    private void miSetWholeSubTreeUsed_Click(object sender, RoutedEventArgs e)
    {
      ((sender as FrameworkElement).DataContext as Compilations.TestSuiteVM).SetWholeSubTreeUsed();
    }

    private void miSetInherited_Click(object sender, RoutedEventArgs e)
    {
      ((sender as FrameworkElement).DataContext as Compilations.TestSuiteVM).SetInherited();
    }

    private void tbEditTitle_KeyDown(object sender, KeyEventArgs e)
    {
      // Only Return ends the rename; other keys are ignored here.
      if (e.Key == Key.Return) ((sender as FrameworkElement).DataContext as TestPlanCompilationVM).EndInPlaceEditing();
    }

    private void tvTestPlanCompilations_SelectedItemChanged(object sender, RoutedPropertyChangedEventArgs<object> e)
    {
      var vm = (CompilationsVM) this.DataContext;
      // Tree items that are not compilations leave SelectedItem null.
      vm.SelectedItem = tvTestPlanCompilations.SelectedItem as TestPlanCompilationVM;
    }

    /// <summary>
    /// A click that reaches the tree unhandled commits a rename that is still open; the rename box
    /// handles its own clicks, so they keep editing.
    /// </summary>
    private void tvTestPlanCompilations_MouseDown(object sender, MouseButtonEventArgs e)
    {
      var vm = (CompilationsVM) this.DataContext;
      if (vm.SelectedItem != null && vm.SelectedItem.InPlaceEditingActive) vm.SelectedItem.CompleteInPlaceEditing();
    }

    private void tbTitle_MouseDown(object sender, MouseButtonEventArgs e) {
      lastMouseDownTimestamp = e.Timestamp;
      lastSelectedOnMouseDown = tvTestPlanCompilations.SelectedItem;
    }
    private void tbTitle_MouseUp(object sender, MouseButtonEventArgs e) {
      // Timestamp is in milliseconds, so delta is how long the button was held. Example: a first
      // click selects the item, so lastSelectedOnMouseDown differs and nothing happens; a second
      // 150 ms press on it starts editing, while a 50 ms press does not.
      int delta = e.Timestamp - lastMouseDownTimestamp;
      if (delta > 100 && 
          sender is FrameworkElement && (sender as FrameworkElement).DataContext is TestPlanCompilationVM && 
          lastSelectedOnMouseDown == (sender as FrameworkElement).DataContext) {
        var selected = (sender as FrameworkElement).DataContext as TestPlanCompilationVM;
        selected.InPlaceEditingActive = true;
        selected.IsInPlaceEditingSelected = true;
      }
    }
  }
}
