/*
 * Presents one result-scheme option for a test suite, where a null scheme stands for inheriting.
 * IsSelected reads and writes the suite's ResultScheme directly, so all options for the same suite
 * reflect one shared value.
 */
using PurpleBox.Common.ViewModels;
using static QualitySpy.Concerns;
using QualitySpy.Models;

namespace QualitySpy.UI.Pages.TestPlan
{
	[Function(Functions.TestPlans_TestRepository_PlanEditor)]
	public class SelectableSchemeVM : ViewModelBase
	{
		#region Fields

		private TestResultScheme scheme;
		private TestSuite testSuite;

		#endregion

		#region Constructors

		public SelectableSchemeVM(TestResultScheme scheme, TestSuite testSuite)
		{
			this.scheme = scheme;
			this.testSuite = testSuite;
		}

		#endregion

		#region Class Properties

		public string OptionText
		{
			get
			{
				if (scheme == null) return TrContent.TestPlan_InheritTestScheme;
				else return scheme.Name;
			}
		}

		public bool IsSelected
		{
			get { return testSuite.ResultScheme == scheme; }
			set
			{
				// Deselecting clears the suite's scheme only if this option is the current one, so
				// unchecking a stale option leaves another selection intact.
				if (value) testSuite.ResultScheme = scheme;
				else
				{
					if (testSuite.ResultScheme == scheme) testSuite.ResultScheme = null;
				}
			}
		}

		#endregion
	}
}
