using System.Collections.Generic;
using System.Linq;

namespace QualitySpy.Models.Queries
{
	/// <summary>
	/// Result statistics of a test run.
	/// </summary>
	public static class TestRunQueries
	{
		/// <summary>
		/// Groups the cases of the run's plan by their result scheme and counts them per result
		/// type; cases not yet executed are counted under a null type.
		/// </summary>
		public static TestRunStats GetStats(TestRun testRun)
		{
			var stats = new List<TestRunStatsForResultScheme>();
			foreach (var group in TestPlanQueries.AllTestCases(testRun.TestPlan).GroupBy(tc => tc.GetResultScheme()))
			{
				var states = group.Select(tc => testRun.TestCaseExecutions.GetExecution(tc)).Select(e => e == null ? null : e.State).ToList();
				var entries = group.Key.ResultTypes.Select(t => new TestRunStatEntry { Type = t, Count = states.Count(s => s == t) }).ToList();
				entries.Add(new TestRunStatEntry { Type = null, Count = states.Count(s => s == null) });
				stats.Add(new TestRunStatsForResultScheme { ResultScheme = group.Key, Total = states.Count, Entries = entries });
			}

			return new TestRunStats { StatsForType = stats };
		}
	}

	public class TestRunStats
	{
		public IEnumerable<TestRunStatsForResultScheme> StatsForType { get; internal set; }
	}

	public class TestRunStatsForResultScheme
	{
		public TestResultScheme ResultScheme { get; internal set; }

		public int Total { get; internal set; }

		public IEnumerable<TestRunStatEntry> Entries { get; internal set; }
	}

	public class TestRunStatEntry
	{
		/// <summary>
		/// The result type, or null for the cases not yet executed.
		/// </summary>
		public TestResultType Type { get; internal set; }

		public int Count { get; internal set; }
	}
}
