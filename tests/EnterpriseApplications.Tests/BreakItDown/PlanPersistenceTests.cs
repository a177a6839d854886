/*
 * Builds a sample plan that other test classes share, then checks that it survives a save and
 * reopen and how EstimationSummary totals its estimates. The tree has a root Iteration holding
 * Login (size M, 2/3/5) and the done Setup (realistic 8), plus a root Logout (1/1/2).
 */
using System.IO;
using System.Linq;
using BreakItDown.Model;
using BreakItDown.Model.Persistence;
using Xunit;

namespace EnterpriseApplications.Tests.BreakItDown
{
    public class PlanPersistenceTests
    {
        internal static Plan CreatePlan()
        {
            var plan = new Plan { Title = "Release 1" };
            var iteration = new PlanNode(plan) { Title = "Iteration 1", NodeType = PlanNodeType.Iteration };
            var task = new PlanNode(plan) { Title = "Login", NodeType = PlanNodeType.DevTask, RelativeEstimation = TShirtSizeEstimation.M };
            task.AbsoluteEstimation.Optimistic = 2;
            task.AbsoluteEstimation.Realistic = 3;
            task.AbsoluteEstimation.Pessimistic = 5;
            // Setup is marked done, so both summaries leave out its realistic 8.
            var done = new PlanNode(plan) { Title = "Setup", NodeType = PlanNodeType.DevTask, IsDone = true };
            done.AbsoluteEstimation.Realistic = 8;
            var other = new PlanNode(plan) { Title = "Logout", NodeType = PlanNodeType.DevTask };
            other.AbsoluteEstimation.Optimistic = 1;
            other.AbsoluteEstimation.Realistic = 1;
            other.AbsoluteEstimation.Pessimistic = 2;
            iteration.Children.Add(task);
            iteration.Children.Add(done);
            plan.RootNodes.Add(iteration);
            plan.RootNodes.Add(other);
            return plan;
        }

        [Fact]
        public void SavedPlanOpensWithTitlesTypesEstimatesAndHierarchy()
        {
            var file = Path.GetTempFileName();
            using (var writer = new PlanXmlWriter(file))
                writer.Write(CreatePlan());

            Plan read;
            using (var reader = new PlanXmlReader(file))
                read = reader.Read();
            File.Delete(file);

            Assert.Equal("Release 1", read.Title);
            Assert.Equal(new[] { "Iteration 1", "Logout" }, read.RootNodes.Select(n => n.Title));
            var iteration = read.RootNodes[0];
            Assert.Equal(PlanNodeType.Iteration, iteration.NodeType);
            Assert.Equal(new[] { "Login", "Setup" }, iteration.Children.Select(n => n.Title));
            var task = iteration.Children[0];
            // Reading rebuilds the Parent links as well as the child lists.
            Assert.Same(iteration, task.Parent);
            Assert.Equal(PlanNodeType.DevTask, task.NodeType);
            Assert.Equal(TShirtSizeEstimation.M, task.RelativeEstimation);
            // All three absolute estimates must come back as 2, 3 and 5.
            Assert.Equal(new double[] { 2, 3, 5 }, new[] { task.AbsoluteEstimation.Optimistic, task.AbsoluteEstimation.Realistic, task.AbsoluteEstimation.Pessimistic });
            Assert.True(iteration.Children[1].IsDone);
        }

        [Fact]
        public void EstimationSummaryCountsOpenDevTasksOfPlanAndNode()
        {
            var plan = CreatePlan();

            var whole = EstimationSummary.CreateForCompletePlan(plan);
            // Only the open dev tasks Login and Logout count: optimistic 2+1=3, realistic 3+1=4
            // and pessimistic 5+2=7.
            Assert.Equal(2, whole.TotalDevTasks);
            Assert.Equal(3, whole.AbsoluteEstimationSum.Optimistic);
            Assert.Equal(4, whole.AbsoluteEstimationSum.Realistic);
            Assert.Equal(7, whole.AbsoluteEstimationSum.Pessimistic);

            // Within the iteration only Login is still open, which gives one task with realistic
            // 3.
            var node = EstimationSummary.CreateForNode(plan.RootNodes[0]);
            Assert.Equal(1, node.TotalDevTasks);
            Assert.Equal(3, node.AbsoluteEstimationSum.Realistic);
        }
    }
}
