using PurpleBox.Common.ViewModels;
using QualitySpy.Models;

namespace QualitySpy.UI.Pages.TestRuns
{
	/// <summary>
	/// Wraps a suite as exposed through ITestSuiteInTestPlan.
	/// </summary>
	[Concerns.Function("10f86478-d4b5-4562-bfc0-e0fe68acc3c1")]
	public class TestSuiteVM : ViewModelBase<ITestSuiteInTestPlan>
	{
		public TestSuiteVM(ITestSuiteInTestPlan testSuite)
			: base(testSuite)
		{
		}
	}
}
