/*
 * Optional criteria for filtering protocol entries, each left null when it is not applied; Empty
 * is true only when none of the four is set.
 */
using QualitySpy.Models;

namespace QualitySpy.UI.Pages.TestRuns.Protocol
{
    [Concerns.Function(Concerns.Functions.TestRuns_TestRun_LightweightBugtracking)]
    public class Filter
    {
        public bool? Accepted { get; set; }
        public bool? Fixed { get; set; }
        public bool? ReChecked { get; set; }
        public IssueClassification? Classification { get; set; }

        internal bool Empty()
        {
            return Accepted == null && Fixed == null && ReChecked == null && Classification == null;
        }
    }
}
