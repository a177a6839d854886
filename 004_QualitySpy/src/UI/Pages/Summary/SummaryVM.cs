/*
 * Builds the read-only view models for the results summary. SummaryVM takes the finished test
 * runs, newest first, and wraps each one in a TestRunStatSummaryVM. For test-plan runs, that
 * wrapper turns the query statistics into per-scheme lists of counts, percentages and colors for
 * display.
 */
using System.Collections.Generic;
using System.Linq;
using static QualitySpy.Concerns;
using QualitySpy.Models;
using QualitySpy.Models.Queries;

namespace QualitySpy.UI.Pages.Summary
{
	/// <summary>
	/// View-Model für QualitySpy.UI.Pages.Summary.SummaryVM
	/// </summary>
	[Function(Functions.Results)]
	public class SummaryVM
	{
		TestProject testProject;

		public SummaryVM(TestProject testProject)
		{
			this.testProject = testProject;
			// Only runs in the Done state are kept, newest first. The list is materialized once,
			// so runs added or changed later are not reflected.
			TestRunStats = testProject.TestRuns.Where(s => s.State == TestRunState.Done).OrderByDescending(s => s.TestDate).Select(s => new TestRunStatSummaryVM(s)).ToList();
			
		}

		public IEnumerable<TestRunStatSummaryVM> TestRunStats { get; private set; }
	}

	[Function(Functions.Results)]
	public class TestRunStatSummaryVM
	{
		TestRun header;
		public TestRunStatSummaryVM(TestRun header)
		{
			this.header = header;

			// Free runs get no statistics, so Stats stays null for them.
			if (header.Type == TestRunType.TestPlan)
			{
				Stats = new TestRunStatsVM(TestRunQueries.GetStats(header));
			}
		}

		public TestRunStatsVM Stats { get; private set; }

		public string Name { get { return header.Name; } }
		/// <summary>
		/// A run with no test date shows "-".
		/// </summary>
		public string TestDate { get { return (header.TestDate == null) ? "-" : header.TestDate.Value.ToShortDateString(); } }
		public string Tester { get { return header.Tester; } }
		public string TestResultSummary { get { return header.TestResultSummary; } }
		public TestRunType Type { get { return header.Type; } }
	}


	public class TestRunStatsVM
	{
		QualitySpy.Models.Queries.TestRunStats stats;
		public TestRunStatsVM(QualitySpy.Models.Queries.TestRunStats stats)
		{
			this.stats = stats;
			// The percentage is computed in floating point. For example, 3 of 12 gives 25.0,
			// whereas integer division would give 0. If Total is 0, the result is NaN.
			StatsForType = stats.StatsForType.Select(s => new TestRunStatsForResultSchemeVM { ResultScheme = s.ResultScheme, Entries = s.Entries.Select(e => new TestRunStatEntryVM { Percent = (double) e.Count / s.Total * 100, Count = e.Count, ResultType = e.Type }).ToList() }).ToList();
		}

		public IEnumerable<TestRunStatsForResultSchemeVM> StatsForType { get; private set; }
	}

	public class TestRunStatsForResultSchemeVM
	{
		public TestResultScheme ResultScheme { get; set; }
		public List<TestRunStatEntryVM> Entries { get; set; }
	}

	public class TestRunStatEntryVM
	{
		public double Percent { get; set; }
		public int Count { get; set; }
		public TestResultType ResultType { get; set; }

		public System.Windows.Media.Color Color
		{
			get
			{
				if (ResultType == null)
					return System.Windows.Media.Colors.Silver;

				ArgbModel argb = ResultType.ColorArgbValue;
				// FromRgb always yields an opaque color, so the stored alpha value has no effect
				// here.
				return System.Windows.Media.Color.FromRgb(argb.R, ResultType.ColorArgbValue.G, ResultType.ColorArgbValue.B);
			}
		}
	}
}
