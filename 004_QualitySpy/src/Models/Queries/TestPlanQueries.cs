using System.Collections.Generic;

namespace QualitySpy.Models.Queries
{
	/// <summary>
	/// Lookups over the suites and cases of the repository or of a test plan.
	/// </summary>
	public static class TestPlanQueries
	{
		public static Dictionary<string, TestSuite> AllTestSuitesByInternalID(TestRepository repository)
		{
			var result = new Dictionary<string, TestSuite>();
			foreach (TestSuite suite in AllTestSuites(repository.RootTestSuites))
			{
				result.Add(suite.InternalID, suite);
			}

			return result;
		}

		public static Dictionary<string, TestCase> AllTestCasesByInternalID(TestRepository repository)
		{
			var result = new Dictionary<string, TestCase>();
			foreach (TestSuite suite in AllTestSuites(repository.RootTestSuites))
			{
				foreach (TestCase testCase in suite.TestCases)
				{
					result.Add(testCase.InternalID, testCase);
				}
			}

			return result;
		}

		/// <summary>
		/// The cases of the plan, suite by suite in tree order: for the repository every case, for
		/// a compilation the cases its usages take.
		/// </summary>
		public static IEnumerable<TestCase> AllTestCases(ITestPlan testPlan)
		{
			var result = new List<TestCase>();
			AddTestCases(testPlan.RootTestSuites, result);
			return result;
		}

		static void AddTestCases(IEnumerable<ITestSuiteInTestPlan> suites, List<TestCase> result)
		{
			foreach (ITestSuiteInTestPlan suite in suites)
			{
				result.AddRange(suite.TestCases);
				AddTestCases(suite.SubSuites, result);
			}
		}

		static IEnumerable<TestSuite> AllTestSuites(IEnumerable<TestSuite> suites)
		{
			foreach (TestSuite suite in suites)
			{
				yield return suite;
				foreach (TestSuite sub in AllTestSuites(suite.SubSuites))
				{
					yield return sub;
				}
			}
		}
	}
}
