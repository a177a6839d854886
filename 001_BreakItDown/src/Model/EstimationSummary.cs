/*
 * Totals the estimates of a plan tree. Each factory creates an empty summary and walks the given
 * nodes depth-first, visiting every descendant. Only unfinished development tasks are counted:
 * their three-point values are summed and their T-shirt sizes are tallied per size. The result is
 * computed once and does not follow later edits to the plan.
 */
using System.Collections.Generic;

namespace BreakItDown.Model
{
    [BreakItDown.Concerns.Function(BreakItDown.Concerns.Functions.Editor_EstimationSummary)]
    public class EstimationSummary
    {
        /// <summary>
        /// A size appears as a key only after at least one open task has it, so a missing key means
        /// a count of zero.
        /// </summary>
        private Dictionary<TShirtSizeEstimation, int> relativeEstimations = new Dictionary<TShirtSizeEstimation, int>();

        private ThreePointEstimation<double> absoluteEstimationSum = new ThreePointEstimation<double>();

        /// <summary>
        /// Private, so a summary can only come from the two factories, which fill it immediately.
        /// </summary>
        private EstimationSummary()
        {
        }

        public int TotalDevTasks { get; private set; }

        /// <summary>
        /// open dev tasks per T-shirt size
        /// </summary>
        public IReadOnlyDictionary<TShirtSizeEstimation, int> RelativeEstimations
        {
            get { return this.relativeEstimations; }
        }

        /// <summary>
        /// summary for all absolute estimations of dev tasks
        /// </summary>
        public ThreePointEstimation<double> AbsoluteEstimationSum
        {
            get
            {
                return this.absoluteEstimationSum;
            }
        }
        
        public static EstimationSummary CreateForCompletePlan(Plan plan)
        {
            EstimationSummary summary = new EstimationSummary();
            summary.Add(plan.RootNodes);
            return summary;
        }

        public static EstimationSummary CreateForNode(PlanNode node)
        {
            EstimationSummary summary = new EstimationSummary();
            summary.Add(new PlanNode[] { node });
            return summary;
        }

        /// <summary>
        /// Recursion enters the children of every node, including done tasks and non-task nodes, so
        /// an open task under a finished parent still counts. Example: open tasks sized S, S and M
        /// with optimistic values 2, 3 and 1 give TotalDevTasks 3, Optimistic 6 and sizes {S: 2, M:
        /// 1}.
        /// </summary>
        private void Add(IEnumerable<PlanNode> nodes)
        {
            foreach (var child in nodes)
            {
                // update totals counter when we add a development task
                if (child.NodeType == PlanNodeType.DevTask && !child.IsDone)
                {
                    TotalDevTasks += 1;

                    absoluteEstimationSum.Optimistic += child.AbsoluteEstimation.Optimistic;
                    absoluteEstimationSum.Pessimistic += child.AbsoluteEstimation.Pessimistic;
                    absoluteEstimationSum.Realistic += child.AbsoluteEstimation.Realistic;

                    // Tasks without a size still count toward TotalDevTasks and the absolute sums
                    // but add nothing here.
                    if (child.RelativeEstimation != null)
                    {
                        // remember that this type of t-shirt size has been added once
                        if (!relativeEstimations.ContainsKey(child.RelativeEstimation.Value))
                        {
                            relativeEstimations.Add(child.RelativeEstimation.Value, 1);
                        }
                        else
                        {
                            relativeEstimations[child.RelativeEstimation.Value] = relativeEstimations[child.RelativeEstimation.Value] + 1;
                        }
                    }
                }
                // add the children of this node
                Add(child.Children);
            }
        }
    }
}
