/*
 * Lets the user turn a test run's protocol entries into Mantis issues and upload them. Loading
 * fills the grid with one row per entry, asks for credentials, builds the service proxy on a
 * worker thread, and then starts four asynchronous lookups. Their results fill the project list
 * and the priority, severity and reproducibility choices. Context menu handlers copy one chosen
 * value onto every selected row. OK uploads the checked rows one by one on another worker,
 * creating each issue and its image attachments, recording per-row state and reporting the outcome
 * once.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows;
using System.Windows.Controls;
using System.ComponentModel;
using MantisConnector.MantisConnectService;
using MantisConnector;
using QualitySpy.Models;

namespace QualitySpy.UI.Pages.TestRuns.BugtrackerIntegration.Mantis
{
    public partial class WdSubmitToMantis : Window
    {
        private TestRun testRun;
        private MantisConnectPortTypeClient mantisConnectService;
        /// <summary>
        /// Shared with the XAML through the window resource, it receives the service and
        /// credentials, the lookup lists, and holds the chosen project.
        /// </summary>
        private SubmitToMantisViewModel mantisSettings;
        private MantisCredentials credentials;
        /// <summary>
        /// Filled in Loaded, and the OK handler builds its upload list from it.
        /// </summary>
        private List<MantisIssueVM> mantisIssueViewModels;

        public WdSubmitToMantis(TestRun testRun)
        {
            if (testRun == null)
                throw new ArgumentNullException("testRun");
            this.testRun = testRun;
            InitializeComponent();
            mantisSettings = (SubmitToMantisViewModel)FindResource("MantisSettings");
        }

        private void This_Loaded(object sender, RoutedEventArgs e)
        {
            mantisIssueViewModels = testRun.Protocol.Entries.Select(et => new MantisIssueVM(et)).ToList();
            dgIssues.ItemsSource = mantisIssueViewModels;

            WdLoginCredentials login = new WdLoginCredentials(testRun.Project);
            // A dialog closed without OK yields false, which closes this window too and leaves
            // every row unsent.
            var loginResult = login.ShowDialog();
            if (loginResult == false)
            {
                Close();
                return;
            }

            credentials = login.GetCredentials();
            // Stays disabled until the project list has arrived, so no project can be chosen
            // before then.
            cbProjects.IsEnabled = false;
            var createWebserviceWorker = new BackgroundWorker();
            createWebserviceWorker.DoWork += createWebserviceWorker_DoWork;
            createWebserviceWorker.RunWorkerCompleted += createWebserviceWorker_RunWorkerCompleted;
            createWebserviceWorker.RunWorkerAsync();
        }

        private void createWebserviceWorker_DoWork(object sender, DoWorkEventArgs e)
        { 
            // Runs off the UI thread, and any exception thrown while building the proxy reaches
            // the completed handler as e.Error.
            mantisConnectService = new MantisConnectPortTypeClient("MantisConnectPort", credentials.ServiceEndpointUrl);
            mantisSettings.SetService(mantisConnectService, credentials);
        }

        private void createWebserviceWorker_RunWorkerCompleted(object sender, RunWorkerCompletedEventArgs e)
        {
            if (e.Error != null)
            {
                MessageBox.Show(TrContent.Mantis_WdSubmitToMantis_MsgFailedToCreateServiceProxy);
                Close();
                return;
            }

            // RunWorkerCompleted runs on the UI thread, so these asynchronous calls start there
            // and their Completed events come back on it, which lets the handlers touch controls.
            // Each handler is attached before its call, and the four requests run at once and may
            // finish in any order.
            mantisConnectService.mc_projects_get_user_accessibleCompleted += new EventHandler<mc_projects_get_user_accessibleCompletedEventArgs>(mantisConnectService_mc_projects_get_user_accessibleCompleted);
            mantisConnectService.mc_projects_get_user_accessibleAsync(credentials.Login, credentials.Password);

            mantisConnectService.mc_enum_prioritiesCompleted += new EventHandler<mc_enum_prioritiesCompletedEventArgs>(mantisConnectService_mc_enum_prioritiesCompleted);
            mantisConnectService.mc_enum_prioritiesAsync(credentials.Login, credentials.Password);

            mantisConnectService.mc_enum_severitiesCompleted += new EventHandler<mc_enum_severitiesCompletedEventArgs>(mantisConnectService_mc_enum_severitiesCompleted);
            mantisConnectService.mc_enum_severitiesAsync(credentials.Login, credentials.Password);

            mantisConnectService.mc_enum_reproducibilitiesCompleted += new EventHandler<mc_enum_reproducibilitiesCompletedEventArgs>(mantisConnectService_mc_enum_reproducibilitiesCompleted);
            mantisConnectService.mc_enum_reproducibilitiesAsync(credentials.Login, credentials.Password);
        }

        void mantisConnectService_mc_projects_get_user_accessibleCompleted(object sender, mc_projects_get_user_accessibleCompletedEventArgs e)
        {
            // Only a failed project query closes the window, since without projects nothing can be
            // submitted.
            if (e.Error != null)
            {
                MessageBox.Show(e.Error.Message);
                Close();
                return;
            }

            // Result holds the top-level projects, and nested subprojects become indented entries
            // after their parent.
            var projects = SelectableProjectVM.CreateIndentedList(e.Result);
            cbProjects.ItemsSource = projects;
            cbProjects.IsEnabled = true;
        }

        void mantisConnectService_mc_enum_reproducibilitiesCompleted(object sender, mc_enum_reproducibilitiesCompletedEventArgs e)
        {
            // A failed lookup is ignored and leaves that choice list unset, while the window stays
            // usable; the same holds for severities and priorities.
            if (e.Error != null)
                return;
            mantisSettings.SelectableReproducibilities = e.Result;
        }

        void mantisConnectService_mc_enum_severitiesCompleted(object sender, mc_enum_severitiesCompletedEventArgs e)
        {
            if (e.Error != null)
                return;
            mantisSettings.SelectableSeverities = e.Result;
        }

        void mantisConnectService_mc_enum_prioritiesCompleted(object sender, mc_enum_prioritiesCompletedEventArgs e)
        {
            if (e.Error != null)
                return;
            mantisSettings.SelectablePriorities = e.Result;
        }

        private void miBulkSetCategory_Click(object sender, RoutedEventArgs e)
        {
            // OriginalSource is the menu item actually clicked, and its DataContext holds the
            // value to apply. Clicks from other elements, or an item without a value, change
            // nothing.
            if (e.OriginalSource is MenuItem)
            {
                string newCategory = (string)((MenuItem)e.OriginalSource).DataContext;
                if (newCategory != null)
                {
                    foreach (var issue in dgIssues.SelectedItems.OfType<MantisIssueVM>())
                        issue.Category = newCategory;
                }
            }
        }

        private void miBulkSetPriority_Click(object sender, RoutedEventArgs e)
        {
            if (e.OriginalSource is MenuItem)
            {
                // The as cast yields null for any value that is not an ObjectRef, so such items
                // are ignored.
                var newPriority = ((MenuItem)e.OriginalSource).DataContext as ObjectRef;
                if (newPriority != null)
                {
                    foreach (var issue in dgIssues.SelectedItems.OfType<MantisIssueVM>())
                        issue.Priority = newPriority;
                }
            }
        }

        private void miBulkSetSeverities_Click(object sender, RoutedEventArgs e)
        {
            if (e.OriginalSource is MenuItem)
            {
                var newSeverity = ((MenuItem)e.OriginalSource).DataContext as ObjectRef;
                if (newSeverity != null)
                {
                    foreach (var issue in dgIssues.SelectedItems.OfType<MantisIssueVM>())
                        issue.Severity = newSeverity;
                }
            }
        }

        private void miBulkSetReproducibilty_Click(object sender, RoutedEventArgs e)
        {
            if (e.OriginalSource is MenuItem)
            {
                var newReproducibility = ((MenuItem)e.OriginalSource).DataContext as ObjectRef;
                if (newReproducibility != null)
                {
                    foreach (var issue in dgIssues.SelectedItems.OfType<MantisIssueVM>())
                        issue.Reproducibility = newReproducibility;
                }
            }
        }

        private void btnOK_Click(object sender, RoutedEventArgs e)
        {
            // Without a chosen project no issue could be given one, so no upload is started.
            if (mantisSettings.SelectedProject == null)
            {
                MessageBox.Show(TrContent.Mantis_WdSubmitToMantis_MsgNoProjectSelected);
                return;
            }

            UsageTracker.Instance.Feature("Editor.Page.TestRuns.BugtrackerIntegration.Mantis.Send");
            
            var bgw = new BackgroundWorker(){ WorkerReportsProgress = true };
            bgw.DoWork += bgWorkerUploadToMantis_DoWork;
            bgw.RunWorkerCompleted += bgWorkerUploadToMantis_RunWorkerCompleted;
            // Only rows checked at this moment are copied into the list handed to the worker, so
            // later checkbox changes do not affect this run.
            bgw.RunWorkerAsync(mantisIssueViewModels.Where(v => v.ExportToMantis).ToList());
        }

        private void bgWorkerUploadToMantis_DoWork(object sender, DoWorkEventArgs e)
        {
            BackgroundWorker bgw = (BackgroundWorker)sender;
            List<MantisIssueVM> issuesToUpload = (List<MantisIssueVM>)e.Argument;
            // Every row is marked before the first upload, so the grid shows the whole batch as
            // queued.
            foreach (var item in issuesToUpload)
                item.SubmitState = SubmitState.Pending;

            Exception error = null;
            for (int i = 0; i < issuesToUpload.Count; i++)
            {
                var item = issuesToUpload[i];
                // Each issue gets the id of the project chosen now, replacing whatever project
                // reference it held.
                item.Issue.project = new ObjectRef { id = mantisSettings.SelectedProject.SourceObj.id };

                // Progress is the share of issues started before this one: with 4 issues it
                // reports 0, 25, 50 and 75 percent.
                bgw.ReportProgress(Convert.ToInt32(Math.Round( (100.0 * i) / issuesToUpload.Count )));
                bool success = false;
                string bugId = null;
                try
                {
                    item.SubmitState = SubmitState.Submitting;
                    // A blocking call works here because the loop runs on the worker thread. It
                    // returns the new bug's id, which the attachment uploads need.
                    bugId = mantisConnectService.mc_issue_add(credentials.Login, credentials.Password, item.Issue);
                    item.Issue.attachments = new AttachmentData[item.QsProtocolEntry.ImageAttachements.Count];
                    for (int j = 0; j < item.QsProtocolEntry.ImageAttachements.Count; j++)
                    {
                        // The encoding enum's name becomes both the file extension and the MIME
                        // subtype, so the second Png image is sent as Attachement2.Png with type
                        // image/Png.
                        mantisConnectService.mc_issue_attachment_add(credentials.Login, credentials.Password, bugId, "Attachement" + (j + 1) + "." + item.QsProtocolEntry.ImageAttachements[j].Encoding,
                            "image/" + item.QsProtocolEntry.ImageAttachements[j].Encoding, item.QsProtocolEntry.ImageAttachements[j].ImageData);
                    }
                    success = true;
                }
                catch (Exception ex)
                {
                    // The loop goes on with the next issue, and only the last exception is kept
                    // for the final message.
                    error = ex;
                }

                if (success)
                {
                    item.BugID = bugId;
                    item.SubmitState = SubmitState.Submitted;
                    // Unchecked after success so a second Submit does not create the same bug
                    // twice; rows whose issue was not created stay checked for a retry.
                    item.ExportToMantis = false;
                }
                else
                {
                    item.SubmitState = SubmitState.Failed;
                    // The issue exists when only an attachment failed: its id is kept and the row
                    // unchecked as well, so a second Submit does not create it again.
                    if (bugId != null)
                    {
                        item.BugID = bugId;
                        item.ExportToMantis = false;
                    }
                }
            }

            // The last failure reaches RunWorkerCompleted as e.Error, so its message is shown
            // once every issue has been tried.
            if (error != null)
                throw error;
        }

        /// <summary>
        /// e.Error is set when an issue failed, or by an exception outside the per-issue try block;
        /// only an upload without a failed issue counts as finished.
        /// </summary>
        private void bgWorkerUploadToMantis_RunWorkerCompleted(object sender, RunWorkerCompletedEventArgs e)
        {
            if (e.Error == null)
            {
                MessageBox.Show(TrContent.Mantis_WdSubmitToMantis_MsgUploadFinished);
            }
            else
            {
                // Rows uploaded before or after a failure keep their Submitted state, and only the
                // last failure's text is shown.
                MessageBox.Show(string.Format(TrContent.Mantis_WdSubmitToMantis_MsgUploadError, e.Error.Message));
            }
        }
    }
}
