/*
 * Exercises the test plan editor and the compilations page through their view models, with the
 * tests nested by page. Each test builds its own tree with the Suite helper and checks both
 * directions. View model commands must change the entities, and changes made straight on the
 * entities, as delete, import and drag do, must show up in the view model tree. Where a test
 * asserts that a command marks the project dirty, MarkClean resets the flag first.
 */
using System.Collections.Generic;
using System.Linq;
using QualitySpy.Helpers;
using QualitySpy.Models;
using QualitySpy.UI.Pages.TestPlan;
using QualitySpy.UI.Pages.TestPlan.Compilations;
using Xunit;

namespace EnterpriseApplications.Tests.QualitySpy
{
    public class PlanPagesTests
    {
        /// <summary>
        /// Creates a titled suite in the project's repository and appends it to the given level,
        /// either the root list or some suite's SubSuites. The order of calls therefore sets the
        /// order of siblings.
        /// </summary>
        private static TestSuite Suite(TestProject project, ICollection<TestSuite> level, string title)
        {
            var suite = new TestSuite(project.TestRepository) { Title = title };
            level.Add(suite);
            return suite;
        }

        public class TestPlanEditor
        {
            [Fact]
            public void CancelledNewSubSuiteLeavesTheModelAndTheSelectionIsAnnounced()
            {
                var project = TestProject.CreateWithDefaultResultScheme();
                var login = Suite(project, project.TestRepository.RootTestSuites, "Login");
                var plan = new TestPlanVM(project.TestRepository);
                var loginVM = plan.RootTestSuites[0];
                var announced = new List<string>();
                plan.PropertyChanged += (s, e) => announced.Add(e.PropertyName);

                plan.SelectedNode = loginVM;
                // Adding a sub-suite expands Login and puts the new entity under Login in the
                // model at once, before its title is edited.
                loginVM.AddSubTestSuite();
                Assert.True(loginVM.IsExpanded);
                var newVM = loginVM.SubSuites.Single();
                Assert.Same(login, newVM.Entity.Parent);

                // Cancelling the in-place edit of that new suite removes it again from the model
                // and from the tree.
                newVM.CancelInPlaceEditing();
                Assert.Empty(login.SubSuites);
                Assert.Empty(loginVM.Children);
                // The plan raised PropertyChanged for SelectedNode at some point after the handler
                // was attached.
                Assert.Contains("SelectedNode", announced);
            }

            [Fact]
            public void SuitesRemovedAndImportedInTheModelReachTheTree()
            {
                var project = TestProject.CreateWithDefaultResultScheme();
                var login = Suite(project, project.TestRepository.RootTestSuites, "Login");
                var password = Suite(project, login.SubSuites, "Password");
                var plan = new TestPlanVM(project.TestRepository);
                var loginVM = plan.RootTestSuites[0];
                // At first Password is Login's only child in the tree.
                Assert.Single(loginVM.Children);

                // Delete works on the entities, as the editor's delete does.
                login.SubSuites.Remove(password);
                Assert.Empty(loginVM.Children);

                // An import adds entities only.
                var reports = Suite(project, project.TestRepository.RootTestSuites, "Reports");
                reports.TestCases.Add(new TestCase(reports) { Title = "Print" });
                // Reports was added to the repository after the plan view model was built, yet it
                // appears as the second root, together with its case.
                Assert.Equal(new[] { "Login", "Reports" }, plan.RootTestSuites.Select(s => s.Title));
                Assert.Equal("Print", plan.RootTestSuites[1].TestCases.Single().Title);
            }

            [Fact]
            public void MoveOutAndMoveUpReachTheModel()
            {
                var project = TestProject.CreateWithDefaultResultScheme();
                var login = Suite(project, project.TestRepository.RootTestSuites, "Login");
                Suite(project, login.SubSuites, "Password");
                login.TestCases.Add(new TestCase(login) { Title = "Valid user" });
                login.TestCases.Add(new TestCase(login) { Title = "Locked user" });
                var plan = new TestPlanVM(project.TestRepository);
                var loginVM = plan.RootTestSuites[0];

                plan.SelectedNode = loginVM.TestCases[1];
                plan.MoveUp();
                // MoveUp on the selected second case swaps the two cases in the entity's list.
                Assert.Equal(new[] { "Locked user", "Valid user" }, login.TestCases.Select(c => c.Title));
                // In the tree the sub-suite stays ahead of both cases and the case view models are
                // reordered, so index 0 now wraps Locked user.
                Assert.Equal(new ITestPlanNode[] { loginVM.SubSuites[0], loginVM.TestCases[0], loginVM.TestCases[1] }, loginVM.Children);
                Assert.Equal("Locked user", loginVM.TestCases[0].Title);

                plan.SelectedNode = loginVM.SubSuites[0];
                // MoveOut lifts Password from Login to the root level, after Login, and its view
                // model loses its parent.
                plan.MoveOut();
                Assert.Empty(login.SubSuites);
                Assert.Equal(new[] { "Login", "Password" }, project.TestRepository.RootTestSuites.Select(s => s.Title));
                Assert.Null(plan.RootTestSuites[1].Parent);
            }

            [Fact]
            public void CaseDraggedToAnotherSuiteCanBeDeletedThere()
            {
                var project = TestProject.CreateWithDefaultResultScheme();
                var login = Suite(project, project.TestRepository.RootTestSuites, "Login");
                var reports = Suite(project, project.TestRepository.RootTestSuites, "Reports");
                login.TestCases.Add(new TestCase(login) { Title = "Print" });
                var plan = new TestPlanVM(project.TestRepository);
                var printVM = plan.RootTestSuites[0].TestCases.Single();

                // The drop, then the delete, as the editor does them.
                printVM.TestSuite.TestCases.Remove(printVM);
                // Adding the case view model to the Reports view model moves the entity into
                // Reports in the model.
                plan.RootTestSuites[1].TestCases.Add(printVM);
                Assert.Same(reports, printVM.Entity.TestSuite);
                // The delete then goes through the entity's current suite, which is now Reports,
                // and the tree follows.
                printVM.Entity.TestSuite.TestCases.Remove(printVM.Entity);
                Assert.Empty(reports.TestCases);
                Assert.Empty(plan.RootTestSuites[1].Children);
            }

            [Fact]
            public void SchemeChoiceSetsTheSuitesSchemeAndInheritClearsIt()
            {
                var project = TestProject.CreateWithDefaultResultScheme();
                var login = Suite(project, project.TestRepository.RootTestSuites, "Login");
                var loginVM = new TestPlanVM(project.TestRepository).RootTestSuites[0];
                var options = loginVM.Schemes.ToList();
                // There is one option more than there are schemes. The first option stands for
                // inheriting and starts selected, since Login has no scheme yet.
                Assert.Equal(project.Schemes.Count + 1, options.Count);
                Assert.True(options[0].IsSelected);

                // The new option is selected before the old one is cleared. Option 2 maps to the
                // project's second scheme, because the options after the first follow
                // project.Schemes in order.
                options[2].IsSelected = true;
                options[0].IsSelected = false;
                Assert.Same(project.Schemes[1], login.ResultScheme);
                Assert.Same(options[2], loginVM.SelectedScheme);

                // Selecting the inherit option again clears the suite's own scheme.
                options[0].IsSelected = true;
                options[2].IsSelected = false;
                Assert.Null(login.ResultScheme);
            }
        }

        public class Compilations
        {
            [Fact]
            public void UsageTypesFollowTheNearestRecord()
            {
                var project = TestProject.CreateWithDefaultResultScheme();
                var shop = Suite(project, project.TestRepository.RootTestSuites, "Shop");
                var cart = Suite(project, shop.SubSuites, "Cart");
                Suite(project, cart.SubSuites, "Discounts");
                Suite(project, shop.SubSuites, "Search");
                project.TestPlanCompilations.Add(new TestPlanCompilation(project) { Title = "Smoke" });
                // The compilations view model wraps the one compilation and shows the repository
                // tree in it, with Shop as its only root.
                var compilation = new CompilationsVM(project).TestPlanCompilations.Single();
                var shopVM = compilation.RootTestSuites.Single();
                var cartVM = shopVM.SubSuites[0];
                // The project is made clean here, so the dirty flag checked below can only come
                // from SetUsed.
                project.MarkClean();

                // Marking Cart as used records it in the compilation and marks the project dirty.
                cartVM.SetUsed(true, true);
                Assert.True(project.IsDirty);
                Assert.Equal(TestSuiteUsageType.Explicit, cartVM.UsageType);
                // Discounts has no record of its own but is covered through Cart, so it counts as
                // implicit.
                Assert.Equal(TestSuiteUsageType.Implicit, cartVM.SubSuites[0].UsageType);
                // Shop gets a record without sub-suites, so its other children stay unused.
                Assert.Equal(TestSuiteUsageType.Explicit, shopVM.UsageType);
                Assert.Equal(TestSuiteUsageType.NotUsed, shopVM.SubSuites[1].UsageType);
                var shopUsage = compilation.Entity.RootUsedTestSuites.Single();
                Assert.False(shopUsage.IncludeSubSuites);
                // The compilation's only root record is Shop's, and it holds one sub-record, for
                // Cart.
                Assert.Same(cart, shopUsage.SubSuites.Single().TestSuite);
            }

            [Fact]
            public void DeletedAndMovedCompilationsLeaveTheList()
            {
                var project = TestProject.CreateWithDefaultResultScheme();
                foreach (var title in new[] { "Smoke", "Full", "Release" })
                    project.TestPlanCompilations.Add(new TestPlanCompilation(project) { Title = title });
                var vm = new CompilationsVM(project);

                // What the compilation's Delete and MoveUp commands do to the project.
                vm.TestPlanCompilations[0].Entity.Delete();
                // After the delete the view model list already starts with Full, so index 1 is
                // Release, which moves up ahead of Full.
                SortHelper.MoveItemUp(project.TestPlanCompilations, vm.TestPlanCompilations[1].Entity);
                Assert.Equal(new[] { "Release", "Full" }, vm.TestPlanCompilations.Select(c => c.Title));
            }
        }
    }
}
