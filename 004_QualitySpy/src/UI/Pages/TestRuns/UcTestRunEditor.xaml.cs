/*
 * Code-behind for the test run editor control. It binds the run view model and builds the
 * execution tree, then opens on the header sub-page. Sub-page buttons set SelectedSubPage names,
 * and tree selection drives SelectedSuite. Clicks on a result circle advance the execution state.
 * The menu items export to Freemind or Mantis and record feature usage with the tracker.
 */
using System.Windows;
using System.Windows.Controls;
using System.Windows.Input;
using QualitySpy.Models.Extensions;
using QualitySpy.UI.Pages.TestRuns.BugtrackerIntegration.Mantis;

namespace QualitySpy.UI.Pages.TestRuns
{
	/// <summary>
	/// Interaction logic for UcTestRunEditor.xaml
	/// </summary>
	[Concerns.Function(Concerns.Functions.TestRuns)]
	public partial class UcPlanRunner : UserControl
	{
		private TestRunDetailVM runVM;
		public UcPlanRunner(TestRunDetailVM runVM, bool isNewTestRun)
		{
			this.runVM = runVM;
			this.DataContext = this.runVM;
			// The tree is built before InitializeComponent, so the first binding pass already
			// finds a populated RootTestSuites.
			this.runVM.CreateTestplanExecutionTree();
			
			this.InitializeComponent();

			// The handler ignores its arguments, so calling it with nulls just selects the header
			// page. IsChecked is set separately so the button shows as selected.
			this.btnHeaderEditor_Click(null, null);
			this.btnHeaderEditor.IsChecked = true;
			// The protocol editor exists only after InitializeComponent, so it is initialised
			// last.
			this.protocolEditor.Init(runVM.Entity.Protocol);
		}

		private void btnHeaderEditor_Click(object sender, RoutedEventArgs e)
		{
			this.runVM.SelectedSubPage = "HeaderEditor";
		}

		private void btnTestPlan_Click(object sender, RoutedEventArgs e)
		{
			this.runVM.SelectedSubPage = "TestPlan";
		}

		private void btnTestProtocol_Click(object sender, RoutedEventArgs e)
		{
			this.runVM.SelectedSubPage = "TestProtocol";
		}

		private void mi_ExportToFreemind_Click(object sender, RoutedEventArgs e)
		{
			UsageTracker.Instance.Feature("Editor.Page.TestRuns.FreeMind.Export");
			var dialog = new Microsoft.Win32.SaveFileDialog()
			             	{
			             		Filter = TrContent.FreemindFiles + "|*.mm",
			             	};
			// ShowDialog returns a nullable bool, so a cancel and a null result both skip the
			// export.
			if (dialog.ShowDialog() == true)
			{
				this.runVM.Entity.ExportTestCaseExecutionsAsFreemind(dialog.FileName);
				UsageTracker.Instance.Feature("Editor.Page.TestRuns.FreeMind.Export.Success");
				MessageBox.Show(TrContent.TestRunEditor_FreemindExport);
			}
		}

		private void mi_ExportToMantis_Click(object sender, RoutedEventArgs e)
		{
			// With an empty protocol, a message is shown and neither the tracker nor the dialog is
			// used.
			if (this.runVM.Entity.Protocol.Entries.Count == 0)
			{
				MessageBox.Show(TrContent.TestRunEditor_ProtocollsEmptyNothingToExport);
				return;
			}
			UsageTracker.Instance.Feature("Editor.Page.TestRuns.BugtrackerIntegration.Mantis");
			var exporter = new WdSubmitToMantis(this.runVM.Entity);
			exporter.ShowDialog();
		}

		private void tvTestCases_SelectedItemChanged(object sender, RoutedPropertyChangedEventArgs<object> e)
		{
			// When the selected node is not a suite, the cast yields null and clears
			// SelectedSuite.
			TestSuiteExecutionVM selected = this.tvTestCases.SelectedItem as TestSuiteExecutionVM;
			this.runVM.SelectedSuite = selected;
		}

		private void testCaseResultCircle_MouseDown(object sender, MouseButtonEventArgs e)
		{

			if (e.LeftButton == MouseButtonState.Pressed)
			{
				TestCaseExecutionVM execution = (sender as FrameworkElement).DataContext as TestCaseExecutionVM;
				execution.NextState();
				UsageTracker.Instance.Feature("Editor.Page.TestRuns.Execute.ChangeExecutionResult");
				// Marking the event handled stops it from bubbling to parent elements after the
				// state has changed.
				e.Handled = true;
			}
		}
	}
}
