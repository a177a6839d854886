using System;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.Linq;
using PurpleBox.Common.Models;

namespace QualitySpy.Models
{
	/// <summary>
	/// A test plan made of chosen suites of the project's repository. Project is set when the
	/// compilation is added to TestProject.TestPlanCompilations.
	/// </summary>
	[Concerns.Function(Concerns.Functions.TestPlans_PlanCompilations)]
	public class TestPlanCompilation : ModelBase, ITestPlan
	{
		string internalID;
		string title;

		public TestPlanCompilation(TestProject project)
		{
			Project = project;
			internalID = Guid.NewGuid().ToString();
			RootUsedTestSuites = new Collection<TestPlanCompilationUsesTestSuite>();
		}

		public TestProject Project { get; internal set; }

		public string InternalID
		{
			get { return internalID; }
			set
			{
				if (internalID != value)
				{
					internalID = value;
					Project.MarkDirty();
					OnPropertyChanged("InternalID");
				}
			}
		}

		public string Title
		{
			get { return title; }
			set
			{
				if (title != value)
				{
					title = value;
					Project.MarkDirty();
					OnPropertyChanged("Title");
				}
			}
		}

		/// <summary>
		/// The used root suites; the used suites below them are in their SubSuites.
		/// </summary>
		public Collection<TestPlanCompilationUsesTestSuite> RootUsedTestSuites { get; private set; }

		public void Delete()
		{
			foreach (TestRun run in Project.TestRuns)
				if (run.TestPlan == this) run.TestPlan = Project.TestRepository;
			Project.TestPlanCompilations.Remove(this);
		}

		#region ITestPlan implementation

		IEnumerable<ITestSuiteInTestPlan> ITestPlan.RootTestSuites
		{
			get { return RootUsedTestSuites.Cast<ITestSuiteInTestPlan>(); }
		}

		#endregion
	}

	/// <summary>
	/// Records that a compilation uses a suite. IncludeTestCases takes the suite's own cases;
	/// IncludeSubSuites takes every sub-suite that has no record of its own, whole. A sub-suite
	/// with a record in SubSuites is taken as that record says.
	/// </summary>
	[Concerns.Function(Concerns.Functions.TestPlans_PlanCompilations)]
	public class TestPlanCompilationUsesTestSuite : ModelBase, ITestSuiteInTestPlan
	{
		public TestPlanCompilationUsesTestSuite()
		{
			SubSuites = new Collection<TestPlanCompilationUsesTestSuite>();
		}

		public TestSuite TestSuite { get; set; }

		public bool IncludeSubSuites { get; set; }

		public bool IncludeTestCases { get; set; }

		public Collection<TestPlanCompilationUsesTestSuite> SubSuites { get; private set; }

		#region ITestSuiteInTestPlan Members

		TestSuite ITestSuiteInTestPlan.Suite
		{
			get { return TestSuite; }
		}

		IEnumerable<ITestSuiteInTestPlan> ITestSuiteInTestPlan.SubSuites
		{
			get
			{
				foreach (TestSuite sub in TestSuite.SubSuites)
				{
					var usage = SubSuites.FirstOrDefault(u => u.TestSuite == sub);
					if (usage != null)
					{
						yield return usage;
					}
					else if (IncludeSubSuites)
					{
						yield return sub;
					}
				}
			}
		}

		IEnumerable<TestCase> ITestSuiteInTestPlan.TestCases
		{
			get { return IncludeTestCases ? TestSuite.TestCases : Enumerable.Empty<TestCase>(); }
		}

		#endregion
	}
}
