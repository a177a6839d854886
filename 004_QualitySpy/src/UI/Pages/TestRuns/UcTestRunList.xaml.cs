/*
 * Lists a project's test runs and opens them in editor tabs. The constructor binds the same run
 * collection twice: unsorted to a data grid, and sorted by date and name to a table. Both new-run
 * buttons add a prefilled run to the project and open it in create mode. A left-click on a row
 * opens the existing run, reusing a tab if one is already open for that entity.
 */
using QualitySpy.Models;
using System.Windows.Controls;
using System.Windows;
using TelleTo.Tracker;
using System.ComponentModel;
using System.Windows.Input;
using System.Linq;
using System.Windows.Data;
using QualitySpy.UI.Controls;
using static QualitySpy.Concerns;

namespace QualitySpy.UI.Pages.TestRuns
{
	/// <summary>
	/// Interaction logic for UcTestRunList.xaml
	/// </summary>
	[Function(Functions.TestRuns)]
	public partial class TestRunList : UserControl
	{
        private TestProjectVM project;

        public TestRunList(TestProjectVM project)
        {
            DataContext = project;
            this.project = project;

            InitializeComponent();

            // Each CollectionViewSource has its own view, so the sorting added to the second one
            // leaves the grid's order unchanged.
            CollectionViewSource testRunsViewSource = new CollectionViewSource();
            testRunsViewSource.Source = project.TestRuns;

            dgTestRuns.ItemsSource = testRunsViewSource.View;


            CollectionViewSource sortedTestRunsViewSource = new CollectionViewSource();
            sortedTestRunsViewSource.Source = project.TestRuns;

            icTestRunsTable.ItemsSource = sortedTestRunsViewSource.View;
            // Newest test date first; runs on the same date are ordered by name.
            sortedTestRunsViewSource.SortDescriptions.Add(new SortDescription("TestDate", ListSortDirection.Descending));
            sortedTestRunsViewSource.SortDescriptions.Add(new SortDescription("Name", ListSortDirection.Ascending));
        }

		/// <summary>
		/// Defaults to false, meaning not in edit mode.
		/// </summary>
		public static readonly DependencyProperty IsEditModeProperty =
			DependencyProperty.Register("IsEditMode", typeof(bool), typeof(TestRunList),
			new FrameworkPropertyMetadata(false));
		public bool IsEditMode
		{
			get { return (bool)GetValue(IsEditModeProperty); }
			set { SetValue(IsEditModeProperty, value); }
		}

		/// <summary>
		/// Matches on the underlying entity, so a run gets at most one editor tab. In create mode,
		/// once the name box is loaded, it is focused and its text selected so the placeholder
		/// "X.XX" can be typed over.
		/// </summary>
		private void open(TestRunHeaderVM header, bool isCreate)
		{
			UcTestRunEditorTabItem tab = tcMain.Items.OfType<UcTestRunEditorTabItem>().FirstOrDefault(t => t.DataContext2.Entity == header.Entity);
			if (tab == null)
			{
				TestRunDetailVM detail = new TestRunDetailVM(header.Entity, project.TestPlan,header);
				UcPlanRunner planner = new UcPlanRunner(detail, isCreate);

                tab = new UcTestRunEditorTabItem(detail, planner);
                tcMain.Items.Add(tab);
             }
            tab.IsSelected = true;
            if (isCreate)
            {
                (tab.Content as UcPlanRunner).editTestRun.tbName.Loaded += (sender, e) =>
                {
                    (tab.Content as UcPlanRunner).editTestRun.tbName.Focus();
                    (tab.Content as UcPlanRunner).editTestRun.tbName.SelectAll();
                };
            }
		}

		private void btnNewFreeTestRun_Click(object sender, RoutedEventArgs e)
		{
			UsageTracker.Instance.Feature("Editor.Page.TestRuns.Add.Free");

			// The new run is dated today with no time part, starts as Planned, and names the
			// current Windows user as tester.
			TestRunHeaderVM header = new TestRunHeaderVM(new TestRun(project.Entity)) { Name = "X.XX", Type = TestRunType.Free, TestDate = System.DateTime.Now.Date, State = TestRunState.Planned, Tester = System.Environment.UserName };
			project.TestRuns.Add(header);
			open(header, true);
			e.Handled = true;
		}

		private void btnNewTestRun_Click(object sender, RoutedEventArgs e)
		{
			UsageTracker.Instance.Feature("Editor.Page.TestRuns.Add.TestPlan");

			// Same as the free run, except that its type is TestPlan.
			TestRunHeaderVM header = new TestRunHeaderVM(new TestRun(project.Entity)) { Name = "X.XX", Type = TestRunType.TestPlan, TestDate = System.DateTime.Now.Date, State = TestRunState.Planned, Tester = System.Environment.UserName };
			project.TestRuns.Add(header);
			open(header, true);
			e.Handled = true;
		}


		/// <summary>
		/// Only left clicks open a run; the row's DataContext provides the header.
		/// </summary>
		private void rowGrid_MouseDown(object sender, MouseButtonEventArgs e)
		{
			if (e.ChangedButton == MouseButton.Left)
			{
				TestRunHeaderVM header = (sender as FrameworkElement).DataContext as TestRunHeaderVM;
				UsageTracker.Instance.Feature("Editor.Page.TestRuns.Open");

				open(header, false);
				e.Handled = true;
			}
		}
	}
}
