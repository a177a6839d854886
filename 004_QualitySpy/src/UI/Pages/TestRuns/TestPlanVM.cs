using System.Collections.Generic;
using System.Linq;
using PurpleBox.Common.ViewModels;
using QualitySpy.Models;

namespace QualitySpy.UI.Pages.TestRuns
{
	[Concerns.Function("10f86478-d4b5-4562-bfc0-e0fe68acc3c1")]
	public class TestPlanVM : ViewModelBase<ITestPlan>
	{
		public TestPlanVM(ITestPlan testPlan)
			: base(testPlan)
		{
		}

		/// <summary>
		/// Built on each access, so a run opened later shows the suites as they are then.
		/// </summary>
		public IEnumerable<TestSuiteVM> RootTestSuites
		{
			get
			{
				return this.Entity.RootTestSuites.Select(s => new TestSuiteVM(s)).ToList().AsReadOnly();
			}
		}

		public string Title
		{
			get
			{
				return this.Entity.Title;
			}
		}
	}
}
