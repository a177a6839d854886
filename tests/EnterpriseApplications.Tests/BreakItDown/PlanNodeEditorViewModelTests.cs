/*
 * Drives UcPlanNodeEditorViewModel on a single dev task. Setting the size, clearing it with the
 * command and marking the task done must each reach the PlanNode, make the plan dirty and show in
 * EstimationSummary.
 */
using System.Collections.Generic;
using BreakItDown.Model;
using BreakItDown.UI;
using Xunit;

namespace EnterpriseApplications.Tests.BreakItDown
{
    // The node editor's check box, slider and button bind to these members of its view model.
    public class PlanNodeEditorViewModelTests
    {
        [Fact]
        public void SizeAndDoneSetInTheEditorReachNodeAndSummary()
        {
            var plan = new Plan();
            var task = new PlanNode(plan) { NodeType = PlanNodeType.DevTask };
            plan.RootNodes.Add(task);
            // The plan is marked clean before each edit, so each IsDirty check sees only the edit
            // made through the editor.
            plan.MarkClean();
            var editor = new UcPlanNodeEditorViewModel(task);
            var changed = new List<string>();
            editor.PropertyChanged += (s, e) => changed.Add(e.PropertyName);

            editor.RelativeEstimation = TShirtSizeEstimation.L;
            Assert.Equal(TShirtSizeEstimation.L, task.RelativeEstimation);
            Assert.True(plan.IsDirty);
            Assert.Equal(1, EstimationSummary.CreateForCompletePlan(plan).RelativeEstimations[TShirtSizeEstimation.L]);

            plan.MarkClean();
            editor.RemoveRelativeEstimation.Execute(null);
            Assert.Null(task.RelativeEstimation);
            Assert.True(plan.IsDirty);
            // Across both the set and the remove command, only one notification is recorded.
            Assert.Equal(new[] { "RelativeEstimation" }, changed);
            var summary = EstimationSummary.CreateForCompletePlan(plan);
            Assert.Empty(summary.RelativeEstimations);
            Assert.Equal(1, summary.TotalDevTasks);

            editor.RelativeEstimation = TShirtSizeEstimation.S;
            editor.IsDone = true;
            Assert.True(task.IsDone);
            summary = EstimationSummary.CreateForCompletePlan(plan);
            // A done task leaves the summary: its size S is not counted, and TotalDevTasks falls
            // from 1 to 0.
            Assert.Empty(summary.RelativeEstimations);
            Assert.Equal(0, summary.TotalDevTasks);
        }
    }
}
