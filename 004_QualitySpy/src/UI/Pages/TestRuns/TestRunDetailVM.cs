/*
 * View model for a test run's detail page. The user picks which plan to execute: the full
 * repository plan or one of the project's compilations. The view model then builds a tree of suite
 * execution view models for the chosen plan. It keeps a cached progress percentage, which the case
 * execution view models update step by step through NotifyUpdatedExecutionResult instead of
 * rescanning. RootTestSuites stays empty until CreateTestplanExecutionTree is called, which the
 * editor control does on construction.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using PurpleBox.Common.ViewModels;
using QualitySpy.Models;
using QualitySpy.Models.Queries;

namespace QualitySpy.UI.Pages.TestRuns
{
	[Concerns.Function(Concerns.Functions.TestRuns)]
	public class TestRunDetailVM : ViewModelBase<TestRun>
	{
		#region Testplan/-cases Selector

		private TestPlanVM repositoryFullTestPlan;

		private List<TestPlanVM> testPlanOptions;

		public TestPlanVM TestPlan
		{
			get
			{
				// Options are matched by entity reference, so this returns null when the run's
				// plan is none of the offered options.
				return this.TestPlanOptions.FirstOrDefault(o => o.Entity == this.Entity.TestPlan);
			}
			set
			{
				if (this.Entity.TestPlan != value.Entity)
				{
					this.Entity.TestPlan = value.Entity;
					// Changing the plan rebuilds the execution tree and clears the cached
					// progress, so the next read rescans the new plan.
					this.CreateTestplanExecutionTree();
					this.testingProgress = null;
					this.OnPropertyChanged("TestingProgress");
					this.OnPropertyChanged("TestPlan");
				}
			}
		}
		#endregion

		#region Header-VM
		/// <summary>
		/// Viewmodel for the "Testrun" header section
		/// </summary>
		public TestRunHeaderVM Header { get; private set; }
		#endregion

		#region Tree

		private List<TestSuiteExecutionVM> testSuiteExecutions = new List<TestSuiteExecutionVM>();

		public TestRunDetailVM(TestRun run, TestPlanVM repositoryFullTestPlan, TestRunHeaderVM headerVM)
			: base(run)
		{
			this.repositoryFullTestPlan = repositoryFullTestPlan;
			this.Header = headerVM;
		}

		public IEnumerable<TestPlanVM> TestPlanOptions
		{
			get
			{
				// The option list is built once and kept. The full repository plan is always
				// first, and compilations added to the project later do not appear.
				if (this.testPlanOptions == null)
				{
					this.testPlanOptions = new List<TestPlanVM>();
					this.testPlanOptions.Add(this.repositoryFullTestPlan);
					this.testPlanOptions.AddRange(this.Entity.Project.TestPlanCompilations.Select(p => new TestPlanVM(p)));
				}
				return this.testPlanOptions;
			}
		}

		public void CreateTestplanExecutionTree()
		{
			// A fresh list replaces the old tree rather than changing it. Each root execution is
			// created with a null parent suite.
			this.testSuiteExecutions = new List<TestSuiteExecutionVM>();
			foreach (TestSuiteVM rootSuite in this.TestPlan.RootTestSuites)
			{
				this.testSuiteExecutions.Add(new TestSuiteExecutionVM(rootSuite.Entity, this, null));
			}
			OnPropertyChanged("RootTestSuites");
		}


		public IEnumerable<TestSuiteExecutionVM> RootTestSuites
		{
			get
			{
				return this.testSuiteExecutions;
			}
		}
		#endregion

		#region Steuerungsinformationen

		public bool RequiresTestPlan
		{
			// This reads the header's Type, not this view model's own Type property.
			get { return this.Header.Type == TestRunType.TestPlan; }
		}

		#endregion

		#region Statistics

		/// <summary>
		/// These counters are filled only by getTestingProgress and are adjusted afterward by
		/// NotifyUpdatedExecutionResult.
		/// </summary>
		private int amountUntested;
		private int total;
		private int? testingProgress;

		/// <summary>
		/// Must be called, whenever TestResults are updated in the decorated TestRun. Updates the temporary statistic-values to display the test-progress.
		/// </summary>
		/// <remarks>You may simple call "this.OnPropertyChanged("TestingProgress");" in method SetState(), but this would be less performant</remarks>
		internal void NotifyUpdatedExecutionResult(TestCaseExecution exec, TestResultType oldState, TestResultType newState)
		{
			// Somehow if oldstate equals newstate, the calculation results in an error, because you cannot subtract the amount of untested by 1 two times...
			if (oldState == newState)
			{
				return;
			}

			// With no cached value, a full rescan runs instead, which also seeds total and
			// amountUntested.
			if (!this.testingProgress.HasValue)
			{
				this.testingProgress = Convert.ToInt32(Math.Round(this.getTestingProgress() * 100));
			}
			else
			{
				// Going from untested to a result decrements the untested count, and going back to
				// untested increments it. A change between two results leaves the count alone.
				// Example: with total 10 and 4 untested, progress is 60; marking one more case
				// gives 3 untested and 70.
				if (oldState == null)
				{
					this.amountUntested--;
				}
				else if (newState == null)
				{
					this.amountUntested++;
				}
				this.testingProgress = Convert.ToInt32(Math.Round((double)(this.total - this.amountUntested) / this.total * 100));
			}
			this.OnPropertyChanged("TestingProgress");
		}
		public int TestingProgress
		{
			get
			{
				// The value is computed on first read and then cached until the plan changes.
				if (!this.testingProgress.HasValue)
				{
					this.testingProgress = Convert.ToInt32(Math.Round(this.getTestingProgress() * 100));
				}
				return this.testingProgress.Value;
			}
		}

		/// <summary>
		/// Wrapper for calculating the progress-value of testing. <br/>
		/// Only returns Value between 0 and 1! You have to cast it to percentage yourself!
		/// </summary>
		/// <returns></returns>
		private double getTestingProgress()
		{
			// Every test case of the plan counts toward the total. A case with no execution record
			// is counted as untested, just like one with a null state.
			List<TestCase> testCases = TestPlanQueries.AllTestCases(this.Entity.TestPlan).ToList();

			if (testCases.Count == 0)
			{
				// With an empty plan this returns before the counters are reset, so total and
				// amountUntested keep their earlier values.
				return 0;
			}

			this.amountUntested = 0;
			this.total = 0;

			foreach (var testCase in testCases)
			{
				this.total++;
				TestCaseExecution exec = this.Entity.TestCaseExecutions.GetExecution(testCase);
				if (exec == null || exec.State == null)
				{
					this.amountUntested++;
				}
			}
			// Example: 8 cases with 2 untested gives 6 / 8 = 0.75, which the callers turn into 75.
			return (( double)(total - amountUntested) / total);
		}

		#endregion

		#region PlanRunner: Edit testcases

		private TestSuiteExecutionVM selectedSuite;
		public TestSuiteExecutionVM SelectedSuite
		{
			get
			{
				return this.selectedSuite;
			}
			set
			{
				if (this.selectedSuite != value)
				{
					this.selectedSuite = value;
					OnPropertyChanged("SelectedSuite");
				}
			}
		}

		#endregion


		#region Wechsel zwischen Header und Testdurchführung

		public TestRunType Type
		{
			get
			{
				return this.Entity.Type;
			}
			set
			{
				// This writes to the entity directly. It raises no notification on the header view
				// model, which wraps the same run.
				if (this.Entity.Type != value)
				{
					this.Entity.Type = value;
					OnPropertyChanged("Type");
				}
			}
		}

		#endregion

		#region SubpageSelection: Specific header, Testplan/-cases and Protocol editor

		private string selectedSubPage;
		public string SelectedSubPage
		{
			get
			{
				return this.selectedSubPage;
			}
			set
			{
				// The notification is raised on every assignment, even with the same page name.
				// The editor's buttons set "HeaderEditor", "TestPlan" or "TestProtocol".
				this.selectedSubPage = value;
				OnPropertyChanged("SelectedSubPage");
			}
		}

		#endregion
	}

}
