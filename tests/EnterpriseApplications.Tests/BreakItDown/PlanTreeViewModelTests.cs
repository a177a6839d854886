/*
 * Exercises UcPlanTreeViewModel and its node view models: adding, deleting and moving nodes, and
 * the rule that a node cannot be placed below its own subtree. Changes made straight on the Plan's
 * collections show up in the view-model tree with the same instances. GetViewModelByNode maps a
 * PlanNode back to its view model.
 */
using System.Linq;
using BreakItDown.Model;
using BreakItDown.UI;
using Xunit;

namespace EnterpriseApplications.Tests.BreakItDown
{
    // The tree's view models hold no WPF type, so they run here; UcPlanTree's handlers call the
    // same members and collections that these tests use.
    public class PlanTreeViewModelTests
    {
        [Fact]
        public void AddedNodesAppearInTreeAndModelUnderTheirParent()
        {
            var plan = PlanPersistenceTests.CreatePlan();
            var tree = new UcPlanTreeViewModel(plan);
            Assert.Equal(new[] { "Iteration 1", "Logout" }, tree.RootNodes.Select(n => n.Title));
            Assert.Equal(2, tree.RootNodes[0].Children.Count);

            // Each Add call returns the new view model and creates the matching PlanNode.
            // AddIteration adds at the root, while AddDevTask and AddMinorTask add below the node
            // they are called on.
            var iteration = tree.AddIteration();
            var devTask = iteration.AddDevTask();
            var minorTask = devTask.AddMinorTask();

            Assert.Same(iteration, tree.RootNodes[2]);
            Assert.Same(iteration.Node, plan.RootNodes[2]);
            // A new iteration is titled from the Content.Iteration resource string.
            Assert.Equal(global::BreakItDown.Content.Iteration, iteration.Title);
            Assert.Same(devTask, iteration.Children.Single());
            Assert.Same(iteration, devTask.Parent);
            Assert.Equal(PlanNodeType.DevTask, devTask.NodeType);
            Assert.Same(devTask.Node, minorTask.Node.Parent);
            Assert.Equal(PlanNodeType.MinorTask, minorTask.NodeType);
            Assert.Same(minorTask, tree.GetViewModelByNode(minorTask.Node));

            // the tree's add handlers select the new node, which its collapsed parent must show
            devTask.IsExpanded = false;
            // Selecting a node whose parent is collapsed expands that parent again.
            minorTask.SelectNode();
            Assert.True(minorTask.IsSelected);
            Assert.True(devTask.IsExpanded);
        }

        [Fact]
        public void DeletedNodeHandsSelectionToNextSiblingThenParentThenOtherRoot()
        {
            var plan = new Plan();
            var tree = new UcPlanTreeViewModel(plan);
            var first = tree.AddIteration();
            var second = tree.AddIteration();
            var taskA = first.AddDevTask();
            var taskB = first.AddDevTask();

            // DeleteNode returns the node to select next: the following sibling, else the parent,
            // else another root. It returns null once nothing is left.
            Assert.Same(taskB, taskA.DeleteNode());
            Assert.Same(first, taskB.DeleteNode());
            Assert.Empty(first.Children);
            Assert.Empty(first.Node.Children);
            Assert.Same(second, first.DeleteNode());
            // After deletion, GetViewModelByNode no longer finds the node's view model.
            Assert.Null(tree.GetViewModelByNode(first.Node));
            Assert.Null(second.DeleteNode());
            Assert.Empty(tree.RootNodes);
            Assert.True(tree.IsEmpty);
        }

        [Fact]
        public void MovedNodesKeepTheirViewModelInTheNewPlace()
        {
            var plan = new Plan();
            var tree = new UcPlanTreeViewModel(plan);
            var first = tree.AddIteration();
            var second = tree.AddIteration();

            // move up, as UcPlanTree.MoveSelectedNodeUp does
            plan.RootNodes.Remove(second.Node);
            plan.RootNodes.Insert(0, second.Node);
            // Reordering on the model alone keeps both view model instances, now in the new order.
            Assert.Equal(new[] { second, first }, tree.RootNodes);

            // drop onto a node, then onto the plan, as UcPlanTree's drop handler does
            plan.RootNodes.Remove(second.Node);
            // Moving the node under another node sets both the view model's Parent and the
            // PlanNode's Parent. Moving it back to the plan root clears both.
            first.Node.Children.Add(second.Node);
            Assert.Equal(new[] { first }, tree.RootNodes);
            Assert.Same(second, first.Children.Single());
            Assert.Same(first, second.Parent);
            Assert.Same(first.Node, second.Node.Parent);

            first.Node.Children.Remove(second.Node);
            plan.RootNodes.Add(second.Node);
            Assert.Empty(first.Children);
            Assert.Equal(new[] { first, second }, tree.RootNodes);
            Assert.Null(second.Parent);
            Assert.Null(second.Node.Parent);
        }

        [Fact]
        public void NodeCannotBeAddedBelowItselfOrItsDescendants()
        {
            var plan = new Plan();
            var a = new PlanNode(plan);
            var b = new PlanNode(plan);
            var c = new PlanNode(plan);
            plan.RootNodes.Add(a);
            a.Children.Add(b);
            b.Children.Add(c);

            // The nodes form a chain a, b, c. c cannot take a, since a is its ancestor, and b
            // cannot take itself. a can take its grandchild c because that makes no cycle.
            Assert.False(c.CanAddAsChild(a));
            Assert.False(b.CanAddAsChild(b));
            Assert.True(a.CanAddAsChild(c));
        }
    }
}
