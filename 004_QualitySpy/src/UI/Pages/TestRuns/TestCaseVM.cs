using PurpleBox.Common.ViewModels;
using QualitySpy.Models;

namespace QualitySpy.UI.Pages.TestRuns
{
	[Concerns.Function("10f86478-d4b5-4562-bfc0-e0fe68acc3c1")]
	public class TestCaseVM : ViewModelBase<TestCase>
	{
		/// <summary>
		/// Holds a selection and raises SelectedTestCase only when the value actually changes.
		/// </summary>
		private TestCaseVM selectedTestCase;

		public TestCaseVM(TestCase testCase)
			: base(testCase)
		{
		}

		public string Title
		{
			get
			{
				return this.Entity.Title;
			}
			set
			{
				this.Entity.Title = value;
				this.OnPropertyChanged("Title");
			}
		}
		public TestCaseVM SelectedTestCase
		{
			get
			{
				return this.selectedTestCase;
			}
			set
			{
				if (this.selectedTestCase != value)
				{
					this.selectedTestCase = value;
					this.OnPropertyChanged("SelectedTestCase");
				}
			}
		}
	}
}
