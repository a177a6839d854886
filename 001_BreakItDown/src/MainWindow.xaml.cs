/*
 * Main window of a plan editor that holds the current plan and its file path; both setters refresh
 * the title, and the plan setter also moves the change handlers to the new plan. New, open, save
 * and window closing pass through a dirty check that can prompt to save. Plans are read with
 * PlanXmlReader and written with PlanXmlWriter, after which the plan is marked clean. Selecting a
 * node in the tree gives the detail panel a fresh editor view model. Estimation summaries are
 * built for the whole plan or the selected node, and functions can be imported from clipboard XML
 * or an .rspec file.
 */
using System;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.Linq;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Input;
using System.Windows.Shapes;
using TelleTo.Tracker;
using System.Collections.Specialized;
using System.ComponentModel;
using System.Runtime.CompilerServices;
using PurpleBox.Common.ViewModels;
using static BreakItDown.Concerns;
using System.Windows.Controls.Primitives;
using System.Windows.Threading;
using BreakItDown.Model.Persistence;
using BreakItDown.UI;
using System.Diagnostics.CodeAnalysis;

namespace BreakItDown
{
    /// <summary>Das Hauptfenster der Anwendung.</summary>
    public partial class MainWindow : System.Windows.Window
    {
        /// <summary>
        /// Static so the application's unhandled-exception handler can reach it; it is null until
        /// the first MainWindow constructor runs.
        /// </summary>
        internal static ITracker tk;

        /// <summary>Der zuletzt gespeicherte oder geöffnete bzw. der als Vorlage für einen neuen Dateipfad verwendete Projektplan.</summary>
        private Model.Plan _currentPlan;

        /// <summary>
        /// The setter unsubscribes from the old plan before subscribing to the new one, so a
        /// replaced plan no longer updates this window; assigning the same plan does nothing. The
        /// new value must not be null, because its events are subscribed without a check.
        /// </summary>
        private Model.Plan currentPlan
        {
            get { return _currentPlan; }
            set
            {
                if (_currentPlan != value)
                {
                    if (_currentPlan != null)
                    {
                        _currentPlan.PropertyChanged -= _currentPlan_PropertyChanged;
                        _currentPlan.RootNodes.CollectionChanged -= RootNodes_CollectionChanged;
                    }
                    // Assigned before updateTitle so the title reflects the new plan's IsDirty.
                    _currentPlan = value;
                    updateTitle();
                    _currentPlan.PropertyChanged += _currentPlan_PropertyChanged;
                    _currentPlan.RootNodes.CollectionChanged += RootNodes_CollectionChanged;
                }
            }
        }

        /// <summary>
        /// Adding or removing top-level nodes shows or hides the estimation summary border.
        /// </summary>
        [Function(Functions.Editor_EstimationSummary)]
        private void RootNodes_CollectionChanged(object sender, NotifyCollectionChangedEventArgs e)
        {
            updateEstimationSummaryVisibility();
        }

        private void _currentPlan_PropertyChanged(object sender, PropertyChangedEventArgs e)
        {
            // Only IsDirty is handled, to keep the asterisk in the title in sync; all other
            // property names are ignored.
            switch (e.PropertyName)
            {
                case "IsDirty":
                    updateTitle();
                    break;
            }
        }

        /// <summary>
        /// A dirty plan saved at C:\plans\a.dplan gives "a.dplan* - Break-It-Down", and the same
        /// plan clean gives "a.dplan - Break-It-Down"; with no file the localized new-plan text
        /// replaces the file name. currentPlan must already be set, because IsDirty is read without
        /// a null check.
        /// </summary>
        private void updateTitle()
        {
            if (currentPlan.IsDirty)
            {
                if (currentFile != null)
                    Title = System.IO.Path.GetFileName(currentFile) + "* - Break-It-Down";
                else
                    Title = BreakItDown.Content.NewPlan + "* - Break-It-Down";
            }
            else
            {
                if (currentFile != null)
                    Title = System.IO.Path.GetFileName(currentFile) + " - Break-It-Down";
                else
                    Title = BreakItDown.Content.NewPlan + " - Break-It-Down";
            }
        }

        /// <summary>Der Dateipfad des zuletzt gespeicherten oder geöffneten Projektplans.</summary>
        private string _currentFile;

        /// <summary>
        /// Null means the plan has never been saved or opened from disk; callers store a full path
        /// through FileInfo.
        /// </summary>
        private string currentFile
        {
            get { return _currentFile; }
            set
            {
                if (_currentFile != value)
                {
                    _currentFile = value;
                    updateTitle();
                }
            }
        }

        /// <summary>
        /// The tracker is started before anything else so later calls can use it; newPlan runs last
        /// because it sets DataContexts on controls created by InitializeComponent, and it replaces
        /// the window DataContext with the plan.
        /// </summary>
        public MainWindow()
        {
            tk = UsageTrackerFactory.CreateTracker();
            tk.Start();
            InitializeComponent();
            InitializeGlobalShortcuts();
            this.DataContext = this;
            newPlan();
        }

        /// <summary>
        /// Ctrl+N, Ctrl+S and Ctrl+O are bound at window level and call the same methods as the
        /// buttons.
        /// </summary>
        private void InitializeGlobalShortcuts()
        {
            var newCommand = new RelayCommand(o => newPlan());
            this.InputBindings.Add(new InputBinding(newCommand, new KeyGesture(Key.N, ModifierKeys.Control)));
            this.CommandBindings.Add(new CommandBinding(newCommand));

            var saveCommand = new RelayCommand(o => savePlan());
            this.InputBindings.Add(new InputBinding(saveCommand, new KeyGesture(Key.S, ModifierKeys.Control)));
            this.CommandBindings.Add(new CommandBinding(saveCommand));

            var openCommand = new RelayCommand(o => openPlan());
            this.InputBindings.Add(new InputBinding(openCommand, new KeyGesture(Key.O, ModifierKeys.Control)));
            this.CommandBindings.Add(new CommandBinding(openCommand));
        }

        private void window_Loaded(object sender, RoutedEventArgs e)
        {
            // Element 0 is the executable path, so args[1] is the first user argument, such as a
            // plan file passed at launch; any further arguments are ignored. No dirty check is
            // done here.
            var args = Environment.GetCommandLineArgs();
            if (args.Length > 1)
            {
                string fileName = args[1];
                openPlan(fileName);
            }
        }

        private void btnNewPlan_Click(object sender, RoutedEventArgs e)
        {
            newPlan();
        }

        private void BtnOpenPlan_Click(object sender, RoutedEventArgs e)
        {
            openPlan();
        }

        private void btnSaveAsPlan_Click(object sender, RoutedEventArgs e)
        {
            saveAsPlan();
        }

        private void BtnSavePlan_Click(object sender, RoutedEventArgs e)
        {
            savePlan();
        }

        [Function(Functions.BasicFileFunctions)]
        private void newPlan()
        {
            tk.Feature("Editor.BasicFileFunctions.New");
            // The null check covers the first call from the constructor, when no plan exists yet.
            if ((currentPlan != null) && currentPlan.IsDirty)
            {
                bool cancel;
                askToSaveCurrentModifications(out cancel);
                if (cancel)
                    return;
            }
            // The plan is replaced before the file path, so the title refresh triggered by
            // currentFile reads the new plan; the old summary is cleared because it describes the
            // previous plan.
            currentPlan = new Model.Plan();
            this.DataContext = currentPlan;
            currentFile = null;
            planTree.DataContext = new UcPlanTreeViewModel(currentPlan);
            estimationSummary.DataContext = null;
            updateDetailPanelVisibility();
            updateEstimationSummaryVisibility();
        }

        [Function(Functions.BasicFileFunctions)]
        private void openPlan()
        {
            tk.Feature("Editor.BasicFileFunctions.Open");
            // Unlike newPlan there is no null check, so this relies on the constructor having
            // created a plan. If the user saves here and then cancels the open dialog, the old
            // plan stays open and is now clean.
            if (currentPlan.IsDirty)
            {
                bool cancel;
                askToSaveCurrentModifications(out cancel);
                if (cancel)
                    return;
            }
            var openDialog = new Microsoft.Win32.OpenFileDialog { Filter = DonkeyPlanFilter };
            if (openDialog.ShowDialog() == true)
            {
                openPlan(openDialog.FileName);
            }
        }

        [Function(Functions.BasicFileFunctions)]
        [SuppressMessage("Microsoft.Reliability", "CA2000:DisposeObjectsBeforeLosingScope",
                Justification = "PurpleBox.GC.DisposeAndAssignNull does the right thing.")]
        private void openPlan(string fileName)
        {
            using (var reader = new PlanXmlReader(fileName))
            {
                currentPlan = reader.Read();
                this.DataContext = currentPlan;
                planTree.DataContext = new UcPlanTreeViewModel(currentPlan);
                currentFile = new System.IO.FileInfo(fileName).FullName;
            }
            estimationSummary.DataContext = null;
            updateDetailPanelVisibility();
            updateEstimationSummaryVisibility();
        }

        [Function(Functions.BasicFileFunctions)]
        [SuppressMessage("Microsoft.Reliability", "CA2000:DisposeObjectsBeforeLosingScope", 
            Justification = "PurpleBox.GC.DisposeAndAssignNull does the right thing.")]
        private void saveAsPlan()
        {
            tk.Feature("Editor.BasicFileFunctions.SaveAs");
            var saveDialog = new Microsoft.Win32.SaveFileDialog();
            saveDialog.AddExtension = true;
            saveDialog.Filter = DonkeyPlanFilter;
            if (saveDialog.ShowDialog() == true)
            {
                using (var writer = new Model.Persistence.PlanXmlWriter(saveDialog.FileName))
                {
                    writer.Write(currentPlan);
                }
                currentPlan.MarkClean();
                currentFile = new System.IO.FileInfo(saveDialog.FileName).FullName;
            }
        }

        [Function(Functions.BasicFileFunctions)]
        [SuppressMessage("Microsoft.Reliability", "CA2000:DisposeObjectsBeforeLosingScope",
                Justification = "PurpleBox.GC.DisposeAndAssignNull does the right thing.")]
        private bool savePlan()
        {
            tk.Feature("Editor.BasicFileFunctions.Save");
            var saveDialog = new Microsoft.Win32.SaveFileDialog();
            saveDialog.AddExtension = true;
            saveDialog.Filter = DonkeyPlanFilter;
            if (currentFile == null)
            {
                if (saveDialog.ShowDialog() == true)
                {
                    // The path is stored before writing, so it remains set even if the write
                    // throws.
                    currentFile = new System.IO.FileInfo(saveDialog.FileName).FullName;
                }
                else
                {
                    return false;
                }
            }
            using (var writer = new Model.Persistence.PlanXmlWriter(currentFile))
            {
                writer.Write(currentPlan);
            }
            currentPlan.MarkClean();
            return true;
        }

        [Function(Functions.BasicFileFunctions)]
        private string DonkeyPlanFilter { get { return BreakItDown.Content.DonkeyPlan + "|*.dplan"; } }

        [Function(Functions.BasicFileFunctions)]
        private void window_Closing(object sender, System.ComponentModel.CancelEventArgs e)
        {
            // Setting e.Cancel keeps the window open if the user cancels the prompt or the save
            // dialog.
            if (currentPlan.IsDirty)
            {
                bool cancel;
                askToSaveCurrentModifications(out cancel);
                e.Cancel = cancel;
            }
        }

        /// <summary>
        /// Yes saves, and cancelling the save dialog there counts as cancel; No discards changes;
        /// Cancel aborts. Any other result leaves cancel false.
        /// </summary>
        [Function(Functions.BasicFileFunctions)]
        private void askToSaveCurrentModifications(out bool cancel)
        {
            cancel = false;
            switch (MessageBox.Show(BreakItDown.Content.DoYouWantToSaveTheChanges, BreakItDown.Content.SaveChangesTitle, MessageBoxButton.YesNoCancel))
            {
                case MessageBoxResult.Yes:
                    if (!savePlan())
                    {
                        cancel = true;
                        return;
                    }
                    break;
                case MessageBoxResult.No:
                    break;
                case MessageBoxResult.Cancel:
                    cancel = true;
                    break;
            }
        }

        /// <summary>
        /// The title field of the editor receives input focus as soon as a node is added.
        /// </summary>
        private void planTree_NodeAdded(Model.PlanNode newNode)
        {
            planNodeEditor.EnterTitle();
        }

        /// <summary>
        /// A fresh editor view model is created for each selection; a null selection clears the
        /// panel, which is then hidden.
        /// </summary>
        private void planTree_SelectedNodeChanged(Model.PlanNode selectedNode)
        {
            if (selectedNode == null)
                detailPanel.DataContext = null;
            else
                detailPanel.DataContext = new UcPlanNodeEditorViewModel(selectedNode);
            updateDetailPanelVisibility();
        }

        /// <summary>
        /// Pressing Enter in the title creates a sibling by adding a node under the parent of the
        /// edited node, with its type inferred from that parent.
        /// </summary>
        private void planNodeEditor_EnterPressedInTitle(object sender, EventArgs e)
        {
            var currentNode = (detailPanel.DataContext as UcPlanNodeEditorViewModel).Entity;
            // Vorsicht: currentNode kann bereits disposed sein, weswegen hier ein neuer ViewModel-Eintrag angelegt werden muss. Nach Disposal
            // könnte im Aufruf von CreateNodeInferingTypeFromParent kein dazugehöriger ViewModel-Eintrag gefunden werden.
            planTree.CreateNodeInferingTypeFromParent(planTree.ViewModel.GetViewModelByNode(currentNode).Parent);
        }

        [Function(Functions.Editor_EstimationSummary)]
        private void updateEstimationSummaryVisibility()
        {
            // At least one root node is required before the summary border is shown.
            if (currentPlan.RootNodes.Any())
            {

                bdEstimationSummary.Visibility = Visibility.Visible;
            }
            else
                bdEstimationSummary.Visibility = Visibility.Collapsed;
        }

        [Function(Functions.Editor)]
        private void updateDetailPanelVisibility()
        {
            // The panel is visible only while its DataContext is an editor view model, which tree
            // selection sets.
            if (detailPanel.DataContext is UcPlanNodeEditorViewModel)
                detailPanel.Visibility = Visibility.Visible;
            else
            {
                detailPanel.Visibility = Visibility.Collapsed;
            }
        }

        [Function(Functions.Editor_EditNodes)]
        private void planTree_PressedF2()
        {
            planNodeEditor.EnterTitle();
        }

        /// <summary>
        /// The summary is computed only on click, not on later edits; newPlan and openPlan clear
        /// it.
        /// </summary>
        [Function(Functions.Editor_EstimationSummary)]
        private void btnCalculateEstimationSummary_Click(object sender, RoutedEventArgs e)
        {
            tk.Feature("Editor.EstimationSummary.CompletePlan");
            estimationSummary.DataContext = Model.EstimationSummary.CreateForCompletePlan(currentPlan);
        }

        [Function(Functions.Editor_EstimationSummary)]
        private void btnCalculateEstimationSummaryForNode_Click(object sender, RoutedEventArgs e)
        {
            // Nothing happens and nothing is tracked when no node is selected; SelectedNode is a
            // tree item whose Node is the model node.
            if (planTree.SelectedNode != null)
            {
                tk.Feature("Editor.EstimationSummary.PartialPlan");
                estimationSummary.DataContext = Model.EstimationSummary.CreateForNode(planTree.SelectedNode.Node);
            }
        }

        private void btnMoveUp_Click(object sender, RoutedEventArgs e)
        {
            // The feature is recorded before the move, even if the tree cannot move the node.
            tk.Feature("Editor.Sort.Up");
            planTree.MoveSelectedNodeUp();
        }

        private void btnMoveDown_Click(object sender, RoutedEventArgs e)
        {
            tk.Feature("Editor.Sort.Down");
            planTree.MoveSelectedNodeDown();
        }

        [Function(Functions.ImportFrom_DonkeySpec)]
        private void btnPaste_Click(object sender, RoutedEventArgs e)
        {
            tk.Feature("Editor.Import.DonkeySpec.FromClipboard");
            // Clipboard text stored under this format name is expected to be a specification XML
            // document; without it an error message is shown.
            if (!Clipboard.ContainsData("PurpleBox.DonkeySpec.SpecificationDocument"))
            {
                MessageBox.Show(BreakItDown.Content.NoContentFound, BreakItDown.Content.Error, MessageBoxButton.OK);
                return;
            }
            var specSerializer = new SystemComposer.Model.SpecXmlSerializer();
            var specDocument = new System.Xml.XmlDocument();
            // With no resolver, external references in the pasted XML are not fetched during
            // parsing.
            specDocument.XmlResolver = null;
            specDocument.LoadXml((string)Clipboard.GetData("PurpleBox.DonkeySpec.SpecificationDocument"));
            var spec = specSerializer.Deserialize(specDocument);

            // The map of existing nodes by source function ID is built before pasting and passed
            // in with RootNodes as the target collection.
            var nodesBySourceFunctionID = currentPlan.GetNodesBySourceFunctionID();
            currentPlan.PasteSystemComposerFunctions(spec.Functions, currentPlan.RootNodes, nodesBySourceFunctionID);
        }

        [Function(Functions.ImportFrom_DonkeySpec)]
        [SuppressMessage("Microsoft.Reliability", "CA2000:DisposeObjectsBeforeLosingScope",
                Justification = "PurpleBox.GC.DisposeAndAssignNull does the right thing.")]
        private void btnPasteFile_Click(object sender, RoutedEventArgs e)
        {
            tk.Feature("Editor.Import.DonkeySpec.FromFile");
            var openDialog = new Microsoft.Win32.OpenFileDialog();
            openDialog.Filter = "System Composer Spezifikation|*.rspec";
            if (openDialog.ShowDialog() == true)
            {
                // The extension is lower-cased so ".RSPEC" also matches, and ?? turns a null
                // extension into an empty string; any other extension is ignored silently.
                switch ((System.IO.Path.GetExtension(openDialog.FileName) ?? "").ToLower())
                {
                    case ".rspec":
                        var specSerializer = new SystemComposer.Model.SpecXmlSerializer();
                        var spec = specSerializer.Deserialize(openDialog.FileName);
                        currentPlan.PasteSystemComposerFunctions(spec.Functions, currentPlan.RootNodes, 
                            currentPlan.GetNodesBySourceFunctionID());
                        break;
                }
            }
        }
    }
}
