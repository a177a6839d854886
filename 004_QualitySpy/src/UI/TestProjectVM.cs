/*
 * Wraps a test project for the UI. The plan view model and the run-header collection are created
 * on first access and then cached, so the same instances are returned afterward. The feature flags
 * and IsDirty are read through from the entity without raising change notification here.
 */
using System.Collections.ObjectModel;
using PurpleBox.Common.ViewModels;
using QualitySpy.Models;
using QualitySpy.UI.Pages.TestRuns;

namespace QualitySpy.UI
{
	public class TestProjectVM : ViewModelBase<TestProject>
	{
		private TestPlanVM testPlan;

		private TestRunSummaryCollection<TestRunHeaderVM> testRuns;

		public TestProjectVM(TestProject entity)
			: base(entity)
		{
		}
		public TestPlanVM TestPlan
		{
			get
			{
				if (this.testPlan == null)
				{
					this.testPlan = new TestPlanVM(this.Entity.TestRepository);
				}
				return this.testPlan;
			}
		}
		public ObservableCollection<TestRunHeaderVM> TestRuns
		{
			get
			{
				if (this.testRuns == null)
				{
					testRuns = new TestRunSummaryCollection<TestRunHeaderVM>(this.Entity.TestRuns);
				}
				return this.testRuns;
			}
		}

		public bool EnableRiskBasedTesting
		{
			get
			{
				return this.Entity.EnableRiskBasedTesting;
			}
		}

		public bool EnableOutline
		{
			get
			{
				return this.Entity.EnableOutline;
			}
		}

		public bool IsDirty
		{
			get
			{
				return this.Entity.IsDirty;
			}
		}

		private class TestRunSummaryCollection<T> : ViewModelCollection<TestRunHeaderVM, TestRun>
		{
			/// <summary>
			/// Each TestRun in the entity's collection is mapped to a TestRunHeaderVM through the
			/// factory lambda.
			/// </summary>
			public TestRunSummaryCollection(ObservableCollection<TestRun> decorated)
				: base(decorated, e => new TestRunHeaderVM(e))
			{
			}
		}
	}
}
