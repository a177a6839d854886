using System;
using System.ComponentModel;
using System.Windows;
using TelleTo.Tracker;
using SystemComposer.Model;
using SystemComposer.ViewModel.Document;
using SystemComposer.ViewModel.Explorer;
using SystemComposer.ViewModel.SourceTrace;
using TraceMarkers;
using static SystemComposer.Concerns;

namespace SystemComposer
{
    /// <summary>
    /// The editor window: one specification document, its explorer and its file functions.
    /// </summary>
    [Function(Functions.Editor)]
    public partial class EditorWindow : Window
    {
        /// <summary>
        /// Shared tracker, also used by App's unhandled-exception handler.
        /// </summary>
        internal static ITracker tk;

        private const string SpecFilter = "System Composer specification (*.rspec)|*.rspec";

        private SpecificationDocumentVM document;
        private ExplorerVM explorer;

        public EditorWindow()
        {
            tk = UsageTrackerFactory.CreateTracker();
            tk.Start();
            InitializeComponent();
            setDocument(new SpecificationDocumentVM(new SpecificationDocument()));
        }

        /// <summary>
        /// A .rspec given as the first command-line argument opens at start.
        /// </summary>
        private void window_Loaded(object sender, RoutedEventArgs e)
        {
            var args = Environment.GetCommandLineArgs();
            if (args.Length > 1)
                openDocument(args[1]);
        }

        private void setDocument(SpecificationDocumentVM newDocument)
        {
            document = newDocument;
            // The title, the document view, the filter and the search all bind to the document.
            DataContext = document;
            document.PropertyChanged += document_PropertyChanged;
            document.Functions.CollectionChanged += (s, e) => explorer.Refresh();
            explorer = new ExplorerVM(document);
            explorerTree.ItemsSource = explorer.RootNodes;
        }

        /// <summary>
        /// The explorer's tree is built anew when the state filter or the search changes.
        /// </summary>
        [Function(Functions.Explorer)]
        private void document_PropertyChanged(object sender, PropertyChangedEventArgs e)
        {
            switch (e.PropertyName)
            {
                case "SelectedDevelopmentState":
                case "SearchActive":
                case "SearchTerm":
                    explorer.Refresh();
                    break;
            }
        }

        private void btnNew_Click(object sender, RoutedEventArgs e)
        {
            tk.Feature("Editor.BasicFileFunctions.New");
            if (askToSaveCurrentModifications())
                setDocument(new SpecificationDocumentVM(new SpecificationDocument()));
        }

        private void btnOpen_Click(object sender, RoutedEventArgs e)
        {
            tk.Feature("Editor.BasicFileFunctions.Open");
            if (!askToSaveCurrentModifications())
                return;
            var openDialog = new Microsoft.Win32.OpenFileDialog { Filter = SpecFilter };
            if (openDialog.ShowDialog() == true)
                openDocument(openDialog.FileName);
        }

        private void btnSave_Click(object sender, RoutedEventArgs e)
        {
            tk.Feature("Editor.BasicFileFunctions.Save");
            saveDocument(document.File);
        }

        private void btnSaveAs_Click(object sender, RoutedEventArgs e)
        {
            tk.Feature("Editor.BasicFileFunctions.SaveAs");
            saveDocument(null);
        }

        [Function(Functions.BasicFileShellFunctions)]
        private void openDocument(string fileName)
        {
            var spec = new SpecXmlSerializer().Deserialize(fileName);
            setDocument(new SpecificationDocumentVM(spec) { File = new System.IO.FileInfo(fileName).FullName });
        }

        /// <summary>
        /// Writes the document to fileName, or to a file chosen in the save dialog when fileName
        /// is null. Returns false when the dialog is cancelled.
        /// </summary>
        [Function(Functions.BasicFileShellFunctions)]
        private bool saveDocument(string fileName)
        {
            if (fileName == null)
            {
                var saveDialog = new Microsoft.Win32.SaveFileDialog { AddExtension = true, Filter = SpecFilter };
                if (saveDialog.ShowDialog() != true)
                    return false;
                fileName = new System.IO.FileInfo(saveDialog.FileName).FullName;
            }
            new SpecXmlSerializer().Serialize(document.Entity, fileName);
            document.File = fileName;
            document.MarkClean();
            // Links to sub-specifications resolve against the new folder.
            explorer.Refresh();
            return true;
        }

        /// <summary>
        /// Asks whether to save a dirty document. Returns false when the user cancels, or leaves
        /// the save dialog; No discards the changes.
        /// </summary>
        [Function(Functions.BasicFileShellFunctions)]
        private bool askToSaveCurrentModifications()
        {
            if (!document.IsDirty)
                return true;
            switch (MessageBox.Show("Do you want to save the changes?", document.PageTitle, MessageBoxButton.YesNoCancel))
            {
                case MessageBoxResult.Yes:
                    return saveDocument(document.File);
                case MessageBoxResult.No:
                    return true;
                default:
                    return false;
            }
        }

        private void window_Closing(object sender, CancelEventArgs e)
        {
            e.Cancel = !askToSaveCurrentModifications();
        }

        private void window_Closed(object sender, EventArgs e)
        {
            try
            {
                // Stopping uploads the tracking data; a failure there must not crash the close.
                tk.Stop();
            }
            catch
            {
            }
        }

        [Function(Functions.Editor)]
        private void btnMoveUp_Click(object sender, RoutedEventArgs e)
        {
            tk.Feature("Editor.Sort.Up");
            ((ISortableContent)((FrameworkElement)sender).DataContext).MoveUp();
        }

        [Function(Functions.Editor)]
        private void btnMoveDown_Click(object sender, RoutedEventArgs e)
        {
            tk.Feature("Editor.Sort.Down");
            ((ISortableContent)((FrameworkElement)sender).DataContext).MoveDown();
        }

        [Function(Functions.Editor)]
        private void btnAddActor_Click(object sender, RoutedEventArgs e)
        {
            tk.Feature("Editor.Add.Actor");
            document.Actors.Add(new ActorVM(new Actor { Title = "New actor" }, document));
        }

        [Function(Functions.Editor)]
        private void btnAddFeature_Click(object sender, RoutedEventArgs e)
        {
            tk.Feature("Editor.Add.Feature");
            document.Features.Add(new FeatureVM(new Feature { Title = "New feature" }, document));
        }

        [Function(Functions.Editor)]
        private void btnAddFunction_Click(object sender, RoutedEventArgs e)
        {
            tk.Feature("Editor.Add.Function");
            document.Functions.Add(new FunctionVM(new Function { Title = "New function" }, document));
        }

        [Function(Functions.Editor)]
        private void btnAddIntegration_Click(object sender, RoutedEventArgs e)
        {
            tk.Feature("Editor.Add.Integration");
            document.Integrations.Add(new IntegrationVM(new Integration { Title = "New integration" }, document));
        }

        /// <summary>
        /// Adds a sub-function to the function whose template holds the button; the explorer
        /// follows only the document's own list, so it is built anew here.
        /// </summary>
        [Function(Functions.Editor)]
        private void btnAddSubFunction_Click(object sender, RoutedEventArgs e)
        {
            tk.Feature("Editor.Add.SubFunction");
            var function = (FunctionVM)((FrameworkElement)sender).DataContext;
            function.SubFunctions.Add(new FunctionVM(function, new Function { Title = "New function" }, document));
            explorer.Refresh();
        }

        /// <summary>
        /// Deletes the content whose box is checked, sub-functions included.
        /// </summary>
        [Function(Functions.Editor)]
        private void btnDelete_Click(object sender, RoutedEventArgs e)
        {
            tk.Feature("Editor.Delete");
            document.DeleteSelectedContent();
            explorer.Refresh();
        }

        /// <summary>
        /// Puts the specification, written as in its file, on the clipboard in the format that
        /// BreakItDown pastes.
        /// </summary>
        [Function(Functions.CopyAsXmlToClipboard)]
        private void btnCopyAsXml_Click(object sender, RoutedEventArgs e)
        {
            tk.Feature("Editor.CopyAsXmlToClipboard");
            var xml = new System.IO.MemoryStream();
            new SpecXmlSerializer().Serialize(document.Entity, xml);
            xml.Position = 0;
            Clipboard.SetData("PurpleBox.DonkeySpec.SpecificationDocument", new System.IO.StreamReader(xml).ReadToEnd());
        }

        /// <summary>
        /// Runs the TraceMarkers program, built into this program's folder, on the assembly that
        /// the document's source tracing link names, and shows its classes and markers.
        /// </summary>
        [Function(Functions.SourceTracing)]
        private void btnSourceTrace_Click(object sender, RoutedEventArgs e)
        {
            tk.Feature("Editor.SourceTracing");
            string assembly = document.GetValidSourceTracingLink();
            if (assembly == null)
            {
                MessageBox.Show("The source tracing link names no existing assembly.", document.PageTitle);
                return;
            }
            string runner = System.IO.Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "TraceMarkers.exe");
            var sourceTrace = new SourceTraceViewModel();
            sourceTrace.Load(IsolatedAnalysis.Run(runner, assembly, AnalysisStrategy.CCI, null), document.Entity);
            sourceTraceView.DataContext = sourceTrace;
            sourceTraceView.Visibility = Visibility.Visible;
        }

        private void btnAllStates_Click(object sender, RoutedEventArgs e)
        {
            document.SelectedDevelopmentState = null;
        }
    }
}
