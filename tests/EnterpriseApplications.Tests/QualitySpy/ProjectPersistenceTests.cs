/*
 * Builds the sample project shared by these test files and checks that it survives a save and
 * reopen through the XML writer and reader. The check covers settings, schemes, the suite tree,
 * compilations, risks, runs with their executions and protocols, and user options. SaveAndOpen
 * writes each project into a new temporary folder and reads it back. Every round trip therefore
 * lands in a different folder, including a second round trip of a project already read. Protocols
 * are stored as separate files beside the project file.
 */
using System;
using System.IO;
using System.Linq;
using PurpleBox.Common;
using QualitySpy.Models;
using QualitySpy.Models.Persistence;
using Xunit;

namespace EnterpriseApplications.Tests.QualitySpy
{
    public class ProjectPersistenceTests
    {
        /// <summary>
        /// Suites: Login (Usability-Tests) holding Password (cases Wrong password, Reset) and the
        /// case Valid user; Reports holding the case Print. The compilation takes Login's cases and
        /// Password whole; "Smoke" runs on the repository, "Compiled" on the compilation.
        /// </summary>
        internal static TestProject CreateProject()
        {
            var project = TestProject.CreateWithDefaultResultScheme();
            project.Title = "Shop";
            project.Comment = "Release 2";
            project.EnableRiskBasedTesting = true;
            project.TestStrategy.Testers = "QA team";
            var usability = project.Schemes.Single(s => s.Name == "Usability-Tests");

            // Login gets its own scheme. Password and Reports get none, so their cases inherit
            // through the tree.
            var login = new TestSuite(project.TestRepository) { Title = "Login", Description = "Sign in", ResultScheme = usability };
            project.TestRepository.RootTestSuites.Add(login);
            var password = new TestSuite(project.TestRepository) { Title = "Password" };
            login.SubSuites.Add(password);
            password.TestCases.Add(new TestCase(password) { Title = "Wrong password" });
            password.TestCases.Add(new TestCase(password) { Title = "Reset" });
            login.TestCases.Add(new TestCase(login) { Title = "Valid user", Description = "Known user signs in" });
            var reports = new TestSuite(project.TestRepository) { Title = "Reports" };
            project.TestRepository.RootTestSuites.Add(reports);
            reports.TestCases.Add(new TestCase(reports) { Title = "Print" });

            var compilation = new TestPlanCompilation(project) { Title = "Login only" };
            // Login's record takes only Login's own cases, and its sub-record takes Password with
            // its cases and sub-suites, so Reports stays out.
            var usesLogin = new TestPlanCompilationUsesTestSuite { TestSuite = login, IncludeTestCases = true };
            usesLogin.SubSuites.Add(new TestPlanCompilationUsesTestSuite { TestSuite = password, IncludeSubSuites = true, IncludeTestCases = true });
            compilation.RootUsedTestSuites.Add(usesLogin);
            project.TestPlanCompilations.Add(compilation);

            project.Risks.Add(new Risk { Type = "Technical", Category = "Security", Name = "Leak", Probability = "Low", Impact = "High", Measures = "Review", Comments = "None yet" });

            // Smoke has no plan set, and the read-back test finds it on the repository.
            var smoke = new TestRun(project) { Name = "Smoke", Tester = "Ann", TestDate = new DateTime(2012, 3, 14), State = TestRunState.Done, Type = TestRunType.TestPlan, Comment = "First" };
            project.TestRuns.Add(smoke);
            // Passing true creates the execution when it is missing. The next call, without it,
            // finds that same execution to add the comment.
            smoke.TestCaseExecutions.GetExecution(password.TestCases[0], true).State = usability.ResultTypes.Single(t => t.Name == "Bad");
            smoke.TestCaseExecutions.GetExecution(password.TestCases[0]).Comment = "Crashes";
            // Print takes the first type of the project default scheme, Pass/Fail.
            smoke.TestCaseExecutions.GetExecution(reports.TestCases[0], true).State = project.DefaultResultScheme.ResultTypes[0];
            // Valid user gets an execution with no result, which the stats count as untested.
            smoke.TestCaseExecutions.GetExecution(login.TestCases[0], true);

            var entry = new TestProtocolEntry(smoke.Protocol) { Classification = IssueClassification.Error, Accepted = true, BugID = "17", Value = "Button\nmissing" };
            entry.ImageAttachements.Add(new TestProtocolEntryImageAttachement { Encoding = AttachementImageEncoding.Png, ImageData = new byte[] { 137, 80, 78, 71 } });
            smoke.Protocol.Entries.Add(entry);
            // An empty value checks that an empty string reads back as such.
            smoke.Protocol.Entries.Add(new TestProtocolEntry(smoke.Protocol) { Classification = IssueClassification.Positive, Value = "" });

            var compiled = new TestRun(project) { Name = "Compiled", State = TestRunState.Planned, Type = TestRunType.TestPlan };
            // Compiled runs on the compilation rather than on the repository.
            compiled.TestPlan = compilation;
            project.TestRuns.Add(compiled);
            return project;
        }

        internal static TestProject SaveAndOpen(TestProject project)
        {
            // Each call makes a new temporary folder, so saving an already read project again puts
            // it in a different place, as Save As would.
            var folder = Directory.CreateTempSubdirectory().FullName;
            var file = Path.Combine(folder, "project.tproj");
            // The writer is disposed before the reader opens the same file.
            using (var writer = new TestProjectXmlWriter(file))
                writer.Write(project);

            using (var reader = new TestProjectXmlReader(file))
            {
                var read = reader.Read();
                // The path is set on the read project because later checks resolve protocol files
                // against it.
                read.FileName = file;
                return read;
            }
        }

        [Fact]
        public void SavedProjectOpensAgainEqual()
        {
            var original = CreateProject();
            var read = SaveAndOpen(original);

            // A freshly read project starts clean.
            Assert.False(read.IsDirty);
            Assert.Equal(("Shop", "Release 2", true, "QA team"), (read.Title, read.Comment, read.EnableRiskBasedTesting, read.TestStrategy.Testers));
            // Schemes are compared in list order: by name and, for each result type, by name, icon
            // name and the green part of its colour.
            Assert.Equal(original.Schemes.Select(s => s.Name + ":" + string.Join(",", s.ResultTypes.Select(t => t.Name + "/" + t.FreemindIconName + "/" + t.ColorArgbValue.G))),
                read.Schemes.Select(s => s.Name + ":" + string.Join(",", s.ResultTypes.Select(t => t.Name + "/" + t.FreemindIconName + "/" + t.ColorArgbValue.G))));
            Assert.Equal("Pass/Fail", read.DefaultResultScheme.Name);

            var login = read.TestRepository.RootTestSuites[0];
            Assert.Equal(new[] { "Login", "Reports" }, read.TestRepository.RootTestSuites.Select(s => s.Title));
            Assert.Equal(("Sign in", "Usability-Tests"), (login.Description, login.ResultScheme.Name));
            // InternalID values survive the round trip, and the reader links each sub-suite back
            // to its parent.
            Assert.Equal(original.TestRepository.RootTestSuites[0].InternalID, login.InternalID);
            Assert.Same(login, login.SubSuites[0].Parent);
            Assert.Equal(new[] { "Wrong password", "Reset" }, login.SubSuites[0].TestCases.Select(c => c.Title));
            Assert.Equal("Known user signs in", login.TestCases[0].Description);

            var compilation = read.TestPlanCompilations.Single();
            Assert.Equal(("Login only", original.TestPlanCompilations[0].InternalID), (compilation.Title, compilation.InternalID));
            var usesLogin = compilation.RootUsedTestSuites.Single();
            // The Login record keeps IncludeSubSuites false, since only Password is taken, through
            // a sub-record.
            Assert.Equal((login, false, true), (usesLogin.TestSuite, usesLogin.IncludeSubSuites, usesLogin.IncludeTestCases));
            Assert.Equal((login.SubSuites[0], true), (usesLogin.SubSuites.Single().TestSuite, usesLogin.SubSuites.Single().IncludeSubSuites));

            var risk = read.Risks.Single();
            Assert.Equal((original.Risks[0].InternalID, "Technical", "Security", "Leak", "Low", "High", "Review", "None yet"),
                (risk.InternalID, risk.Type, risk.Category, risk.Name, risk.Probability, risk.Impact, risk.Measures, risk.Comments));

            var smoke = read.TestRuns[0];
            Assert.Equal(("Smoke", "Ann", new DateTime(2012, 3, 14), TestRunState.Done, "First"), (smoke.Name, smoke.Tester, smoke.TestDate.Value, smoke.State, smoke.Comment));
            // A run saved without a plan reads back with the repository as its plan. Compiled
            // points at the compilation that was read, not at the original.
            Assert.Same(read.TestRepository, smoke.TestPlan);
            var wrong = smoke.TestCaseExecutions.GetExecution(login.SubSuites[0].TestCases[0]);
            Assert.Equal(("Bad", "Usability-Tests", "Crashes"), (wrong.State.Name, wrong.State.Scheme.Name, wrong.Comment));
            Assert.Equal("Passed", smoke.TestCaseExecutions.GetExecution(read.TestRepository.RootTestSuites[1].TestCases[0]).State.Name);
            // Valid user's execution held no result and is gone after reading.
            Assert.Null(smoke.TestCaseExecutions.GetExecution(login.TestCases[0]));
            Assert.Same(compilation, read.TestRuns[1].TestPlan);

            var protocol = smoke.Protocol;
            Assert.False(protocol.IsDirty);
            var entry = protocol.Entries[0];
            // Line breaks are normalised before comparing, so the check holds whichever line
            // ending the file uses. Flags never set read back false.
            Assert.Equal((IssueClassification.Error, true, false, false, "17", "Button\nmissing"), (entry.Classification, entry.Accepted, entry.Fixed, entry.ReChecked, entry.BugID, entry.Value.Replace("\r\n", "\n")));
            Assert.Equal(AttachementImageEncoding.Png, entry.ImageAttachements.Single().Encoding);
            Assert.Equal(new byte[] { 137, 80, 78, 71 }, entry.ImageAttachements.Single().ImageData);
            Assert.Equal((IssueClassification.Positive, ""), (protocol.Entries[1].Classification, protocol.Entries[1].Value));

            // A change in the protocol marks it and the project for saving.
            protocol.Entries[1].Fixed = true;
            Assert.True(protocol.IsDirty);
            Assert.True(read.IsDirty);
        }

        [Fact]
        public void ProtocolFilesStayBesideTheProject()
        {
            var original = CreateProject();
            // Compiled gets one entry, so it has a protocol to save, and a name with characters a
            // file name can't hold.
            original.TestRuns[1].Protocol.Entries.Add(new TestProtocolEntry(original.TestRuns[1].Protocol) { Value = "Slow" });
            original.TestRuns[1].Name = "1/2: Compiled";
            var read = SaveAndOpen(original);

            // An ordinary run name keeps its file name; others lose what a file name can't hold.
            Assert.Equal("TestProtocol_Smoke_" + original.TestRuns[0].InternalID + ".tpcl", read.TestRuns[0].TestProtocolFileName);
            // Whatever its name becomes, Compiled's protocol file resolves into the project's own
            // folder.
            Assert.Equal(Path.GetDirectoryName(read.FileName), Path.GetDirectoryName(FileLinkHelper.FullPath(read.FileName, read.TestRuns[1].TestProtocolFileName)));
            Assert.Equal("Slow", read.TestRuns[1].Protocol.Entries.Single().Value);

            // Saved into another folder, as Save As does, the copy takes the unchanged protocols along.
            var copy = SaveAndOpen(read);
            // Smoke's two entries were not changed after reading, yet the copy in the new folder
            // still holds both.
            Assert.Equal(2, copy.TestRuns[0].Protocol.Entries.Count);
        }

        [Fact]
        public void UserOptionsAreSavedAndLoaded()
        {
            // The variable's previous value is kept and restored in finally, so other tests see it
            // again even if an assertion fails. Meanwhile it points to a fresh temporary folder.
            var previous = Environment.GetEnvironmentVariable("XDG_CONFIG_HOME");
            Environment.SetEnvironmentVariable("XDG_CONFIG_HOME", Directory.CreateTempSubdirectory().FullName);
            try
            {
                UserOptions.Save(new UserOptions { Language = "de-DE", EnableSpellCheck = true });
                // Load returns the saved values and also makes the loaded instance
                // UserOptions.Current.
                var loaded = UserOptions.Load();
                Assert.Equal(("de-DE", true), (loaded.Language, loaded.EnableSpellCheck));
                Assert.Same(loaded, UserOptions.Current);
            }
            finally
            {
                Environment.SetEnvironmentVariable("XDG_CONFIG_HOME", previous);
            }
        }
    }
}
