using System.Collections.Generic;
using System.Linq;
using PurpleBox.Common.ViewModels;
using QualitySpy.Models;

namespace QualitySpy.UI.Pages.TestRuns
{
	[Concerns.Function("10f86478-d4b5-4562-bfc0-e0fe68acc3c1")]
	public class TestPlanVM : ViewModelBase<ITestPlan>
	{
		private List<TestSuiteVM> rootTestSuites;

		public TestPlanVM(ITestPlan testPlan)
			: base(testPlan)
		{
		}

		/// <summary>
		/// The list is built once, on first access. Later changes to Entity.RootTestSuites are not
		/// reflected.
		/// </summary>
		public IEnumerable<TestSuiteVM> RootTestSuites
		{
			get
			{
				if (this.rootTestSuites == null)
				{
					this.rootTestSuites = new List<TestSuiteVM>();
					this.rootTestSuites = this.Entity.RootTestSuites.Select(s => new TestSuiteVM(s)).ToList();
				}
				return this.rootTestSuites.AsReadOnly();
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
