/*
 * Checks the model rules on the shared sample project from ProjectPersistenceTests.CreateProject:
 * removing schemes, keeping cycles out of the suite tree, how a case finds its result scheme, the
 * plan queries over the repository and a compilation, and the per-scheme run statistics. Each test
 * builds a fresh project, so no change carries over from one test to another.
 */
using System.Linq;
using QualitySpy.Models;
using QualitySpy.Models.Exceptions;
using QualitySpy.Models.Queries;
using Xunit;

namespace EnterpriseApplications.Tests.QualitySpy
{
    public class ModelRulesTests
    {
        [Fact]
        public void DefaultSchemeCannotBeRemovedAndARemovedSchemeIsNoLongerUsed()
        {
            var project = ProjectPersistenceTests.CreateProject();
            // The project's default scheme may not leave the list. The rest of the test removes a
            // scheme that is both a suite's own scheme and the repository's default.
            Assert.Throws<DefaultSchemeCannotBeRemovedFromProjectSchemesException>(() => project.Schemes.Remove(project.DefaultResultScheme));

            var usability = project.Schemes.Single(s => s.Name == "Usability-Tests");
            var login = project.TestRepository.RootTestSuites[0];
            project.TestRepository.DefaultResultScheme = usability;
            // Removing Usability-Tests clears every reference to it. Login held it as its own
            // scheme and the repository held it as its default, so both become null.
            project.Schemes.Remove(usability);
            Assert.Null(login.ResultScheme);
            Assert.Null(project.TestRepository.DefaultResultScheme);
        }

        [Fact]
        public void SuiteCannotBecomeItsOwnAncestor()
        {
            var project = ProjectPersistenceTests.CreateProject();
            var login = project.TestRepository.RootTestSuites[0];
            var password = login.SubSuites[0];
            // Password is Login's child, so adding Login under Password, or under Login itself,
            // would close a cycle. Both adds throw, and Password keeps Login as its parent.
            Assert.Throws<InvalidTestSuiteTreeException>(() => password.SubSuites.Add(login));
            Assert.Throws<InvalidTestSuiteTreeException>(() => login.SubSuites.Add(login));
            Assert.Same(login, password.Parent);
        }

        [Fact]
        public void CaseTakesTheSchemeOfTheNearestSuiteThenRepositoryThenProject()
        {
            var project = ProjectPersistenceTests.CreateProject();
            var login = project.TestRepository.RootTestSuites[0];
            var reports = project.TestRepository.RootTestSuites[1];
            var scenario = project.Schemes.Single(s => s.Name == "Scenario-Tests");
            // Password has no scheme of its own, so its case Wrong password takes Login's
            // Usability-Tests. Reports and the repository have none, so Print falls through to the
            // project default.
            Assert.Equal("Usability-Tests", login.SubSuites[0].TestCases[0].GetResultScheme().Name);
            Assert.Same(project.DefaultResultScheme, reports.TestCases[0].GetResultScheme());

            // Once the repository has a default, it sits between the suites and the project, so
            // Print now gets Scenario-Tests.
            project.TestRepository.DefaultResultScheme = scenario;
            Assert.Same(scenario, reports.TestCases[0].GetResultScheme());

            string changed = null;
            login.PropertyChanged += (s, e) => changed = e.PropertyName;
            // Clearing Login's scheme raises PropertyChanged for ResultScheme. Valid user then
            // falls back to the repository's Scenario-Tests.
            login.ResultScheme = null;
            Assert.Equal("ResultScheme", changed);
            Assert.Same(scenario, login.TestCases[0].GetResultScheme());
        }

        [Fact]
        public void TestPlanQueriesFindSuitesAndCasesOfRepositoryAndCompilation()
        {
            var project = ProjectPersistenceTests.CreateProject();
            var repository = project.TestRepository;
            var login = repository.RootTestSuites[0];
            // The queries key suites and cases by InternalID, and the repository holds four cases
            // in all.
            Assert.Same(login.SubSuites[0], TestPlanQueries.AllTestSuitesByInternalID(repository)[login.SubSuites[0].InternalID]);
            Assert.Equal(4, TestPlanQueries.AllTestCasesByInternalID(repository).Count);
            // Cases come depth first, with a suite's own cases ahead of its sub-suites' cases:
            // Login's Valid user, then Password's two, then Reports' Print.
            Assert.Equal(new[] { "Valid user", "Wrong password", "Reset", "Print" }, TestPlanQueries.AllTestCases(repository).Select(c => c.Title));

            var compilation = project.TestPlanCompilations[0];
            // Repository and compilation both serve as ITestPlan. The compilation takes Login's
            // own cases plus Password whole, so Print is left out.
            Assert.Equal(new[] { "Test Repository", "Login only" }, new ITestPlan[] { repository, compilation }.Select(p => p.Title));
            Assert.Equal(new[] { "Valid user", "Wrong password", "Reset" }, TestPlanQueries.AllTestCases(compilation).Select(c => c.Title));

            // Without its own cases and without a record for Password, Login's sub-suites come in
            // whole only through IncludeSubSuites.
            var usesLogin = compilation.RootUsedTestSuites[0];
            usesLogin.SubSuites.Clear();
            usesLogin.IncludeTestCases = false;
            Assert.Empty(TestPlanQueries.AllTestCases(compilation));
            usesLogin.IncludeSubSuites = true;
            Assert.Equal(new[] { "Wrong password", "Reset" }, TestPlanQueries.AllTestCases(compilation).Select(c => c.Title));

            // Delete takes the compilation out of the project's list.
            compilation.Delete();
            Assert.Empty(project.TestPlanCompilations);
        }

        [Fact]
        public void RunStatsCountResultTypesPerSchemeAndUnexecutedCases()
        {
            var project = ProjectPersistenceTests.CreateProject();
            var stats = TestRunQueries.GetStats(project.TestRuns[0]).StatsForType.ToList();

            // Smoke covers the three Login cases under Usability-Tests and Print under the project
            // default Pass/Fail, in that order.
            Assert.Equal(new[] { "Usability-Tests", "Pass/Fail" }, stats.Select(s => s.ResultScheme.Name));
            Assert.Equal(new[] { 3, 1 }, stats.Select(s => s.Total));
            // Each scheme lists its types and then a null entry for cases without a result. Wrong
            // password is Bad, while Valid user (an execution with no state) and Reset (no
            // execution) make the 2 under the dash.
            Assert.Equal(new[] { "Good:0", "OK:0", "Bad:1", "Blocked:0", "-:2" }, stats[0].Entries.Select(e => (e.Type == null ? "-" : e.Type.Name) + ":" + e.Count));
            // Print was given Pass/Fail's first type, so Passed counts 1.
            Assert.Equal(new[] { "Passed:1", "Failed:0", "Blocked:0", "-:0" }, stats[1].Entries.Select(e => (e.Type == null ? "-" : e.Type.Name) + ":" + e.Count));

            var compiled = TestRunQueries.GetStats(project.TestRuns[1]).StatsForType.Single();
            // Compiled runs on the compilation. Its three cases all take Usability-Tests and none
            // has a result, so the null entry counts 3.
            Assert.Equal(("Usability-Tests", 3), (compiled.ResultScheme.Name, compiled.Entries.Single(e => e.Type == null).Count));
        }
    }
}
