/*
 * A WPF control for the editor's main window: a menu of page buttons, file buttons and shortcuts,
 * and a border named bdMain whose child is swapped for the chosen page. File operations and page
 * state go through a MainWindowInteractions object, which must be set with SetInteractions before
 * This_Loaded or any handler runs. Each Open method stores a closure in refreshCurrentPage and
 * runs it once. The closure builds a new page from the current project and records the page name
 * in interactions.CurrentPage. RefreshCurrentPage runs the stored closure again. The dialog
 * methods return the chosen path, or null when the user cancels.
 */
using System;
using System.IO;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Input;
using TelleTo.Tracker;
using Microsoft.Win32;
using PurpleBox.Common.ViewModels;
using QualitySpy.Models;
using QualitySpy.TestDriver;
using QualitySpy.UI.Pages.RiskCatalogue;
using QualitySpy.UI.Pages.Settings;
using QualitySpy.UI.Pages.Summary;
using QualitySpy.UI.Pages.TestPlan;
using QualitySpy.UI.Pages.TestRuns;
using QualitySpy.UI.Pages.TestStrategy;
using QualitySpy.UI.Pages.Outline;
using QualitySpy.UI.Pages.Project;
using QualitySpy.UI.Pages.Reports;

namespace QualitySpy.UI
{
    public partial class MainWindowControl : UserControl, IMainWindowView
    {
        /// <summary>
        /// Treats the control as a first load, so This_Loaded creates a new file and reads the
        /// command-line arguments.
        /// </summary>
        public MainWindowControl()
            : this(false)
        {
        }
        /// <summary>
        /// With isReload true, This_Loaded skips the new file and the command-line arguments and
        /// only opens the project editor.
        /// </summary>
        public MainWindowControl(bool isReload)
        {
            this.isReload = isReload;
            InitializeComponent();
        }

        /// <summary>
        /// Every button, shortcut and page closure reads interactions, so this call must come
        /// before the control loads or takes any input.
        /// </summary>
        internal void SetInteractions(MainWindowInteractions interactions)
        {
            this.interactions = interactions;
        }

        /// <summary>
        /// View model behind bdGoodie; it is created in This_Loaded and moves to its next message
        /// when the pointer leaves its image.
        /// </summary>
        private GoodieViewModel goodie;
        private MainWindowInteractions interactions;
        /// <summary>
        /// Rebuilds whichever page was opened last; it stays null until the first Open call.
        /// </summary>
        private Action refreshCurrentPage;
        private bool isReload;

        private void This_Loaded(object sender, RoutedEventArgs e)
        {
            // The shortcuts are registered on every load, including reloads.
            InitializeGlobalShortcuts();
            goodie = new GoodieViewModel();
            bdGoodie.DataContext = goodie;

            // A reload keeps the current project, so no new file is created and the arguments are
            // not read again.
            if (!isReload)
            {
                // Runs before the arguments are handled, so a file named on the command line is
                // opened after the new one.
                interactions.NewFile();

                // Support command line arguments for "launch at file" e.g. from Windows Explorer shell integration (double-click file to open with QualitySpy)
                // See also: http://stackoverflow.com/questions/12128735/associate-a-file-extension-with-a-net-executable-and-open-with-command-line-arg/12132086#12132086
                var args = Environment.GetCommandLineArgs();
                // The first element is the executable's own path, so a length above one means at
                // least one user argument; for example, "QualitySpy.exe C:\a.tproj" gives a length
                // of 2.
                if (args.Length > 1)
                {
                    var firstArg = args[1];
                    // "-testdriver" expects the driver's type name as the next argument; the type
                    // must implement ITestDriver and have a parameterless constructor, and a
                    // missing or unknown name is ignored.
                    if (args[1] == "-testdriver")
                    {
                        var testDriverName = args.Length > 2 ? args[2] : null;
                        // The one-argument Type.GetType returns null for a name it cannot resolve,
                        // so an unknown driver name is skipped instead of throwing.
                        var driverType = testDriverName != null ? Type.GetType(testDriverName) : null;
                        if (driverType != null)
                        {
                            var driver = (ITestDriver)Activator.CreateInstance(driverType);
                            // The driver gets the parent only when it is a MainWindow; otherwise
                            // it gets null.
                            driver.OnShown(Parent as MainWindow);
                        }
                    }
                    else if(File.Exists(firstArg))
                    {
                        UsageTracker.Instance.Feature("Editor.OpenViaCommandLine");
                        interactions.OpenFile(firstArg);
                    }
                }
            }

            // Runs on both the first-load and the reload path, so every load ends on the Project
            // page with refreshCurrentPage set.
            OpenProjectEditor();
        }

        /// <summary>
        /// Each command is added both as a key gesture and as a command binding on this control, so
        /// Ctrl+N, Ctrl+S and Ctrl+O act only while keyboard focus is inside it.
        /// </summary>
        private void InitializeGlobalShortcuts()
        {
            var newFileCommand = new RelayCommand(o =>
                {
                    interactions.NewFile();
                });
            this.InputBindings.Add(new InputBinding(newFileCommand, new KeyGesture(Key.N, ModifierKeys.Control)));
            this.CommandBindings.Add(new CommandBinding(newFileCommand));

            var saveFileCommand = new RelayCommand(o =>
                {
                    interactions.SaveFile();
                });
            this.InputBindings.Add(new InputBinding(saveFileCommand, new KeyGesture(Key.S, ModifierKeys.Control)));
            this.CommandBindings.Add(new CommandBinding(saveFileCommand));

            var openFileCommand = new RelayCommand(o =>
                {
                    interactions.OpenFile();
                });
            this.InputBindings.Add(new InputBinding(openFileCommand, new KeyGesture(Key.O, ModifierKeys.Control)));
            this.CommandBindings.Add(new CommandBinding(openFileCommand));
        }

        private void btnNewTestProject_Click(object sender, RoutedEventArgs e)
        {
            interactions.NewFile();
        }

        private void btnOpenTestProject_Click(object sender, RoutedEventArgs e)
        {
            interactions.OpenFile();
        }

        private void btnSaveTestProject_Click(object sender, RoutedEventArgs e)
        {
            interactions.SaveFile();
        }

        private void btnSaveAsTestProject_Click(object sender, RoutedEventArgs e)
        {
            interactions.SaveFileAs();
        }

        /// <summary>
        /// Only asks the question; the caller decides what to do with Yes, No or Cancel.
        /// </summary>
        [Concerns.Function(Concerns.Functions.BasicFileFunctions)]
        public MessageBoxResult AskToSaveCurrentModifications()
        {
            return MessageBox.Show(TrContent.DoYouWantToSaveTheChanges, TrContent.SaveChangesTitle, MessageBoxButton.YesNoCancel);
        }

        /// <summary>
        /// The usage feature is recorded once per Open call, not on each later refresh through the
        /// stored closure.
        /// </summary>
        internal void OpenProjectEditor()
        {
            UsageTracker.Instance.Feature("Editor.Page.Project");
            refreshCurrentPage = () =>
            {
                // CurrentProject is read when the closure runs, not when it is stored, so a
                // refresh after a new or opened file shows that project.
                bdMain.Child = new UcProjectEditor(interactions.CurrentProject.Entity);
                interactions.CurrentPage = "Project";
            };
            refreshCurrentPage();
        }

        internal void OpenTestStrategy()
        {
            UsageTracker.Instance.Feature("Editor.Page.TestStrategy");
            refreshCurrentPage = () =>
            {
                bdMain.Child = new UcTestStrategyEditor(interactions.CurrentProject.Entity.TestStrategy);
                interactions.CurrentPage = "TestStrategy";
            };
            refreshCurrentPage();
        }

        internal void OpenRiskCatalogue()
        {
            UsageTracker.Instance.Feature("Editor.Page.RiskCatalogue");
            refreshCurrentPage = () =>
            {
                // The risk catalogue gets the project wrapper itself rather than its Entity, as
                // the test runs page does.
                bdMain.Child = new UcRiskCatalogue(interactions.CurrentProject);
                interactions.CurrentPage = "RiskCatalogue";
            };
            refreshCurrentPage();
        }

        internal void OpenOutline()
        {
            UsageTracker.Instance.Feature("Editor.Page.Outline");
            refreshCurrentPage = () =>
            {
                // The outline page also gets interactions along with the entity.
                bdMain.Child = new UcOutline(interactions, interactions.CurrentProject.Entity);
                interactions.CurrentPage = "Outline";
            };
            refreshCurrentPage();
        }

        internal void OpenTestPlan()
        {
            UsageTracker.Instance.Feature("Editor.Page.TestPlan");
            refreshCurrentPage = () =>
            {
                bdMain.Child = new UcTestPlanMain(interactions.CurrentProject.Entity);
                interactions.CurrentPage = "TestPlan";
            };
            refreshCurrentPage();
        }

        internal void OpenTestRuns()
        {
            UsageTracker.Instance.Feature("Editor.Page.TestRuns");
            refreshCurrentPage = () =>
            {
                bdMain.Child = new TestRunList(interactions.CurrentProject);
                interactions.CurrentPage = "TestRuns";
            };
            refreshCurrentPage();
        }

        internal void OpenSummary()
        {
            UsageTracker.Instance.Feature("Editor.Page.Summary");
            refreshCurrentPage = () =>
            {
                bdMain.Child = new UcSummary(interactions.CurrentProject.Entity);
                interactions.CurrentPage = "Summary";
            };
            refreshCurrentPage();
        }

        internal void OpenReports()
        {
            UsageTracker.Instance.Feature("Editor.Page.Reports");
            refreshCurrentPage = () =>
            {
                bdMain.Child = new UcReports(interactions.CurrentProject.Entity);
                interactions.CurrentPage = "Reports";
            };
            refreshCurrentPage();
        }

        private void btnMenuProject_Click(object sender, RoutedEventArgs e)
        {
            OpenProjectEditor();
        }

        private void btnTestStrategy_Click(object sender, RoutedEventArgs e)
        {
            OpenTestStrategy();
        }

        private void btnRiskCatalogue_Click(object sender, RoutedEventArgs e)
        {
            OpenRiskCatalogue();
        }

        private void btnOutline_Click(object sender, RoutedEventArgs e)
        {
            OpenOutline();
        }

        private void btnTestPlan_Click(object sender, RoutedEventArgs e)
        {
            OpenTestPlan();
        }

        private void btnTestRuns_Click(object sender, RoutedEventArgs e)
        {
            OpenTestRuns();
        }

        private void btnSummary_Click(object sender, RoutedEventArgs e)
        {
            OpenSummary();
        }

        private void btnReports_Click(object sender, RoutedEventArgs e)
        {
            OpenReports();
        }

        internal void OpenSettings()
        {
            UsageTracker.Instance.Feature("Editor.Page.Settings");
            refreshCurrentPage = () =>
            {
                // Built from interactions.UserOptions rather than from the project, so this page
                // does not read CurrentProject.
                bdMain.Child = new UcSettings(interactions.UserOptions);
                interactions.CurrentPage = "Settings";
            };
            refreshCurrentPage();
        }

        private void btnSettings_Click(object sender, RoutedEventArgs e)
        {
            OpenSettings();
        }

        private void GoodieImage_MouseLeave(object sender, MouseEventArgs e)
        {
            // Each time the pointer leaves the image, the next message is shown.
            goodie.NextMessage();
        }

        /// <summary>
        /// Requires the control's direct parent to be a MainWindow.
        /// </summary>
        public void UpdateTitle()
        {
            (Parent as MainWindow).UpdateTitle();
        }

        public string ExecOpenFileDialog()
        {
            var openFileDialog = new OpenFileDialog { Filter = TestProjectFilter };
            var result = openFileDialog.ShowDialog();
            // The result is true only when the user confirmed a file; false or no value returns
            // null.
            if (result.GetValueOrDefault() && result.HasValue)
            {
                return openFileDialog.FileName;
            }

            return null;
        }

        public string ExecOpenSamplesFileDialog()
        {
            // SpecialFolder.Personal is the user's Documents folder, so the samples are looked for
            // in Documents\QualitySpy-Samples.
            string personal = Environment.GetFolderPath(Environment.SpecialFolder.Personal);
            string samples_path = Path.Combine(personal, "QualitySpy-Samples");

            // A missing folder only shows a message; the dialog still opens with that folder as
            // its starting directory.
            if (!Directory.Exists(samples_path))
            {
                MessageBox.Show(TrContent.SamplesDirNotFoundMsg);
            }

            var openFileDialog = new OpenFileDialog { Filter = TestProjectFilter, InitialDirectory = samples_path };
            var result = openFileDialog.ShowDialog();
            if (result.GetValueOrDefault() && result.HasValue)
            {
                return openFileDialog.FileName;
            }

            return null;
        }

        public string ExecSaveFileDialog()
        {
            // Returns the confirmed path, or null when the dialog is cancelled.
            var saveFileDialog = new SaveFileDialog { AddExtension = true };
            saveFileDialog.Filter = TestProjectFilter;
            var result = saveFileDialog.ShowDialog();
            if (result.GetValueOrDefault() && result.HasValue)
            {
                return saveFileDialog.FileName;
            }

            return null;
        }

        [Concerns.Function(Concerns.Functions.BasicFileFunctions)]
        private string TestProjectFilter
        {
            // A single filter entry: translated display text, then the pattern *.tproj after the
            // pipe.
            get { return TrContent.TestProjectFileTitle + "|*.tproj"; }
        }

        /// <summary>
        /// Does nothing until some page has been opened.
        /// </summary>
        public void RefreshCurrentPage()
        {
            if (refreshCurrentPage != null)
            {
                // Don't show the page if the project does not have the sufficient information yet,
                // e.g. new empty project with no goals:
                //   show the project editor instead of the other pages
                var page = bdMain.Child as Pages.IConditionalPage;
                // The check runs against the page now shown, before it is rebuilt. If that page
                // implements IConditionalPage and rejects the current project, the project editor
                // replaces it and the stored closure is not run.
                if (page != null
                    && !page.IsValidFor(interactions.CurrentProject.Entity))
                {
                    OpenProjectEditor();
                    return;
                }

                // Builds a fresh instance of the same page, so any state held only in the old page
                // object is lost.
                refreshCurrentPage();
            }
        }

        private void btnMinimizeToggle_Click(object sender, RoutedEventArgs e)
        {
            // Only flips the flag on interactions; the current page is left as it is.
            interactions.MenuIsCollapsed = !interactions.MenuIsCollapsed;
        }

        private void btnSamples_Click(object sender, RoutedEventArgs e)
        {
            interactions.OpenSamples();
        }
    }
}
