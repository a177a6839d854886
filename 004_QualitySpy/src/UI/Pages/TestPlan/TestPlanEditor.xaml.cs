/*
 * Edits a test plan as a tree of suites and test cases, held by a TestPlanVM that becomes the
 * page's DataContext. Buttons, context menu items and keys either call view model methods or edit
 * the suite and case collections directly, and the add handlers open expanderElement afterwards.
 * Selection flows from the tree into TestPlanVM.SelectedNode, which the toolbar handlers then
 * read. For drag and drop, the recorded press position decides when a drag starts, and
 * DropTargetInfo flags on the hovered node are set on enter and cleared on leave or drop. A second
 * pair of fields times clicks on titles so that in-place editing starts only when an already
 * selected node is clicked.
 */
namespace QualitySpy.UI.Pages.TestPlan {

    using global::QualitySpy.Models;
    using global::QualitySpy.Models.Extensions;
    using TelleTo.Tracker;
    using Microsoft.Win32;
    using System;
    using System.Linq;
    using System.Windows;
    using System.Windows.Controls;
    using System.Windows.Input;

    [Concerns.FunctionAttribute(Concerns.Functions.TestPlans_TestRepository_PlanEditor)]
    public partial class TestPlanEditor {

        /// <summary>
        /// Yields null when DataContext is not a TestPlanVM; the handlers below dereference it
        /// without a check and rely on the instance set in the constructor.
        /// </summary>
        public TestPlanVM TestPlan {
            get {
                return this.DataContext as TestPlanVM;
            }
        }

        public TestPlanEditor(TestProject testProject) {
            // DataContext is assigned before InitializeComponent so bindings in the markup resolve
            // against the view model from the start.
            this.DataContext = new TestPlanVM(testProject.TestRepository);
            this.InitializeComponent();
        }

        private void btnAddSuite_Click(object sender, RoutedEventArgs e) {
            this.TestPlan.AddRootTestSuite();
            this.expanderElement.IsExpanded = true;
        }

        private void btnAddSubSuite_Click(object sender, RoutedEventArgs e) {
            // With a test case selected, the sub-suite goes to the case's owning suite instead;
            // with nothing selected neither branch runs and the expander stays as it is.
            if ( this.TestPlan.SelectedNode is TestSuiteVM ) {
                (this.TestPlan.SelectedNode as TestSuiteVM).AddSubTestSuite();
                this.expanderElement.IsExpanded = true;
            } else if ( this.TestPlan.SelectedNode is TestCaseVM ) {
                (this.TestPlan.SelectedNode as TestCaseVM).TestSuite.AddSubTestSuite();
                this.expanderElement.IsExpanded = true;
            }
        }

        private void btnAddTestCase_Click(object sender, RoutedEventArgs e) {
            // Routes the same way as adding a sub-suite: a selected test case forwards to its
            // owning suite, and no selection adds nothing.
            if ( this.TestPlan.SelectedNode is TestSuiteVM ) {
                (this.TestPlan.SelectedNode as TestSuiteVM).AddTestCase();
                this.expanderElement.IsExpanded = true;
            } else if ( this.TestPlan.SelectedNode is TestCaseVM ) {
                (this.TestPlan.SelectedNode as TestCaseVM).TestSuite.AddTestCase();
                this.expanderElement.IsExpanded = true;
            }
        }

        private void btnMoveUp_Click(object sender, RoutedEventArgs e) {
            this.TestPlan.MoveUp();
        }

        private void btnMoveDown_Click(object sender, RoutedEventArgs e) {
            this.TestPlan.MoveDown();
        }

        private void btnMoveIn_Click(object sender, RoutedEventArgs e) {
            this.TestPlan.MoveIn();
        }

        private void btnMoveOut_Click(object sender, RoutedEventArgs e) {
            this.TestPlan.MoveOut();
        }

        /// <summary>
        /// Deletes the tree's current selection through the same deleteNode path that the Delete
        /// key and the node context menu use.
        /// </summary>
        private void miDeleteSelectedNode_Click(object sender, RoutedEventArgs e) {
            if ( this.TestPlan.SelectedNode != null ) {
                this.deleteNode(this.TestPlan.SelectedNode);
            }
        }

        private void miAddSuite_Click(object sender, RoutedEventArgs e) {
            UsageTracker.Instance.Feature("Editor.Page.TestPlan.TestSuites.Add");
            // Context menu items inherit the DataContext of the node they were opened on, so the
            // clicked node decides where the suite goes, not the tree selection.
            var ctx = (sender as FrameworkElement).DataContext;
            if ( ctx is TestPlanVM ) {
                var tp = ctx as TestPlanVM;
                tp.AddRootTestSuite();
            } else if ( ctx is TestSuiteVM ) {
                var s = ctx as TestSuiteVM;
                s.AddSubTestSuite();
            } else if ( ctx is TestCaseVM ) {
                // On a test case node, a new root suite is added rather than a sub-suite of the
                // case's suite.
                this.TestPlan.AddRootTestSuite();
            }
            // The expander opens even when the context matched none of the three view model types.
            this.expanderElement.IsExpanded = true;
        }

        private void miAddTestCase_Click(object sender, RoutedEventArgs e) {
            UsageTracker.Instance.Feature("Editor.Page.TestPlan.TestCases.Add");
            // Only suite nodes accept a new test case here; on any other context nothing is added,
            // but the expander still opens.
            var ctx = (sender as FrameworkElement).DataContext;
            if ( ctx is TestSuiteVM ) {
                var s = ctx as TestSuiteVM;
                s.AddTestCase();
            }
            this.expanderElement.IsExpanded = true;
        }

        private void miDeleteNode_Click(object sender, RoutedEventArgs e) {
            var ctx = (sender as FrameworkElement).DataContext;
            this.deleteNode(ctx);
        }

        /// <summary>
        /// Works out the node to select next while the deleted node is still in the tree. For a
        /// suite the order is: next sibling, else the parent suite, else the first other root
        /// suite. For example, deleting the last of three root suites has no next sibling and no
        /// parent, so the first root suite gets selected. A test case falls back to its owning
        /// suite, then to the first root suite.
        /// </summary>
        private void deleteNode(object sourceObj) {
            if ( sourceObj is TestSuiteVM ) {
                UsageTracker.Instance.Feature("Editor.Page.TestPlan.TestSuites.Remove");
                var ts = sourceObj as TestSuiteVM;
                ITestPlanNode sibbling = ts.GetNextSibbling();
                if ( sibbling == null ) {
                    sibbling = ts.Parent;
                    if ( sibbling == null ) {
                        // The n != ts filter keeps the suite being deleted from being picked as
                        // its own replacement.
                        sibbling = this.TestPlan.RootTestSuites.FirstOrDefault(n => n != ts);
                    }

                }
                var newSelected = sibbling;
                // Removal goes through the model entities: a suite whose Entity has no Parent sits
                // in the plan's RootTestSuites, otherwise it sits in its parent's SubSuites.
                if ( ts.Entity.Parent == null ) {
                    ts.Entity.TestPlan.RootTestSuites.Remove(ts.Entity);
                } else {
                    ts.Entity.Parent.SubSuites.Remove(ts.Entity);
                }
                // Selection is applied after removal and the tree is focused, so the next Delete
                // key press reaches tvNodes_KeyDown; when no node is left, nothing gets selected.
                if ( newSelected != null ) {
                    newSelected.IsSelected = true;
                    this.tvNodes.Focus();
                }
            } else if ( sourceObj is TestCaseVM ) {
                UsageTracker.Instance.Feature("Editor.Page.TestPlan.TestCases.Remove");
                var testCase = sourceObj as TestCaseVM;
                ITestPlanNode sibbling = testCase.GetNextSibbling();
                if ( sibbling == null ) {
                    sibbling = testCase.TestSuite;
                    if ( sibbling == null ) {
                        sibbling = this.TestPlan.RootTestSuites.FirstOrDefault();
                    }
                }
                var newSelected = sibbling;
                testCase.Entity.TestSuite.TestCases.Remove(testCase.Entity);
                if ( newSelected != null ) {
                    newSelected.IsSelected = true;
                    this.tvNodes.Focus();
                }
            }
        }

        /// <summary>
        /// Return on a selected node creates a sibling of the same kind with the default title,
        /// selected and expanded so work can continue on it.
        /// </summary>
        private void tbElementTitle_KeyDown(object sender, KeyEventArgs e) {
            if ( e.Key == Key.Return ) {
                if ( this.tvNodes.SelectedItem is TestCaseVM ) {
                    var testCase = this.tvNodes.SelectedItem as TestCaseVM;
                    // The new case model is constructed with the selected case's suite entity, and
                    // its view model joins that same suite's TestCases.
                    var newTestCase = new QualitySpy.Models.TestCase(testCase.TestSuite.Entity)
                    {
                        Title = TrContent.DefaultNewTestCaseTitle
                    };
                    testCase.TestSuite.TestCases.Add(new TestCaseVM(testCase.TestSuite, newTestCase) {
                        IsExpanded = true,
                        IsSelected = true
                    });
                    this.expanderElement.IsExpanded = true;
                } else if ( this.tvNodes.SelectedItem is TestSuiteVM ) {
                    var testSuite = this.tvNodes.SelectedItem as TestSuiteVM;
                    var newTestSuite = new QualitySpy.Models.TestSuite(this.TestPlan.Entity)
                    {
                        Title = TrContent.DefaultNewTestSuiteTitle
                    };
                    // The new suite view model gets the selected suite's Parent, so it lands
                    // beside the selected suite: in RootTestSuites when that parent is null,
                    // otherwise in the parent's SubSuites.
                    TestSuiteVM newTestSuiteVm = new TestSuiteVM(this.TestPlan, testSuite.Parent, newTestSuite)
                    {
                        IsExpanded = true,
                        IsSelected = true
                    };
                    if ( testSuite.Parent == null ) {
                        this.TestPlan.RootTestSuites.Add(newTestSuiteVm);
                    } else {
                        testSuite.Parent.SubSuites.Add(newTestSuiteVm);
                    }
                    this.expanderElement.IsExpanded = true;
                }
            }
        }

        private void testCaseNode_MouseDown(object sender, MouseButtonEventArgs e) {
            // A double click toggles once; a triple click fires with counts 2 and 3, so it toggles
            // twice and ends in the starting state.
            if ( e.ClickCount >= 2 ) {
                this.expanderElement.IsExpanded = !this.expanderElement.IsExpanded;
            }
        }

        private void tvNodes_KeyDown(object sender, KeyEventArgs e) {
            // Handled is set even when nothing is selected, so the Delete key is not routed any
            // further.
            if ( e.Key == Key.Delete ) {
                if ( this.tvNodes.SelectedItem != null ) {
                    this.deleteNode(this.tvNodes.SelectedItem);
                }
                e.Handled = true;
            }
        }

        private void tvTestSuites_SelectedItemChanged(object sender, RoutedPropertyChangedEventArgs<object> e) {
            // Items that are not ITestPlanNode map to null, which clears SelectedNode and makes
            // the add buttons do nothing.
            this.TestPlan.SelectedNode = e.NewValue as ITestPlanNode;
        }

        #region Drag Drop stuff
        /// <summary>
        /// Press position in tvNodes coordinates, which node_MouseMove compares against to tell a
        /// drag from a click.
        /// </summary>
        private System.Windows.Point mouseDownPos;
        /// <summary>
        /// Timestamp and selection captured when a title is pressed, read back on release to decide
        /// whether to start in-place editing.
        /// </summary>
        private int lastMouseDownTimestamp;
        private object lastSelectedOnMouseDown;

        private void node_PreviewMouseLeftButtonDown(object sender, MouseButtonEventArgs e) {
            this.mouseDownPos = Mouse.GetPosition(this.tvNodes);
        }

        private void node_MouseMove(object sender, System.Windows.Input.MouseEventArgs e) {
            if ( e.LeftButton == MouseButtonState.Pressed ) {
                System.Windows.Point mousePos = Mouse.GetPosition(this.tvNodes);
                // A drag starts once the pointer has moved further than the system minimum drag
                // distance on either axis since the press. The node's view model is the payload,
                // so the drop handlers fetch it by the TestSuiteVM or TestCaseVM type.
                if ( Math.Abs(mousePos.X - this.mouseDownPos.X) > SystemParameters.MinimumHorizontalDragDistance ||
                        Math.Abs(mousePos.Y - this.mouseDownPos.Y) > SystemParameters.MinimumVerticalDragDistance ) {
                    DragDrop.DoDragDrop(sender as DependencyObject,
                           (sender as FrameworkElement).DataContext, DragDropEffects.Move);
                }
            }
        }

        private void node_DragEnter(object sender, DragEventArgs e) {
            // A nested node that already handled the routed event takes precedence over outer
            // elements, so only the innermost suite gets the drop feedback.
            if ( e.Handled ) {
                return;
            }
            var target = sender as FrameworkElement;

            // The plan root accepts only suites, which would become root suites; any other payload
            // shows the invalid marker there.
            if ( target.DataContext is TestPlanVM ) {
                var sourceTestSuite = (TestSuiteVM) e.Data.GetData(typeof(TestSuiteVM));
                var virtualRoot = target.DataContext as TestPlanVM;
                if ( sourceTestSuite != null ) {
                    e.Effects = DragDropEffects.Move;
                    virtualRoot.DropTargetInfo.IsValidDropTarget = true;
                    virtualRoot.DropTargetInfo.IsInvalidDropTarget = false;
                } else {
                    e.Effects = DragDropEffects.None;
                    virtualRoot.DropTargetInfo.IsValidDropTarget = false;
                    virtualRoot.DropTargetInfo.IsInvalidDropTarget = true;
                }
            } else if ( target.DataContext is TestSuiteVM ) {
                var targetTestSuite = target.DataContext as TestSuiteVM;
                var sourceTestSuite = (TestSuiteVM) e.Data.GetData(typeof(TestSuiteVM));
                var sourceTestCase = (TestCaseVM) e.Data.GetData(typeof(TestCaseVM));

                if ( sourceTestSuite != null ) {
                    // ValidParent on the model decides whether the dragged suite may be placed
                    // under the target suite.
                    if ( sourceTestSuite.Entity.ValidParent(targetTestSuite.Entity) ) {
                        e.Effects = DragDropEffects.Move;
                        targetTestSuite.DropTargetInfo.IsValidDropTarget = true;
                        targetTestSuite.DropTargetInfo.IsInvalidDropTarget = false;
                    } else {
                        e.Effects = DragDropEffects.None;
                        targetTestSuite.DropTargetInfo.IsValidDropTarget = false;
                        targetTestSuite.DropTargetInfo.IsInvalidDropTarget = true;
                    }
                } else if ( sourceTestCase != null ) {
                    e.Effects = DragDropEffects.Move;
                    targetTestSuite.DropTargetInfo.IsValidDropTarget = true;
                    targetTestSuite.DropTargetInfo.IsInvalidDropTarget = false;
                } else {
                    // Unknown data gets no move effect and neither marker.
                    e.Effects = DragDropEffects.None;
                    targetTestSuite.DropTargetInfo.IsValidDropTarget = false;
                    targetTestSuite.DropTargetInfo.IsInvalidDropTarget = false;
                }
                // Marking the suite branch as handled stops an enclosing plan element from
                // overwriting the effect and markers set here.
                e.Handled = true;
            }
        }

        private void node_DragLeave(object sender, DragEventArgs e) {
            // Returns early on handled events, as the enter handler does, so the innermost node is
            // the one whose markers get cleared.
            if ( e.Handled ) {
                return;
            }
            var target = sender as FrameworkElement;
            if ( target.DataContext is TestSuiteVM ) {
                var targetTestSuite = target.DataContext as TestSuiteVM;
                targetTestSuite.DropTargetInfo.IsValidDropTarget = false;
                targetTestSuite.DropTargetInfo.IsInvalidDropTarget = false;
            } else if ( target.DataContext is TestPlanVM ) {
                var virtualRoot = target.DataContext as TestPlanVM;
                virtualRoot.DropTargetInfo.IsValidDropTarget = false;
                virtualRoot.DropTargetInfo.IsInvalidDropTarget = false;
            }
        }

        /// <summary>
        /// Moves act on the view model collections: the node is removed from its old owner, then
        /// added to the new one. Markers are cleared on every drop that reaches a plan or suite
        /// element, even when nothing moved.
        /// </summary>
        private void node_Drop(object sender, DragEventArgs e) {
            if ( e.Handled ) {
                return;
            }
            var target = sender as FrameworkElement;
            if ( target != null ) {
                if ( target.DataContext is TestPlanVM ) {
                    var virtualRoot = target.DataContext as TestPlanVM;
                    var ts = e.Data.GetData(typeof(TestSuiteVM)) as TestSuiteVM;
                    if ( ts != null ) {
                        if ( ts.Parent != null ) { // wenn null, dann ist es bereits root
                            ts.Parent.SubSuites.Remove(ts);
                            virtualRoot.RootTestSuites.Add(ts);
                            UsageTracker.Instance.Feature("Editor.Page.TestPlan.DragDrop.TestSuite.Root");
                        }
                        // Marked handled even for a suite that is already at root, where nothing
                        // moves.
                        e.Handled = true;
                    }
                    virtualRoot.DropTargetInfo.IsValidDropTarget = false;
                    virtualRoot.DropTargetInfo.IsInvalidDropTarget = false;
                } else if ( target.DataContext is TestSuiteVM ) {
                    var targetTestSuite = target.DataContext as TestSuiteVM;
                    var ts = e.Data.GetData(typeof(TestSuiteVM)) as TestSuiteVM;
                    var tc = e.Data.GetData(typeof(TestCaseVM)) as TestCaseVM;
                    if ( ts != null ) {
                        // A suite that fails ValidParent stays in place, but the drop is still
                        // marked handled.
                        if ( ts.Entity.ValidParent(targetTestSuite.Entity) ) {
                            if ( ts.Parent != null ) { // wenn null, dann ist es bereits root
                                ts.Parent.SubSuites.Remove(ts);
                            } else {
                                // A dragged root suite is taken out of the plan's root list before
                                // it joins the target suite.
                                this.TestPlan.RootTestSuites.Remove(ts);
                            }
                            targetTestSuite.SubSuites.Add(ts);
                            UsageTracker.Instance.Feature("Editor.Page.TestPlan.DragDrop.TestSuite.SubSuite");
                        }
                        e.Handled = true;
                    } else if ( tc != null ) {
                        // A test case may be dropped on any suite, including its own, where it is
                        // removed and then added back.
                        tc.TestSuite.TestCases.Remove(tc);
                        targetTestSuite.TestCases.Add(tc);
                        UsageTracker.Instance.Feature("Editor.Page.TestPlan.DragDrop.TestCase");
                        e.Handled = true;
                    }
                    targetTestSuite.DropTargetInfo.IsValidDropTarget = false;
                    targetTestSuite.DropTargetInfo.IsInvalidDropTarget = false;
                }
            }
        }
        #endregion

        private void tvNodes_MouseDown(object sender, MouseButtonEventArgs e) {
            // A click anywhere in the tree ends any in-place edit of the selected node, passing
            // false to CompleteInPlaceEditing.
            if ( this.TestPlan.SelectedNode != null && this.TestPlan.SelectedNode.IsInPlaceEditingSelected ) {
                this.TestPlan.SelectedNode.CompleteInPlaceEditing(false);
            }
        }

        private void tbTitle_MouseDown(object sender, MouseButtonEventArgs e) {
            // Recording which item was selected at press time lets the release handler tell a
            // click on an already selected title from the click that selects it.
            this.lastMouseDownTimestamp = e.Timestamp;
            this.lastSelectedOnMouseDown = this.tvNodes.SelectedItem;
        }

        private void tbTitle_MouseUp(object sender, MouseButtonEventArgs e) {
            var diff = e.Timestamp - this.lastMouseDownTimestamp;
            // Editing starts only if the press lasted more than 100 timestamp units (milliseconds
            // for WPF input events) and the released title's node was already selected when
            // pressed. For example, a press at 5000 and a release at 5150 give 150 and start
            // editing, while a quick 60-unit click does not.
            if ( diff > 100 &&
                    sender is FrameworkElement &&
                    (sender as FrameworkElement).DataContext is ITestPlanNode &&
                    this.lastSelectedOnMouseDown == (sender as FrameworkElement).DataContext ) {
                var selected = (sender as FrameworkElement).DataContext as ITestPlanNode;
                selected.InPlaceEditingActive = true;
            }
        }

        [Concerns.FunctionAttribute(Concerns.Functions.TestPlans_TestRepository_FreemindImport)]
        private void btnImportFromFreeMind_Click(object sender, RoutedEventArgs e) {
            // The dialog lists only .mm files, under a translated label.
            UsageTracker.Instance.Feature("Editor.Page.TestPlan.FreeMind.Import");
            var dlg = new OpenFileDialog
            {
                Filter = TrContent.FreemindFiles + "|*.mm",
            };
            if ( dlg.ShowDialog() == true ) {
                // The import target is the selected suite's entity, or null when a test case or
                // nothing is selected; ImportFreeMind receives that null as it is.
                TestSuite targetTestSuite = null;
                var vmTestSuite = this.tvNodes.SelectedItem as TestSuiteVM;
                if ( vmTestSuite != null ) {
                    targetTestSuite = vmTestSuite.Entity;
                }

                this.TestPlan.Entity.ImportFreeMind(targetTestSuite, dlg.FileName);
                // The success event is recorded only once the import call returns.
                UsageTracker.Instance.Feature("Editor.Page.TestPlan.FreeMind.Import.Success");
            }
        }

        [Concerns.FunctionAttribute(Concerns.Functions.TestPlans_TestRepository_TestLinkImport)]
        private void btnImportFromTestLink_Click(object sender, RoutedEventArgs e) {
            // Mirrors the FreeMind import: .xml files only, and the target suite is taken from the
            // tree selection, or null if none is selected.
            UsageTracker.Instance.Feature("Editor.Page.TestPlan.TestLink.Import");
            var dlg = new OpenFileDialog
            {
                Filter = TrContent.TestLinkImportFiles + "|*.xml",
            };
            if ( dlg.ShowDialog() == true ) {
                TestSuite targetTestSuite = null;
                var vmTestSuite = this.tvNodes.SelectedItem as TestSuiteVM;
                if ( vmTestSuite != null ) {
                    targetTestSuite = vmTestSuite.Entity;
                }

                this.TestPlan.Entity.ImportFromTestLink(targetTestSuite, dlg.FileName);
                UsageTracker.Instance.Feature("Editor.Page.TestPlan.TestLink.Import.Success");
            }
        }
    }
}
