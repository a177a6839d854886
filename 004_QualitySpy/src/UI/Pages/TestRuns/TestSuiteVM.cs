/*
 * Wraps a suite as seen through the plan, so it can be listed and its Entity handed on to build
 * execution nodes.
 */
using PurpleBox.Common.ViewModels;
using QualitySpy.Models;

namespace QualitySpy.UI.Pages.TestRuns
{
	[Concerns.Function(Concerns.Functions.TestRuns)]
	public class TestSuiteVM : ViewModelBase<ITestSuiteInTestPlan>
	{
		public TestSuiteVM(ITestSuiteInTestPlan testSuite)
			: base(testSuite)
		{
		}
	}
}
