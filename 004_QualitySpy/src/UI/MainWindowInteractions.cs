/*
 * Runs the main window's file commands (new, open, open sample, save, save as) and the
 * window-closing check, between an IMainWindowView and the current TestProjectVM. The view shows
 * dialogs, updates the title and refreshes the page. NewFile, OpenFile(), OpenSamples and
 * OnWindowClosing first send a dirty project through AskToSaveCurrentModifications, which may call
 * SaveFile and tells the caller whether to stop. The current project's DirtyChanged event is
 * followed so the title tracks unsaved changes. CleanUpEventHandlers detaches that handler, and
 * the copying constructor attaches it for a new view.
 */
using System;
using System.IO;
using System.Windows;
using System.ComponentModel;
using static QualitySpy.Concerns;
using QualitySpy.Models;
using QualitySpy.Models.Persistence;
using PurpleBox.Common;
using TelleTo.Tracker;

namespace QualitySpy.UI
{
    internal class MainWindowInteractions : INotifyPropertyChanged, IFileEditor
    {
        internal IMainWindowView view;
        UserOptions userOptions;
        /// <summary>
        /// Holds the project whose DirtyChanged this object follows. Only the CurrentProject setter
        /// and the copying constructor set it.
        /// </summary>
        TestProjectVM currentProject;
	    bool menuIsCollapsed;
        string currentPage;

        public UserOptions UserOptions
        {
            get { return userOptions; }
        }

        /// <summary>
        /// currentProject starts null. NewFile or OpenFile(string) must set it before OpenFile(),
        /// OpenSamples, SaveFile, CurrentFile or closing are used, since those read it without a
        /// null check.
        /// </summary>
        public MainWindowInteractions(IMainWindowView view, QualitySpy.Models.UserOptions userOptions)
        {
            this.userOptions = userOptions;
            this.view = view;
        }

        /// <summary>
        /// Carries state over to a new view. Fields are assigned directly, so the CurrentProject
        /// setter does not run: no title update and no change notification. The copied project's
        /// DirtyChanged is followed as the setter does.
        /// </summary>
        public MainWindowInteractions(IMainWindowView view, MainWindowInteractions copyStateFrom)
        {
            this.view = view;
            currentProject = copyStateFrom.currentProject;
            currentProject.Entity.DirtyChanged += projectEntity_DirtyChanged;
            menuIsCollapsed = copyStateFrom.menuIsCollapsed;
            currentPage = copyStateFrom.currentPage;
            userOptions = copyStateFrom.userOptions;
        }

        public TestProjectVM CurrentProject
        {
            get
            {
                return currentProject;
            }

            set
            {
                // Assigning the project already held does nothing, so the handler is not attached
                // twice and no notification is raised.
                if (currentProject != value)
                {
                    if (currentProject != null)
                    {
                        // Detaching the old project keeps its later dirty changes from updating
                        // this window's title.
                        currentProject.Entity.DirtyChanged -= projectEntity_DirtyChanged;
                    }

                    currentProject = value;
                    currentProject.Entity.DirtyChanged += projectEntity_DirtyChanged;

                    view.UpdateTitle();
                    OnPropertyChanged("CurrentProject");
                }
            }
        }

        /// <summary>
        /// Fires whenever the project's dirty flag changes, so the title can show or drop its
        /// unsaved mark.
        /// </summary>
        void projectEntity_DirtyChanged(object sender, EventArgs e)
        {
            view.UpdateTitle();
        }

        public bool MenuIsCollapsed
        {
            get
            {
                return menuIsCollapsed;
            }

            set
            {
                if (menuIsCollapsed != value)
                {
                    menuIsCollapsed = value;
                    OnPropertyChanged("MenuIsCollapsed");
                }
            }
        }

        public string CurrentPage
        {
            get
            {
                return currentPage;
            }

            set
            {
                if (currentPage != value)
                {
                    currentPage = value;
                    OnPropertyChanged("CurrentPage");
                }
            }
        }

        [Function(Functions.BasicFileFunctions)]
        public void NewFile()
        {
            UsageTracker.Instance.Feature("Editor.BasicFileFunctions.New");
            // Unlike the other commands, this checks for null, so it works as the first command
            // after the first constructor.
            if (CurrentProject != null && CurrentProject.IsDirty)
            {
                bool cancel;
                AskToSaveCurrentModifications(out cancel);
                if (cancel)
                    return;
            }

            TestProject newProject = TestProject.CreateWithDefaultResultScheme();
            newProject.Title = TrContent.DefaultNewProjectName;
            // Called after Title is set, so the new project starts clean whatever that assignment
            // did to its dirty flag, and closing it at once does not prompt.
            newProject.MarkClean();
            CurrentProject = new TestProjectVM(newProject);

            view.RefreshCurrentPage();
        }

        [Function(Functions.BasicFileFunctions)]
        public void OpenFile()
        {
            UsageTracker.Instance.Feature("Editor.BasicFileFunctions.Open");
            if (CurrentProject.IsDirty)
            {
                bool cancel;
                AskToSaveCurrentModifications(out cancel);
                if (cancel)
                    return;
            }

            string fileName = view.ExecOpenFileDialog();
            // A null name means the dialog was cancelled. The current project then stays loaded
            // even if the user chose No at the save prompt.
            if (fileName != null)
            {
                OpenFile(fileName);
            }
        }


        [Function(Functions.BasicFileFunctions)]
        public void OpenSamples()
        {
            UsageTracker.Instance.Feature("Editor.BasicFileFunctions.OpenSamples");
            if (CurrentProject.IsDirty)
            {
                bool cancel;
                AskToSaveCurrentModifications(out cancel);
                if (cancel)
                    return;
            }

            string fileName = view.ExecOpenSamplesFileDialog();
            if (fileName != null)
            {
                OpenFile(fileName);
            }
        }

        [Function(Functions.BasicFileFunctions)]
        public void OpenFile(string fileName)
        {
            // Replaces the current project without asking to save. Callers that need the prompt
            // run it first, as OpenFile() and OpenSamples do.
            using (TestProjectXmlReader reader = new TestProjectXmlReader(fileName))
            {
                CurrentProject = new TestProjectVM(reader.Read());
                // Stores the absolute path, so a relative name such as a bare file name resolves
                // against the current directory. SaveFile later writes there without a dialog.
                currentProject.Entity.FileName = new FileInfo(fileName).FullName;

                view.RefreshCurrentPage();
            }
        }

        [Function(Functions.BasicFileFunctions)]
        public void SaveFileAs()
        {
            UsageTracker.Instance.Feature("Editor.BasicFileFunctions.SaveAs");
            string fileName = view.ExecSaveFileDialog();
            if (fileName != null)
            {
                using (TestProjectXmlWriter writer = new TestProjectXmlWriter(fileName))
                {
                    writer.Write(CurrentProject.Entity);
                }
                // The project is marked clean only after the writer is disposed. If Write throws,
                // the project stays dirty and its FileName is unchanged.
                CurrentProject.Entity.MarkClean();
                currentProject.Entity.FileName = new FileInfo(fileName).FullName;
                UsageTracker.Instance.Feature("Editor.BasicFileFunctions.SaveAs.Success");
            }
        }

        [Function(Functions.BasicFileFunctions)]
        public bool SaveFile()
        {
            UsageTracker.Instance.Feature("Editor.BasicFileFunctions.Save");
            // A null FileName means the project was never saved or opened from disk, so a path is
            // asked for first.
            if (currentProject.Entity.FileName == null)
            {
                string fileName = view.ExecSaveFileDialog();
                if (fileName != null)
                {
                    currentProject.Entity.FileName = new FileInfo(fileName).FullName;
                }
                else
                {
                    // Returning false when the dialog is cancelled lets
                    // AskToSaveCurrentModifications stop the pending command.
                    return false;
                }
            }

            using (TestProjectXmlWriter writer = new TestProjectXmlWriter(currentProject.Entity.FileName))
            {
                writer.Write(CurrentProject.Entity);
            }
            CurrentProject.Entity.MarkClean();
            UsageTracker.Instance.Feature("Editor.BasicFileFunctions.Save.Success");
            return true;
        }

        public void AskToSaveCurrentModifications(out bool cancel)
        {
            cancel = false;
            // Any result other than Yes, No or Cancel leaves cancel false.
            switch (view.AskToSaveCurrentModifications())
            {
                case MessageBoxResult.Yes:
                    // For example, Yes followed by cancelling the save dialog makes SaveFile
                    // return false. cancel becomes true, and NewFile returns with the unsaved
                    // project kept.
                    if (SaveFile() == false)
                        cancel = true;
                    break;
                case MessageBoxResult.Cancel:
                    cancel = true;
                    break;
                case MessageBoxResult.No:
                    break;
            }
        }

        [Function(Functions.BasicFileFunctions)]
        public void OnWindowClosing(System.ComponentModel.CancelEventArgs e)
        {
            if (CurrentProject.IsDirty)
            {
                bool cancel;
                AskToSaveCurrentModifications(out cancel);
                // e.Cancel is only set for a dirty project, so a clean project closes without a
                // prompt.
                e.Cancel = cancel;
            }
        }


        protected void OnPropertyChanged(string propertyName)
        {
            // No handler may be attached yet; invoking the null event would throw.
            if (PropertyChanged != null)
            {
                PropertyChanged(this, new PropertyChangedEventArgs(propertyName));
            }
        }

        public event PropertyChangedEventHandler PropertyChanged;

        #region IEditor Members


        public string CurrentFile
        {
            // Null until the project is saved or loaded from a file.
            get { return CurrentProject.Entity.FileName; }
        }

        public void CleanUpEventHandlers()
        {
            // Call this before dropping this object, for example after building a replacement with
            // the copying constructor. Otherwise the project keeps a handler that updates this
            // object's view.
            if (currentProject.Entity != null)
            {
                currentProject.Entity.DirtyChanged -= projectEntity_DirtyChanged;
            }
        }

        #endregion
    }
}
