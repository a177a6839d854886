/*
 * Drives the scheme editor, the test plan tree and the outline page view models against real model
 * objects, and checks that each change reaches the model. The plan test builds a small suite tree
 * by hand. The outline test works in a temporary folder that it deletes afterwards, even on
 * failure.
 */
using System.IO;
using System.Linq;
using PurpleBox.Common;
using QualitySpy.Models;
using QualitySpy.UI.Pages.Outline;
using QualitySpy.UI.Pages.Project.Schemes;
using QualitySpy.UI.Pages.TestPlan;
using Xunit;

namespace EnterpriseApplications.Tests.QualitySpy
{
    public class PageViewModelTests
    {
        [Fact]
        public void SchemeMovesReachTheProjectAndStopAtTheEnds()
        {
            var project = TestProject.CreateWithDefaultResultScheme();
            var names = project.Schemes.Select(s => s.Name).ToList();
            // CreateWithDefaultResultScheme gives at least three schemes here, since names[2] is
            // read.
            var editor = new ProjectTestResultSchemesEditorVM(project);

            // Moving the second scheme up swaps the first two in the project's list.
            editor.Schemes[1].MoveUp();
            Assert.Equal(new[] { names[1], names[0], names[2] }, project.Schemes.Select(s => s.Name));

            // The first scheme can't move up and the last can't move down, so both calls leave the
            // order as it was.
            editor.Schemes[0].MoveUp();
            editor.Schemes[2].MoveDown();
            Assert.Equal(new[] { names[1], names[0], names[2] }, project.Schemes.Select(s => s.Name));

            // Schemes[0] now wraps the scheme that moved to the front, so the editor's list
            // follows the project's order. Moving it down restores the starting order.
            editor.Schemes[0].MoveDown();
            Assert.Equal(names, project.Schemes.Select(s => s.Name));
        }

        [Fact]
        public void SuiteChildrenAreWrappedWithTheirOwnerAndNewOnesReachTheModel()
        {
            var project = TestProject.CreateWithDefaultResultScheme();
            var login = new TestSuite(project.TestRepository) { Title = "Login" };
            project.TestRepository.RootTestSuites.Add(login);
            login.SubSuites.Add(new TestSuite(project.TestRepository) { Title = "Password" });
            login.TestCases.Add(new TestCase(login) { Title = "Valid user" });
            var reports = new TestSuite(project.TestRepository) { Title = "Reports" };
            project.TestRepository.RootTestSuites.Add(reports);

            var plan = new TestPlanVM(project.TestRepository);
            var loginVM = plan.RootTestSuites[0];
            // Each child view model points back to the Login view model that wraps it, not to a
            // second wrapper of the same entity.
            Assert.Same(loginVM, loginVM.SubSuites.Single().Parent);
            Assert.Same(loginVM, loginVM.TestCases.Single().TestSuite);
            // Children lists sub-suites first, then cases.
            Assert.Equal(new ITestPlanNode[] { loginVM.SubSuites[0], loginVM.TestCases[0] }, loginVM.Children);

            // AddTestCase adds the case to the Login entity, and its view model joins under
            // loginVM.
            loginVM.AddTestCase();
            Assert.Equal(2, login.TestCases.Count);
            Assert.Same(loginVM, loginVM.TestCases[1].TestSuite);

            // The second root suite moves in under the first: the model and the view model follow.
            plan.SelectedNode = plan.RootTestSuites[1];
            plan.MoveIn();
            Assert.Same(login, reports.Parent);
            // Reports is appended after Password, Login's existing sub-suite.
            Assert.Equal(new[] { "Password", "Reports" }, login.SubSuites.Select(s => s.Title));
            Assert.Same(loginVM, loginVM.SubSuites[1].Parent);
        }

        [Fact]
        public void OutlineLinkIsStoredRelativeToTheProjectFile()
        {
            // The project file and the image sit in sibling folders under a fresh temporary
            // folder, so the stored link has to climb one level.
            var root = Directory.CreateTempSubdirectory().FullName;
            try
            {
                var projectFile = Path.Combine(root, "plans", "shop.tproj");
                var image = Path.Combine(root, "images", "outline.png");
                Directory.CreateDirectory(Path.GetDirectoryName(image));
                File.WriteAllBytes(image, new byte[] { 137, 80, 78, 71 });

                var project = TestProject.CreateWithDefaultResultScheme();
                var vm = new OutlineVM(new FileEditor { CurrentFile = projectFile }, project);
                vm.OutlinePath = FileLinkHelper.MakeRelativePath(projectFile, image);

                // The project keeps the relative form. The view model resolves it back against the
                // project file's folder and finds the file there.
                Assert.Equal(Path.Combine("..", "images", "outline.png"), project.OutlinePath);
                Assert.Equal(image, vm.ImageAbsolutePath);
                Assert.True(vm.ValidPathExists);
            }
            finally
            {
                // The folder is deleted recursively, also when an assertion fails.
                Directory.Delete(root, true);
            }
        }

        /// <summary>
        /// Minimal IFileEditor that gives OutlineVM only the project file's path.
        /// </summary>
        private class FileEditor : IFileEditor
        {
            public string CurrentFile { get; set; }
        }
    }
}
