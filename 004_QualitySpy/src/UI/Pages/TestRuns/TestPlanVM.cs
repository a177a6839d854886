using System.Collections.Generic;
using System.Linq;
using PurpleBox.Common.ViewModels;
using QualitySpy.Models;

namespace QualitySpy.UI.Pages.TestRuns
{
	[Concerns.Function(Concerns.Functions.TestRuns)]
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
