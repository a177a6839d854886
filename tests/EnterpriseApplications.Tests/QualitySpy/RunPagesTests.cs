/*
 * Covers the run pages: the run header and detail view models with the executed plan tree and
 * result circle, the protocol editor and its filter, and the summary of finished runs. The run
 * tests start from the sample project of ProjectPersistenceTests.CreateProject and build a
 * TestRunDetailVM from a run, a plan view model and a header. CreateTestplanExecutionTree must be
 * called before RootTestSuites is read. Result changes go into the run's TestCaseExecutions, which
 * the progress figures and the statistics then read.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using QualitySpy.Models;
using QualitySpy.UI;
using QualitySpy.UI.Pages.Summary;
using QualitySpy.UI.Pages.TestRuns;
using QualitySpy.UI.Pages.TestRuns.Protocol;
using Xunit;

namespace EnterpriseApplications.Tests.QualitySpy
{
    public class TestRunPageTests
    {
        [Fact]
        public void HeaderSettingsAndPlanChoiceReachTheRun()
        {
            var project = ProjectPersistenceTests.CreateProject();
            var projectVM = new TestProjectVM(project);
            var header = new TestRunHeaderVM(new TestRun(project)) { Name = "Nightly", Tester = "Bob", Type = TestRunType.TestPlan, TestDate = new DateTime(2013, 5, 2), State = TestRunState.Executing, Comment = "Second", TestScope = "Login", TestResultSummary = "Fine" };
            // Adding the header to the project view model appends its run to the project's runs,
            // and the settings made on the header are found on the run.
            projectVM.TestRuns.Add(header);

            var run = project.TestRuns.Last();
            Assert.Same(header.Entity, run);
            Assert.Equal(("Nightly", "Bob", TestRunType.TestPlan, new DateTime(2013, 5, 2), TestRunState.Executing), (run.Name, run.Tester, run.Type, run.TestDate.Value, run.State));
            Assert.Equal(("Second", "Login", "Fine"), (run.Comment, run.TestScope, run.TestResultSummary));

            // Choosing the compilation as the plan sets it on the run and rebuilds the executed tree.
            var detail = new TestRunDetailVM(run, projectVM.TestPlan, header);
            // The new run has no plan chosen, so the tree shows both repository roots.
            detail.CreateTestplanExecutionTree();
            Assert.Equal(new[] { "Login", "Reports" }, detail.RootTestSuites.Select(s => s.Title));
            // Choosing the compilation sets it on the run and rebuilds the tree with Login only,
            // the compilation's single root.
            detail.TestPlan = detail.TestPlanOptions.Single(p => p.Title == "Login only");
            Assert.Same(project.TestPlanCompilations[0], run.TestPlan);
            Assert.Equal(new[] { "Login" }, detail.RootTestSuites.Select(s => s.Title));
        }

        [Fact]
        public void ResultCircleUnderASubSuiteStepsTheCaseThroughItsSchemeInTheRun()
        {
            var project = ProjectPersistenceTests.CreateProject();
            var run = project.TestRuns.Single(r => r.Name == "Compiled");
            var detail = new TestRunDetailVM(run, new TestPlanVM(project.TestRepository), new TestRunHeaderVM(run));
            detail.CreateTestplanExecutionTree();
            // In the compilation, Login's only sub-suite is Password.
            var password = detail.RootTestSuites.Single().SubSuites.Single();
            var reset = password.TestCaseExecutions.Single(e => e.Entity.TestCase.Title == "Reset");
            var changed = new List<string>();
            reset.PropertyChanged += (s, e) => changed.Add(e.PropertyName);

            // The case had no result, so one step gives the first Usability-Tests type, Good. The
            // result is written to the run and shown in front of the title, with change notices
            // for the title and its colour.
            reset.NextState();
            Assert.Equal("Good", run.TestCaseExecutions.GetExecution(reset.Entity.TestCase).State.Name);
            Assert.Equal("(Good) Reset", reset.TestCaseStateAndTitle);
            Assert.Contains("TestCaseStateAndTitle", changed);
            Assert.Contains("StateTextColor", changed);
            // Password has two cases with one done, so 50. The compilation has three cases, and 1
            // of 3 gives 33.
            Assert.Equal((50, 33), (password.Progress, detail.TestingProgress));

            // Past the scheme's last type (OK, Bad, Blocked) the case is untested again.
            for (int i = 0; i < 4; i++)
                reset.NextState();
            Assert.Null(run.TestCaseExecutions.GetExecution(reset.Entity.TestCase).State);
            Assert.Equal("Reset", reset.TestCaseStateAndTitle);
            // With no result, the case counts as not done again in both figures.
            Assert.Equal((0, 0), (password.Progress, detail.TestingProgress));
        }

        [Fact]
        public void ResultCircleOfACaseWhoseSchemeHasNoTypesLeavesItUntested()
        {
            var project = ProjectPersistenceTests.CreateProject();
            // A scheme as "Add scheme" makes it, chosen for a suite before any result type is added.
            var empty = new TestResultScheme(project) { Name = "New scheme" };
            project.Schemes.Add(empty);
            project.TestRepository.RootTestSuites.Single(s => s.Title == "Reports").ResultScheme = empty;
            // A new run with no plan chosen, so Reports and its case Print are in the tree.
            var run = new TestRun(project) { Name = "Fresh", Type = TestRunType.TestPlan };
            project.TestRuns.Add(run);
            var detail = new TestRunDetailVM(run, new TestPlanVM(project.TestRepository), new TestRunHeaderVM(run));
            detail.CreateTestplanExecutionTree();
            var print = detail.RootTestSuites.Single(s => s.Title == "Reports").TestCaseExecutions.Single();

            // Print's scheme has no types, so there is nothing to step to: the state stays null
            // and the title has no prefix.
            print.NextState();
            Assert.Null(run.TestCaseExecutions.GetExecution(print.Entity.TestCase).State);
            Assert.Equal("Print", print.TestCaseStateAndTitle);
        }

        [Fact]
        public void RunOfADeletedCompilationOpensOnTheRepository()
        {
            var project = ProjectPersistenceTests.CreateProject();
            var run = project.TestRuns.Single(r => r.Name == "Compiled");
            // The compilation the run was planned on is removed from the project before the run is
            // opened.
            project.TestPlanCompilations[0].Delete();

            var detail = new TestRunDetailVM(run, new TestPlanVM(project.TestRepository), new TestRunHeaderVM(run));
            detail.CreateTestplanExecutionTree();
            // The tree then shows the repository's two roots.
            Assert.Equal(new[] { "Login", "Reports" }, detail.RootTestSuites.Select(s => s.Title));
        }

        [Fact]
        public void RunOpenedAgainShowsTheSuitesAddedAndDeletedMeanwhile()
        {
            var project = ProjectPersistenceTests.CreateProject();
            var projectVM = new TestProjectVM(project);
            var smoke = projectVM.TestRuns[0];
            // A first detail view model builds a tree for Smoke before the repository changes.
            new TestRunDetailVM(smoke.Entity, projectVM.TestPlan, smoke).CreateTestplanExecutionTree();

            // Reports is removed and Search is added in the model between the two openings.
            project.TestRepository.RootTestSuites.RemoveAt(1);
            project.TestRepository.RootTestSuites.Add(new TestSuite(project.TestRepository) { Title = "Search" });
            var detail = new TestRunDetailVM(smoke.Entity, projectVM.TestPlan, smoke);
            detail.CreateTestplanExecutionTree();
            // A new detail view model for the same run shows the current roots.
            Assert.Equal(new[] { "Login", "Search" }, detail.RootTestSuites.Select(s => s.Title));
        }
    }

    public class ProtocolPageTests
    {
        [Fact]
        public void ExistingEntriesShowAndEditsReachTheProtocol()
        {
            var protocol = ProjectPersistenceTests.CreateProject().TestRuns[0].Protocol;
            var error = protocol.Entries[0];
            var positive = protocol.Entries[1];
            var editor = new ProtocolEditorVM(protocol);
            // ItemList wraps the protocol's entries in their order, and the last entry is flagged
            // as last.
            Assert.Equal(new[] { error, positive }, editor.ItemList.Select(e => e.Entity));
            Assert.True(editor.Entries[1].IsLastItem);

            // InsertIssueNext puts a new entry right after the first one, gives it the Error
            // classification and selects it.
            var inserted = editor.Entries[0].InsertIssueNext();
            Assert.Equal(new[] { error, inserted.Entity, positive }, protocol.Entries);
            Assert.Equal(IssueClassification.Error, inserted.Entity.Classification);
            Assert.Same(inserted, editor.SelectedItem);

            // Entries follows the protocol's order, so index 2 is the positive entry, which moves
            // above the inserted one.
            editor.Entries[2].MoveUp();
            Assert.Equal(new[] { error, positive, inserted.Entity }, protocol.Entries);

            // Removing the first entry takes it out of the protocol, and the last-item flag still
            // sits on the new last entry.
            editor.Entries[0].Remove();
            Assert.Equal(new[] { positive, inserted.Entity }, protocol.Entries);
            Assert.True(editor.Entries[1].IsLastItem);
        }

        [Fact]
        public void FilterIsEmptyOnlyWithoutAnyCriterion()
        {
            // A filter with nothing set is empty.
            Assert.True(new Filter().Empty());
            // A false flag or the first classification still narrows the list.
            var single = new[] { new Filter { Accepted = false }, new Filter { Fixed = false }, new Filter { ReChecked = false }, new Filter { Classification = IssueClassification.Unclassified } };
            Assert.All(single, f => Assert.False(f.Empty()));
        }
    }

    public class SummaryPageTests
    {
        [Fact]
        public void FinishedRunsNewestFirstWithSharesOfEachScheme()
        {
            var project = ProjectPersistenceTests.CreateProject();
            // A free run that is done and dated after Smoke is added, to check the ordering and
            // the missing stats.
            project.TestRuns.Add(new TestRun(project) { Name = "Explore", State = TestRunState.Done, Type = TestRunType.Free, TestDate = new DateTime(2012, 4, 1) });

            var runs = new SummaryVM(project).TestRunStats.ToList();
            // Only done runs are listed, newest first. Compiled is only planned, so it doesn't
            // appear.
            Assert.Equal(new[] { "Explore", "Smoke" }, runs.Select(r => r.Name));
            // The free run has no stats.
            Assert.Null(runs[0].Stats);
            var usability = runs[1].Stats.StatsForType.First();
            // Smoke's Usability-Tests entries in percent: Bad is 1 of 3 cases, giving 33, and the
            // two cases without a result give 67.
            Assert.Equal(new[] { 0, 0, 33, 0, 67 }, usability.Entries.Select(e => (int)Math.Round(e.Percent)));
        }
    }
}
