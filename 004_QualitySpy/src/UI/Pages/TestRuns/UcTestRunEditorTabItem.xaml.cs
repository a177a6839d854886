/*
 * Shows a test run as a closable tab whose content is a plan runner and whose DataContext is a
 * TestRunDetailVM. The tab subscribes to its project's TestRuns collection on construction and
 * unsubscribes in Dispose. Both closing paths, the run being removed or a right click, take the
 * tab out of its TabControl and then call Dispose.
 */
namespace QualitySpy.UI.Pages.TestRuns {
    using System;
    using System.Collections.Specialized;
    using System.Linq;
    using System.Windows;
    using System.Windows.Controls;
    using System.Windows.Input;

    [Concerns.FunctionAttribute(Concerns.Functions.TestRuns)]
    public partial class UcTestRunEditorTabItem : TabItem, IDisposable {
        public TestRunDetailVM DataContext2 {
            get {
                return (TestRunDetailVM) this.DataContext;
            }
        }

        public UcTestRunEditorTabItem(TestRunDetailVM testRun, UcPlanRunner runner) {
            this.DataContext = testRun;
            this.InitializeComponent();
            this.Content = runner;
            testRun.Entity.Project.TestRuns.CollectionChanged += this.TestRuns_CollectionChanged;
        }

        private void TestRuns_CollectionChanged(object sender, NotifyCollectionChangedEventArgs e) {
            if ( e.Action == NotifyCollectionChangedAction.Remove ) {
                // OldItems holds model objects, so the check uses the run's Entity, not the view
                // model.
                if ( e.OldItems.Contains(this.DataContext2.Entity) ) {
                    var tabControl = this.Parent as TabControl;
                    tabControl.Items.Remove(this);
                    this.Dispose();
                }
            }
        }

        private void TabItem_MouseRightButtonDown(object sender, MouseButtonEventArgs e) {
            // A right click already handled by inner content does not close the tab.
            if ( e.Handled ) {
                return;
            }
            var tabControl = this.Parent as TabControl;
            tabControl.Items.Remove(this);
            this.Dispose();
        }

        public void Dispose() {
            this.DataContext2.Entity.Project.TestRuns.CollectionChanged -= this.TestRuns_CollectionChanged;
        }
    }
}
