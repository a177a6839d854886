/*
 * Drives the view models behind WdSubmitToMantis against the server of the shared
 * MantisConnectStandIn fixture. It covers the indented project list, loading categories for the
 * chosen project, and turning a TestProtocolEntry into a submitted issue with its image. The
 * client is built from a MantisCredentials object. It is used both through SubmitToMantisViewModel
 * and directly for the add and attachment calls that the window's worker makes.
 */
using System;
using System.Linq;
using System.Threading;
using System.Threading.Tasks;
using EnterpriseApplications.Tests.Mantis;
using MantisConnect;
using MantisConnector.MantisConnectService;
using QualitySpy.Models;
using QualitySpy.UI.Pages.TestRuns.BugtrackerIntegration.Mantis;
using Xunit;

namespace EnterpriseApplications.Tests.QualitySpy
{
    /// <summary>The view models under WdSubmitToMantis, against the MantisConnect stand-in.</summary>
    public class MantisSubmitTests : IClassFixture<MantisConnectStandIn>
    {
        readonly MantisConnectStandIn standIn;
        readonly MantisCredentials credentials;
        readonly MantisConnectPortTypeClient client;

        public MantisSubmitTests(MantisConnectStandIn standIn)
        {
            this.standIn = standIn;
            credentials = new MantisCredentials { ServiceEndpointUrl = standIn.Server.Url, Login = "tester", Password = "secret" };
            // Built the way WdSubmitToMantis builds it from the login's credentials.
            client = new MantisConnectPortTypeClient("MantisConnectPort", credentials.ServiceEndpointUrl);
        }

        [Fact]
        public async Task ProjectsListIndentedAndTheChosenProjectsCategoriesLoad()
        {
            // CreateIndentedList puts each subproject, prefixed with " » ", right after its
            // parent, so projects[1] is the subproject Webshop Mobile.
            var projects = SelectableProjectVM.CreateIndentedList(client.mc_projects_get_user_accessible(credentials.Login, credentials.Password));
            Assert.Equal(new[] { "Webshop", " » Webshop Mobile", "Backoffice" }, projects.Select(p => p.IndentedName));

            var settings = new SubmitToMantisViewModel();
            // The service is set before a project is chosen, because the categories are fetched
            // through it.
            settings.SetService(client, credentials);
            // Categories arrive on another thread, so the test waits up to 30 seconds for the
            // PropertyChanged of Categories.
            var loaded = new ManualResetEventSlim();
            settings.PropertyChanged += (s, e) => { if (e.PropertyName == "Categories") loaded.Set(); };
            // As the project combo box sets it; the categories arrive through the completed event.
            await Task.Run(() => settings.SelectedProject = projects[1]);
            Assert.True(loaded.Wait(TimeSpan.FromSeconds(30)));
            Assert.Equal(new[] { "General", "Layout" }, settings.Categories);

            // Clearing the selection empties Categories at once, with no wait.
            settings.SelectedProject = null;
            Assert.Null(settings.Categories);
        }

        [Fact]
        public void IssueFromAProtocolEntryIsSubmittedWithItsImageAndTheBugIdReachesTheEntry()
        {
            var protocol = new TestProtocol();
            // An Error entry that has no bug ID and is not fixed is preselected for export.
            var entry = new TestProtocolEntry(protocol) { Classification = IssueClassification.Error, Value = "Checkout crashes\r\nwith an empty basket" };
            byte[] image = { 0x89, 0x50, 0x4E, 0x47, 0, 1, 2, 255 };
            entry.ImageAttachements.Add(new TestProtocolEntryImageAttachement { Encoding = AttachementImageEncoding.Png, ImageData = image });
            // MantisIssueVM builds IssueData from the entry's Value: the summary is the first line
            // and the description is the whole text.
            var issue = new MantisIssueVM(entry);
            Assert.True(issue.ExportToMantis);

            // Set as the context menu sets them, from the lists the window loads.
            issue.Category = "Checkout";
            // Priority and severity are picked by name from the server's lists, and the server
            // stores their ids, 40 and 70.
            issue.Priority = client.mc_enum_priorities(credentials.Login, credentials.Password).Single(p => p.name == "high");
            issue.Severity = client.mc_enum_severities(credentials.Login, credentials.Password).Single(p => p.name == "crash");

            // What the window's upload worker sends for the chosen project.
            issue.Issue.project = new ObjectRef { id = "1" };
            string bugId = client.mc_issue_add(credentials.Login, credentials.Password, issue.Issue);
            var image1 = entry.ImageAttachements[0];
            // The attachment's name and MIME type are built from the encoding's name, which gives
            // Attachement1.Png and image/Png.
            client.mc_issue_attachment_add(credentials.Login, credentials.Password, bugId, "Attachement1." + image1.Encoding, "image/" + image1.Encoding, image1.ImageData);
            // Setting BugID on the view model writes it to the entry and marks the protocol dirty.
            issue.BugID = bugId;

            Issue held = standIn.Server.Issues.Single(i => i.Id.ToString() == bugId);
            // Reproducibility was never set, so it reaches the server as null.
            Assert.Equal(new[] { "1", "Checkout crashes", "Checkout crashes\r\nwith an empty basket", "Checkout", "40", "70", null },
                new[] { held.ProjectId, held.Summary, held.Description, held.Category, held.Priority, held.Severity, held.Reproducibility });
            Assert.Equal("Attachement1.Png image/Png", held.Attachments.Single().Name + " " + held.Attachments.Single().FileType);
            Assert.Equal(image, held.Attachments.Single().Content);
            Assert.Equal(bugId, entry.BugID);
            Assert.True(protocol.IsDirty);
        }

        [Fact]
        public void OnlyOpenEntriesArePreselectedAndTheSummaryIsCapped()
        {
            var protocol = new TestProtocol();
            // ExportToMantis is the preselection. It is false for Positive entries, for entries
            // that already have a bug ID and for fixed ones, and true for an open Unclassified
            // entry.
            Func<TestProtocolEntry, bool> preselected = e => new MantisIssueVM(e).ExportToMantis;

            Assert.False(preselected(new TestProtocolEntry(protocol) { Classification = IssueClassification.Positive }));
            Assert.False(preselected(new TestProtocolEntry(protocol) { Classification = IssueClassification.Error, BugID = "7" }));
            Assert.False(preselected(new TestProtocolEntry(protocol) { Classification = IssueClassification.Warning, Fixed = true }));
            Assert.True(preselected(new TestProtocolEntry(protocol) { Classification = IssueClassification.Unclassified }));

            // A 300-character value is cut to 255 characters for Summary, while Description keeps
            // all 300.
            var longEntry = new MantisIssueVM(new TestProtocolEntry(protocol) { Value = new string('x', 300) });
            Assert.Equal(255, longEntry.Summary.Length);
            Assert.Equal(300, longEntry.Description.Length);
        }
    }
}
